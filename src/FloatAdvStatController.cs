/*
 * Shows the five advanced-stat upgrade levels and turns their upgrade buttons on or off depending
 * on the rune balance. Each time the panel is enabled it sets a TimeManager flag, refreshes button
 * affordability and redraws every level label. SpendFreePoint takes 2 runes and then rechecks
 * affordability. Each Update method prefixes a stat value with the localized text loaded in Awake
 * and plays the matching animation. The three arrays are read by fixed index, so each needs at
 * least five entries in the same order.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class FloatAdvStatController : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; later instances leave it unchanged.
    /// </summary>
    public static FloatAdvStatController instance;

    private string _currentLevel;

    public Animation[] advLevelAnims;
    public Button[] advButtons;
    public Text[] advLevels;

    private void Awake()
    {
        if (instance == null) {
            instance = this;
        }

        // Loaded once here so the Update methods can reuse it as the label prefix.
        _currentLevel = Localizations.instance.GetLocalText("ui_current_stat", Localizations.TYPE.UI);
    }

    private void OnEnable() {
        TimeManager.instance.DONOTTIME = true;
        CheckAffordable();
        Init();
    }
    private void OnDisable() {
    }

    public void CheckAffordable() {
        // Buttons are enabled only when the balance is greater than 1, which matches the 2 runes
        // that SpendFreePoint removes. For example, a balance of 2 enables them, and spending once
        // leaves 0 and disables them.
        if (PrefManager.instance.GetRunePref() > 1) {
            for (int i = 0; i < advButtons.Length; i++) {
                advButtons[i].interactable = true;
            }
        } else {
            for (int i = 0; i < advButtons.Length; i++) {
                advButtons[i].interactable = false;
            }
        }

        BlueCoinHelper.instance.UpdateText();
    }

    public void Init() {
        UpdateBoss();
        UpdateCrit();
        UpdateTime();
        UpdateCull();
        UpdateMulti();
    }

    public void SpendFreePoint() {
        PrefManager.instance.PlusRune(-2);
        CheckAffordable();
    }

    public void ViewAd() {
        AdsManager.instance.ShowRewardedVideo(AdsManager.ADS.ADV_STAT);
    }

    public void UpdateBoss() {
        // The builder is seeded with the localized prefix and the level is appended after it.
        StringBuilder builder = new StringBuilder(_currentLevel);
        // Index 0 is boss. The other methods use 1 for cull, 2 for multi, 3 for crit and 4 for
        // time, in all three arrays.
        advLevels[0].text = builder.Append(PrefManager.instance.AdvUpgradeGetBoss().ToString()).ToString();
        advLevelAnims[0].Play();
	}

    public void UpdateCull() {
        StringBuilder builder = new StringBuilder(_currentLevel);
        advLevels[1].text = builder.Append(PrefManager.instance.AdvUpgradeGetCullChance().ToString()).ToString();
        advLevelAnims[1].Play();
	}
    public void UpdateMulti() {
        StringBuilder builder = new StringBuilder(_currentLevel);
        advLevels[2].text = builder.Append(PrefManager.instance.AdvUpgradeGetMultiChance().ToString()).ToString();
        advLevelAnims[2].Play();
    }

    public void UpdateCrit() {
        StringBuilder builder = new StringBuilder(_currentLevel);
        advLevels[3].text = builder.Append(PrefManager.instance.AdvUpgradeGetCritChance().ToString()).ToString();
        advLevelAnims[3].Play();
    }
    public void UpdateTime() {
        StringBuilder builder = new StringBuilder(_currentLevel);
        advLevels[4].text = builder.Append(PrefManager.instance.AdvUpgradeGetExtraTime().ToString()).ToString();
        advLevelAnims[4].Play();
    }
}
