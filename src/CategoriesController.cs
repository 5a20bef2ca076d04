/*
 * Reads a category's XML array of animations to show only the bundles it names, and deletes a
 * category's file, hiding its panel and switching back to the categories panel.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AnimationCategories;
using UnityEngine;

public class CategoriesController : MonoBehaviour {

    public CategoriesHolder holder;
    public string categoriesFolder;
    public CategoryBundleInfo[] bundles;
    public CategoryPanelEvents[] categories;

    public void LoadBundlesFromCategory(string categoryName)
    {
        using var stream = File.OpenRead(Path.Combine(categoriesFolder, categoryName + ".xml"));
        var animations = (CategoryAnimation[])new XmlSerializer(typeof(CategoryAnimation[])).Deserialize(stream);
        // Each bundle is shown if any animation's Name equals its name, and hidden otherwise.
        foreach (var bundle in bundles)
            bundle.gameObject.SetActive(animations.Any(a => a.Name == bundle.name));
    }

    public void Delete(string categoryName)
    {
        File.Delete(Path.Combine(categoriesFolder, categoryName + ".xml"));
        // The file is already deleted here; an unknown name then makes First throw before the
        // panels switch.
        categories.First(c => c.CategoryName == categoryName).gameObject.SetActive(false);
        holder.CategoryBundlesPanel.SetActive(false);
        holder.CategoriesPanel.SetActive(true);
    }
}
