/*
 * Unity component holding a bundle's name, URL, XML name and ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class CategoryBundleInfo : MonoBehaviour {
    public string name;
    public string url;
    public string xmlName;
    public int ID;
}
