/*
 * Shows and applies stat upgrades. Awake caches a localized prefix, and Init redraws all nine
 * level labels from PrefManager. The four gold stats (phys, elem, rate and crit mod) each have a
 * Click method that spends gold at the current price, calls the PrefManager upgrade setter,
 * redraws level and price from the level read afterwards, and enables the button only when stored
 * gold covers the next price. Their Update methods redraw the same way without spending. The five
 * advanced stats go through AdvUpgrade setters and FloatAdvStatController free points, and their
 * Update methods redraw only the level label.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class UpgradeUIController : MonoBehaviour
{
    /// <summary>
    /// Only the first instance to run Awake is stored; TabController calls Init through it when the
    /// upgrade tab opens.
    /// </summary>
    public static UpgradeUIController instance;

    /// <summary>
    /// Localized prefix read once in Awake; every level label is this text followed by the level
    /// number.
    /// </summary>
    string _currentLevel;

    public Text t_PhysLevel;
    public Text t_ElemLevel;
    public Text t_RateLevel;
    public Text t_CritModLevel;
    public Text t_CritChanceLevel;
    public Text t_CullChanceLevel;
    public Text t_BossLevel;
    public Text t_MultiChanceLevel;
    public Text t_ExtraTimeLevel;

    public Text t_PhysCost;
    public Text t_ElemCost;
    public Text t_RateCost;
    public Text t_CritModCost;

    public Button b_Phys;
    public Button b_Elem;
    public Button b_Rate;
    public Button b_CritMod;

    public Animation a_Phys;
    public Animation a_Elem;
    public Animation a_Rate;
    public Animation a_CritMod;

    /// <summary>
    /// Base prices. The price shown is the base times the current level, and rate is doubled on
    /// top, so at level 3 phys costs 21 and rate costs 480.
    /// </summary>
    int physCost = 7;
    int elemCost = 7;
    int rateCost = 80;
    int critModCost = 25;

    private void Awake()
    {
        // Singleton
        if (instance == null)
            instance = this;

        // Localize
        _currentLevel = Localizations.instance.GetLocalText("ui_current_stat", Localizations.TYPE.UI);
    }

    /// <summary>
    /// Draws every label on the first frame, after Awake has cached the prefix.
    /// </summary>
    private void Start()
    {
        Init();
    }

    public void Init ()
    {
        UpdatePhysUI();
        UpdateElemUI();
        UpdateRateUI();
        UpdateCritModUI();
        UpdateCritChanceUI();
        UpdateCullChanceUI();
        UpdateBossUI();
        UpdateMultiChanceUI();
        UpdateExtraTimeUI();
    }

    /// <summary>
    /// Upgrade attack power.
    /// </summary>
    public void ClickPhys(bool type)
    {
        AudioBGM.instance.PlayUpgrade();

        // A new builder is needed on each call because Append changes it; reusing one would keep
        // earlier level numbers in the label.
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        // Charges the price at the level before the setter runs, so swapping these two calls would
        // charge the next level's price. The balance is not checked here; the only gate is
        // b_Phys.interactable from the last redraw.
        CurrencyManager.instance
            .SpendGold(physCost * PrefManager.instance.UpgradeGetPhys());
        PrefManager.instance.UpgradeSetPhys(PrefManager.UPGRADE_TYPE.ONE);

        // For example, if the level read 3 before the click, 21 is spent. If the setter leaves 4,
        // the label shows the prefix plus 4 and the price shows 28.
        t_PhysLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetPhys().ToString()).ToString();
        t_PhysCost.text = (physCost * PrefManager.instance.UpgradeGetPhys()).ToString();

        // The button stays clickable only if the stored gold covers the next price; with 27 gold
        // and a price of 28 it is disabled.
        if (PrefManager.instance.GetGoldPref() >= (physCost * PrefManager.instance.UpgradeGetPhys()))
            b_Phys.interactable = true;
        else
            b_Phys.interactable = false;

        a_Phys.Play();
    }
    /// <summary>
    /// Repeats the redraw at the end of ClickPhys without spending or animation; Init calls it.
    /// </summary>
    public void UpdatePhysUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_PhysLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetPhys().ToString()).ToString();
        t_PhysCost.text = (physCost * PrefManager.instance.UpgradeGetPhys()).ToString();

        if (PrefManager.instance.GetGoldPref() >= (physCost * PrefManager.instance.UpgradeGetPhys()))
            b_Phys.interactable = true;
        else
            b_Phys.interactable = false;
    }

    /// <summary>
    /// Upgrade elem power.
    /// </summary>
    public void ClickElem(bool type)
    {
        AudioBGM.instance.PlayUpgrade();

        StringBuilder currentStat = new StringBuilder(_currentLevel);

        // Follows the same order as phys: it charges at the old level and then calls the setter.
        CurrencyManager.instance
            .SpendGold(elemCost * PrefManager.instance.UpgradeGetElem());
        PrefManager.instance.UpgradeSetElem(PrefManager.UPGRADE_TYPE.ONE);

        t_ElemLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetElem().ToString()).ToString();
        t_ElemCost.text = (elemCost * PrefManager.instance.UpgradeGetElem()).ToString();

        if (PrefManager.instance.GetGoldPref() >= (elemCost * PrefManager.instance.UpgradeGetElem()))
            b_Elem.interactable = true;
        else
            b_Elem.interactable = false;

        a_Elem.Play();
    }
    public void UpdateElemUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_ElemLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetElem().ToString()).ToString();
        t_ElemCost.text = (elemCost * PrefManager.instance.UpgradeGetElem()).ToString();

        if (PrefManager.instance.GetGoldPref() >= (elemCost * PrefManager.instance.UpgradeGetElem()))
            b_Elem.interactable = true;
        else
            b_Elem.interactable = false;
    }

    /// <summary>
    /// Upgrade attack rate.
    /// </summary>
    public void ClickRate(bool type)
    {
        AudioBGM.instance.PlayUpgrade();

        StringBuilder currentStat = new StringBuilder(_currentLevel);

        // The rate price is rateCost × level × 2, so level 1 costs 160 and level 2 costs 320.
        CurrencyManager.instance
            .SpendGold(rateCost * PrefManager.instance.UpgradeGetRate() * 2);
        PrefManager.instance.UpgradeSetRate(PrefManager.UPGRADE_TYPE.ONE);

        t_RateLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetRate().ToString()).ToString();
        t_RateCost.text = (rateCost * PrefManager.instance.UpgradeGetRate() * 2).ToString();

        if (PrefManager.instance.GetGoldPref() >= (rateCost * PrefManager.instance.UpgradeGetRate() * 2))
            b_Rate.interactable = true;
        else
            b_Rate.interactable = false;

        a_Rate.Play();
    }
    public void UpdateRateUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_RateLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetRate().ToString()).ToString();
        t_RateCost.text = (rateCost * PrefManager.instance.UpgradeGetRate() * 2).ToString();

        if (PrefManager.instance.GetGoldPref() >= (rateCost * PrefManager.instance.UpgradeGetRate() * 2))
            b_Rate.interactable = true;
        else
            b_Rate.interactable = false;
    }

    /// <summary>
    /// Upgrade Critical Mod.
    /// </summary>
    public void ClickCritMod(bool type)
    {
        AudioBGM.instance.PlayUpgrade();

        StringBuilder currentStat = new StringBuilder(_currentLevel);

        // Crit mod costs 25 per level, so level 4 costs 100.
        CurrencyManager.instance
            .SpendGold(critModCost * PrefManager.instance.UpgradeGetCritMod());
        PrefManager.instance.UpgradeSetCritMod(PrefManager.UPGRADE_TYPE.ONE);

        t_CritModLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetCritMod().ToString()).ToString();
        t_CritModCost.text = (critModCost * PrefManager.instance.UpgradeGetCritMod()).ToString();

        if (PrefManager.instance.GetGoldPref() >= (critModCost * PrefManager.instance.UpgradeGetCritMod()))
            b_CritMod.interactable = true;
        else
            b_CritMod.interactable = false;

        a_CritMod.Play();
    }
    public void UpdateCritModUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_CritModLevel.text = currentStat.Append(PrefManager.instance.UpgradeGetCritMod().ToString()).ToString();
        t_CritModCost.text = (critModCost * PrefManager.instance.UpgradeGetCritMod()).ToString();

        if (PrefManager.instance.GetGoldPref() >= (critModCost * PrefManager.instance.UpgradeGetCritMod()))
            b_CritMod.interactable = true;
        else
            b_CritMod.interactable = false;
    }

    /// <summary>
    /// Advanced stats spend no gold. The PrefManager setter runs first, then FloatAdvStatController
    /// refreshes the crit value and spends a free point. This method does not redraw
    /// t_CritChanceLevel; UpdateCritChanceUI or Init does.
    /// </summary>
    public void ClickCritChance()
    {
        AudioBGM.instance.PlayUpgrade();

        PrefManager.instance.AdvUpgradeSetCritChance(PrefManager.UPGRADE_TYPE.ONE);

        // Update stat.
        FloatAdvStatController.instance.UpdateCrit();
        FloatAdvStatController.instance.SpendFreePoint();
    }
    /// <summary>
    /// Advanced stats have no price text or button here, so only the level label is drawn.
    /// </summary>
    public void UpdateCritChanceUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_CritChanceLevel.text = currentStat.Append(PrefManager.instance.AdvUpgradeGetCritChance().ToString()).ToString();
    }

    /// <summary>
    /// Follows the same sequence as ClickCritChance for cull chance, refreshed through UpdateCull.
    /// </summary>
    public void ClickCullChance()
    {
        AudioBGM.instance.PlayUpgrade();

        PrefManager.instance.AdvUpgradeSetCullChance(PrefManager.UPGRADE_TYPE.ONE);

        // Update stat.
        FloatAdvStatController.instance.UpdateCull();
        FloatAdvStatController.instance.SpendFreePoint();
    }
    public void UpdateCullChanceUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_CullChanceLevel.text = currentStat.Append(PrefManager.instance.AdvUpgradeGetCullChance().ToString()).ToString();
    }

    /// <summary>
    /// Follows the same sequence as ClickCritChance for the boss stat, refreshed through
    /// UpdateBoss.
    /// </summary>
    public void ClickBoss()
    {
        AudioBGM.instance.PlayUpgrade();

        PrefManager.instance.AdvUpgradeSetBoss(PrefManager.UPGRADE_TYPE.ONE);

        // Update stat.
        FloatAdvStatController.instance.UpdateBoss();
        FloatAdvStatController.instance.SpendFreePoint();
    }
    public void UpdateBossUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_BossLevel.text = currentStat.Append(PrefManager.instance.AdvUpgradeGetBoss().ToString()).ToString();
    }

    /// <summary>
    /// Follows the same sequence as ClickCritChance for multi chance, refreshed through
    /// UpdateMulti.
    /// </summary>
    public void ClickMultiChance()
    {
        AudioBGM.instance.PlayUpgrade();

        PrefManager.instance.AdvUpgradeSetMultiChance(PrefManager.UPGRADE_TYPE.ONE);

        // Update stat.
        FloatAdvStatController.instance.UpdateMulti();
        FloatAdvStatController.instance.SpendFreePoint();
    }
    public void UpdateMultiChanceUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_MultiChanceLevel.text = currentStat.Append(PrefManager.instance.AdvUpgradeGetMultiChance().ToString()).ToString();
    }

    /// <summary>
    /// Follows the same sequence as ClickCritChance for extra time, refreshed through UpdateTime.
    /// </summary>
    public void ClickExtraTime()
    {
        AudioBGM.instance.PlayUpgrade();

        PrefManager.instance.AdvUpgradeSetExtraTime(PrefManager.UPGRADE_TYPE.ONE);

        // Update stat.
        FloatAdvStatController.instance.UpdateTime();
        FloatAdvStatController.instance.SpendFreePoint();
    }
    public void UpdateExtraTimeUI()
    {
        StringBuilder currentStat = new StringBuilder(_currentLevel);

        t_ExtraTimeLevel.text = currentStat.Append(PrefManager.instance.AdvUpgradeGetExtraTime().ToString()).ToString();
    }
}
