/*
 * Drives a category tile: a click swaps to the bundles panel, points the delete button at this
 * category and loads its bundles, while hover toggles the Animator's Rise flag.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CategoryPanelEvents : MonoBehaviour {

    Animator animator;
    public CategoriesHolder holder;
    public CategoriesController loader;
    public string CategoryName;

	// Use this for initialization
	void Start () {
        animator = GetComponent<Animator>();
    }

    public void OnClick()
    {
        holder.CategoriesPanel.SetActive(false);
        holder.CategoryBundlesPanel.SetActive(true);
        // Clearing first stops the delete button from also deleting categories opened earlier.
        holder.DeleteCategory.onClick.RemoveAllListeners();
        holder.DeleteCategory.onClick.AddListener(() => loader.Delete(CategoryName));
        loader.LoadBundlesFromCategory(CategoryName);
       
        
        
    }

    public void OnHover(BaseEventData data)
    {
        animator.SetBool("Rise", true);
    }

    public void OnLeave(BaseEventData data)
    {
        animator.SetBool("Rise", false);
    }
}
