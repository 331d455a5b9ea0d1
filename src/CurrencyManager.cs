using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Gold earned and spent, and the on-screen gold count.
/// </summary>
public class CurrencyManager : MonoBehaviour
{
    public static CurrencyManager instance;
    public Text goldText;

    /// <summary>
    /// Gold a kill pays before the lifetime bonus, so that the first kills pay.
    /// </summary>
    private const int BaseGoldDrop = 5;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    private void Start()
    {
        UpdateGoldText();
    }

    /// <summary>
    /// One kill's gold; lifetime gold rises by the same amount.
    /// </summary>
    public void FarmGold()
    {
        int gold = BaseGoldDrop + (int)StoryBalanceManager.instance.CurrentGoldDrop();
        PrefManager.instance.PlusGold(gold);
        PrefManager.instance.PlusGoldOverall(gold);
        UpdateGoldText();
    }

    public void SpendGold(int amount)
    {
        PrefManager.instance.PlusGold(-amount);
        UpdateGoldText();
    }

    /// <summary>
    /// Shows the gold, and has the upgrade buttons follow it.
    /// </summary>
    void UpdateGoldText()
    {
        goldText.text = PrefManager.instance.GetGoldPref().ToString();
        UpgradeUIController.instance.Init();
    }
}
