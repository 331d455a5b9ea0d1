/*
 * Makes the ad button clickable again every time this panel is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdvStatPanelHelper : MonoBehaviour
{
    public Button adButton;

    private void OnEnable() {
        adButton.interactable = true;
    }
}
