using UnityEngine;

/// <summary>
/// The save, the stats and the settings, all kept in PlayerPrefs.
/// </summary>
public class PrefManager : MonoBehaviour
{
    public static PrefManager instance;

    /// <summary>
    /// How much an upgrade raises a level; only ONE is used.
    /// </summary>
    public enum UPGRADE_TYPE
    {
        ONE
    }

    // Plain starting values.
    private const int StartGoldLevel = 1;
    private const int StartRuneLevel = 0;
    private const float BaseTime = 30f;
    private const float BaseAttackRate = 1f;
    private const float RateStep = 0.1f;
    private const float MultiStep = 2f;
    private const float ExtraTimeStep = 2f;

    // Default class coefficients.
    private const float DefaultPhysCoef = 50f;
    private const float DefaultElemCoef = 50f;
    private const float DefaultBossDefault = 0f;
    private const float DefaultBossCoef = 1f;
    private const float DefaultCullChanceDefault = 0f;
    private const float DefaultCullChanceCoef = 2.25f;
    private const float DefaultCritChanceDefault = 5f;
    private const float DefaultCritChanceCoef = 1f;
    private const float DefaultCritModCoef = 10f;

    // Save keys.
    private const string GoldKey = "gold";
    private const string GoldOverallKey = "gold_overall";
    private const string RuneKey = "rune";
    private const string PhysKey = "upgrade_phys";
    private const string ElemKey = "upgrade_elem";
    private const string RateKey = "upgrade_rate";
    private const string CritModKey = "upgrade_crit_mod";
    private const string CritChanceKey = "adv_crit_chance";
    private const string CullChanceKey = "adv_cull_chance";
    private const string BossKey = "adv_boss";
    private const string MultiChanceKey = "adv_multi_chance";
    private const string ExtraTimeKey = "adv_extra_time";
    private const string KeystoneKey = "454222658f184de1a4cc463d119119a9";
    private const string CurrentMapKey = "current_map";
    private const string TutorialKey = "tutorial_done";
    private const string PlayTimeKey = "play_time";
    private const string LanguageKey = "language";
    private const string MutedKey = "muted";

    /// <summary>
    /// Everything NewGame wipes; the language and mute keys are not in it.
    /// </summary>
    private static readonly string[] progressKeys =
    {
        GoldKey, GoldOverallKey, RuneKey,
        PhysKey, ElemKey, RateKey, CritModKey,
        CritChanceKey, CullChanceKey, BossKey, MultiChanceKey, ExtraTimeKey,
        KeystoneKey, CurrentMapKey, TutorialKey, PlayTimeKey
    };

    /// <summary>
    /// Class coefficients; PassiveManager.Start writes the class's values after InitDefaultStats.
    /// </summary>
    public float physCoef, elemCoef, bossCoef, bossDefault, cullChanceDefault, cullChanceCoef, critChanceDefault, critChanceCoef, critModCoef;

