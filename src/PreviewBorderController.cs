/*
 * Shows one of three preview border objects, chosen by an integer from the settings controller's
 * enum field: Start registers a listener that casts the value and calls ChangePreviewBorder.
 */
using UnityEngine;

public class PreviewBorderController : MonoBehaviour
{
    public enum PreviewBorederType
    {
        landscape,
        portrait,
        square
    };
    
    [SerializeField] private GameObject landscapeBorder;
    [SerializeField] private GameObject portraitBorder;
    [SerializeField] private GameObject squareBorder;
    [SerializeField] private PreviewSettingsController settingsController;
    private void Start()
    {
        // The int is cast unchecked, so values other than 0, 1 or 2 match no case.
        settingsController.AddEnumFieldListener((int value) => {
            ChangePreviewBorder((PreviewBorederType) value);
        });
    }

    internal void ChangePreviewBorder(PreviewBorederType borderType)
    {
        // Hiding all three first leaves only the chosen border visible; an unmatched type leaves
        // none shown.
        landscapeBorder.SetActive(false);
        portraitBorder.SetActive(false);
        squareBorder.SetActive(false);
        
        switch (borderType)
        {
            case PreviewBorederType.landscape:
                landscapeBorder.SetActive(true);
                break;
            case PreviewBorederType.portrait:
                portraitBorder.SetActive(true);
                break;
            case PreviewBorederType.square:
                squareBorder.SetActive(true);
                break;
        }
    }
}
