using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Rewarded videos through the ad service.
/// </summary>
public class AdsManager : MonoBehaviour
{
    public enum ADS
    {
        ADV_STAT
    }

    public static AdsManager instance;
    /// <summary>
    /// The advanced-stat panel's ad button; AdvStatPanelHelper turns it on when the panel opens.
    /// </summary>
    public Button adButton;

    private const string PlacementId = "rewardedVideo";
    /// <summary>
    /// One advanced upgrade's price (FloatAdvStatController.SpendFreePoint).
    /// </summary>
    private const int AdvStatReward = 2;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    public void ShowRewardedVideo(ADS ads)
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = result => HandleShowResult(ads, result);
        Advertisement.Show(PlacementId, options);
    }

    /// <summary>
    /// Only a video watched to the end pays.
    /// </summary>
    void HandleShowResult(ADS ads, ShowResult result)
    {
        if (result == ShowResult.Finished && ads == ADS.ADV_STAT)
        {
            PrefManager.instance.PlusRune(AdvStatReward);
            FloatAdvStatController.instance.CheckAffordable();
            adButton.interactable = false;
        }
    }
}
