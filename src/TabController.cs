/*
 * Switches between panels: each method plays the tap sound and refreshes that panel's controller
 * before showing it. OpenCombat hides the upgrade panel, but OpenUpgrade leaves the combat panel
 * active.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabController : MonoBehaviour
{
    public GameObject combat;
    public GameObject upgrade;

    public void OpenCombat()
    {
        AudioBGM.instance.PlayTap();
        StatUIController.instance.Init();
        combat.SetActive(true);
        upgrade.SetActive(false);
    }
    public void OpenUpgrade()
    {
        AudioBGM.instance.PlayTap();
        UpgradeUIController.instance.Init();
        upgrade.SetActive(true);
    }
}
