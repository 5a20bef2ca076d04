/*
 * Shared references to the categories panel, the bundles panel and the delete-category button.
 */
using UnityEngine;
using UnityEngine.UI;

public class CategoriesHolder : MonoBehaviour {

    public GameObject CategoriesPanel;
    public GameObject CategoryBundlesPanel;
    public Button DeleteCategory;
}