    /// <summary>
    /// Defaults are set here too, because stats are read before PassiveManager.Start.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
            instance = this;
        InitDefaultStats();
    }

    public void InitDefaultStats()
    {
        physCoef = DefaultPhysCoef;
        elemCoef = DefaultElemCoef;
        bossDefault = DefaultBossDefault;
        bossCoef = DefaultBossCoef;
        cullChanceDefault = DefaultCullChanceDefault;
        cullChanceCoef = DefaultCullChanceCoef;
        critChanceDefault = DefaultCritChanceDefault;
        critChanceCoef = DefaultCritChanceCoef;
        critModCoef = DefaultCritModCoef;
    }

    /// <summary>
    /// Wipes the progress and keeps the language and mute settings.
    /// </summary>
    public void NewGame()
    {
        for (int i = 0; i < progressKeys.Length; i++)
        {
            PlayerPrefs.DeleteKey(progressKeys[i]);
        }
    }

    // Gold.
    public int GetGoldPref() { return PlayerPrefs.GetInt(GoldKey, 0); }
    public int GetGoldOverallPref() { return PlayerPrefs.GetInt(GoldOverallKey, 0); }

    /// <summary>
    /// A negative amount spends.
    /// </summary>
    public void PlusGold(int amount) { PlayerPrefs.SetInt(GoldKey, GetGoldPref() + amount); }
    public void PlusGoldOverall(int amount) { PlayerPrefs.SetInt(GoldOverallKey, GetGoldOverallPref() + amount); }

    // Runes.
    public int GetRunePref() { return PlayerPrefs.GetInt(RuneKey, 0); }

    /// <summary>
    /// A negative amount spends.
    /// </summary>
    public void PlusRune(int amount) { PlayerPrefs.SetInt(RuneKey, GetRunePref() + amount); }

    // Gold levels, starting at 1.
    public int UpgradeGetPhys() { return PlayerPrefs.GetInt(PhysKey, StartGoldLevel); }
    public int UpgradeGetElem() { return PlayerPrefs.GetInt(ElemKey, StartGoldLevel); }
    public int UpgradeGetRate() { return PlayerPrefs.GetInt(RateKey, StartGoldLevel); }
    public int UpgradeGetCritMod() { return PlayerPrefs.GetInt(CritModKey, StartGoldLevel); }

    public void UpgradeSetPhys(UPGRADE_TYPE type) { PlayerPrefs.SetInt(PhysKey, UpgradeGetPhys() + 1); }
    public void UpgradeSetElem(UPGRADE_TYPE type) { PlayerPrefs.SetInt(ElemKey, UpgradeGetElem() + 1); }
    public void UpgradeSetRate(UPGRADE_TYPE type) { PlayerPrefs.SetInt(RateKey, UpgradeGetRate() + 1); }
    public void UpgradeSetCritMod(UPGRADE_TYPE type) { PlayerPrefs.SetInt(CritModKey, UpgradeGetCritMod() + 1); }

    // Rune levels, starting at 0.
    public int AdvUpgradeGetCritChance() { return PlayerPrefs.GetInt(CritChanceKey, StartRuneLevel); }
    public int AdvUpgradeGetCullChance() { return PlayerPrefs.GetInt(CullChanceKey, StartRuneLevel); }
    public int AdvUpgradeGetBoss() { return PlayerPrefs.GetInt(BossKey, StartRuneLevel); }
    public int AdvUpgradeGetMultiChance() { return PlayerPrefs.GetInt(MultiChanceKey, StartRuneLevel); }
    public int AdvUpgradeGetExtraTime() { return PlayerPrefs.GetInt(ExtraTimeKey, StartRuneLevel); }

    public void AdvUpgradeSetCritChance(UPGRADE_TYPE type) { PlayerPrefs.SetInt(CritChanceKey, AdvUpgradeGetCritChance() + 1); }
    public void AdvUpgradeSetCullChance(UPGRADE_TYPE type) { PlayerPrefs.SetInt(CullChanceKey, AdvUpgradeGetCullChance() + 1); }
    public void AdvUpgradeSetBoss(UPGRADE_TYPE type) { PlayerPrefs.SetInt(BossKey, AdvUpgradeGetBoss() + 1); }
    public void AdvUpgradeSetMultiChance(UPGRADE_TYPE type) { PlayerPrefs.SetInt(MultiChanceKey, AdvUpgradeGetMultiChance() + 1); }
    public void AdvUpgradeSetExtraTime(UPGRADE_TYPE type) { PlayerPrefs.SetInt(ExtraTimeKey, AdvUpgradeGetExtraTime() + 1); }

    // Derived stats; they read the coefficients each time, so a changed coefficient shows at once.
    public float StatGetPhysDamage() { return UpgradeGetPhys() * physCoef; }
    public float StatGetElemDamage() { return UpgradeGetElem() * elemCoef; }
    public float StatGetCritModifier() { return UpgradeGetCritMod() * critModCoef; }

    /// <summary>
    /// Attacks per second: 1 at rate level 1, plus RateStep a level above it.
    /// </summary>
    public float StatGetAttackRate() { return BaseAttackRate + (UpgradeGetRate() - StartGoldLevel) * RateStep; }

    public float StatGetTimeLeft() { return BaseTime + AdvStatGetExtraTime(); }

    // Advanced stats, in percent except extra time (seconds).
    public float AdvStatGetCritChance() { return critChanceDefault + AdvUpgradeGetCritChance() * critChanceCoef; }
    public float AdvStatGetCullChance() { return cullChanceDefault + AdvUpgradeGetCullChance() * cullChanceCoef; }
    public float AdvStatGetBossDmgModifier() { return bossDefault + AdvUpgradeGetBoss() * bossCoef; }
    public float AdvStatGetMultiChance() { return AdvUpgradeGetMultiChance() * MultiStep; }
    public float AdvStatGetExtraTime() { return AdvUpgradeGetExtraTime() * ExtraTimeStep; }

    // Class.
    /// <summary>
    /// 0 STR, 1 DEX, 2 INT. Its key is the one CheckContinueHelper asks for.
    /// </summary>
    public void ConfirmKeystone(int ks) { PlayerPrefs.SetInt(KeystoneKey, ks); }
    public PassiveManager.KS GetKeystone() { return (PassiveManager.KS)PlayerPrefs.GetInt(KeystoneKey, 0); }

    // Realm.
    public int GetCurrentMap() { return PlayerPrefs.GetInt(CurrentMapKey, 0); }
    public void SetCurrentMap(int map) { PlayerPrefs.SetInt(CurrentMapKey, map); }

    // Tutorial.
    public bool GetTutorialIsDone() { return PlayerPrefs.GetInt(TutorialKey, 0) == 1; }
    public void SetTutorialIsDone() { PlayerPrefs.SetInt(TutorialKey, 1); }

    // Settings.
    /// <summary>
    /// The saved index of Localizations.LANGUAGE; Korean when unset.
    /// </summary>
    public int GetLanguage() { return PlayerPrefs.GetInt(LanguageKey, (int)Localizations.LANGUAGE.KR); }
    public void SetLanguage(int language) { PlayerPrefs.SetInt(LanguageKey, language); }

    public bool GetMuted() { return PlayerPrefs.GetInt(MutedKey, 0) == 1; }

    /// <summary>
    /// 1 muted, 0 not.
    /// </summary>
    public void SetMuted(int muted) { PlayerPrefs.SetInt(MutedKey, muted); }

    // Play time, in seconds.
    public void RecordPlayTime() { PlayerPrefs.SetInt(PlayTimeKey, PlayerPrefs.GetInt(PlayTimeKey, 0) + 1); }

    public string ShowPlayTimeAsHHMMSS()
    {
        int seconds = PlayerPrefs.GetInt(PlayTimeKey, 0);
        return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }
}
