// Does the Unity editor's part: builds the scene, sets fields, calls Start, plays typed commands.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var scene = new GameObject("scene");
var loader = scene.AddComponent<CategoriesController>();
var holder = loader.holder = scene.AddComponent<CategoriesHolder>();
holder.DeleteCategory = scene.AddComponent<Button>();
holder.CategoriesPanel = new GameObject("categories");
holder.CategoryBundlesPanel = new GameObject("bundles");
// The first argument is the folder of category files; every later argument names one bundle.
loader.categoriesFolder = args[0];
loader.bundles = args.Skip(1).Select(name =>
{
    var bundle = new GameObject(name).AddComponent<CategoryBundleInfo>();
    // LoadBundlesFromCategory compares this name with each animation's Name.
    bundle.name = name;
    return bundle;
}).ToArray();
loader.categories = Directory.GetFiles(args[0]).Select(file =>
{
    // A category is named after its file without extension, so walk.xml gives walk, which the
    // controller later reopens as walk plus .xml.
    var panel = new GameObject(Path.GetFileNameWithoutExtension(file));
    panel.AddComponent<Animator>();
    var events = panel.AddComponent<CategoryPanelEvents>();
    events.holder = holder;
    events.loader = loader;
    events.CategoryName = panel.name;
    return events;
}).ToArray();

var border = scene.AddComponent<PreviewBorderController>();
var settings = scene.AddComponent<PreviewSettingsController>();
var flags = BindingFlags.NonPublic | BindingFlags.Instance;
// GetField gives null for a name that is not a private instance field, and SetValue then throws.
void Set(string field, object value) => typeof(PreviewBorderController).GetField(field, flags).SetValue(border, value);
Set("settingsController", settings);
foreach (var name in new[] { "landscape", "portrait", "square" })
    Set(name + "Border", new GameObject(name));

// Fields are set before Start runs; categories start before the border controller.
foreach (var script in loader.categories.Append<MonoBehaviour>(border))
    script.GetType().GetMethod("Start", flags).Invoke(script, null);

string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Split(' ');
    // The last word picks the category; an unknown name leaves null, so hover, leave and click
    // then throw.
    var category = loader.categories.FirstOrDefault(c => c.CategoryName == words.Last());
    switch (words[0])
    {
        case "hover": category.OnHover(null); break;
        case "leave": category.OnLeave(null); break;
        case "click": category.OnClick(); break;
        case "delete": holder.DeleteCategory.onClick.Invoke(); break;
        // For example, border 2 invokes EnumFieldChanged with 2; with no listener added the field
        // is null and the call throws.
        case "border": settings.EnumFieldChanged(int.Parse(words[1])); break;
    }
}
