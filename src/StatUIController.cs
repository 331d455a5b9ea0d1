using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 각종 능력치에 대한 텍스트 갱신을 해주는 클래스
/// </summary>
public class StatUIController : MonoBehaviour
{
    public static StatUIController instance;

    /// <summary>
    /// 활력 
    /// </summary>
    public Text t_BStat_TimeLeft;
    /// <summary>
    /// 물리 공격력
    /// </summary>
    public Text t_BStat_Phys;
    /// <summary>
    /// 원소 공격력
    /// </summary>
    public Text t_BStat_Elem;
    /// <summary>
    /// 공격 속도
    /// </summary>
    public Text t_BStat_Rate;
    /// <summary>
    /// 치명타
    /// </summary>
    public Text t_BStat_CritMod;

    /// <summary>
    /// 치명타 확률 증가
    /// </summary>
    public Text t_AdvStat_CritChance;
    /// <summary>
    /// 처형 확률 증가
    /// </summary>
    public Text t_AdvStat_CullChance;
    /// <summary>
    /// 보스 피해 증가
    /// </summary>
    public Text t_AdvStat_Boss;
    /// <summary>
    /// 연속 공격 확률 증가
    /// </summary>
    public Text t_AdvStat_MultiChance;
    /// <summary>
    /// 추가 시간 증가
    /// </summary>
    public Text t_AdvStat_ExtraTime;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Start runs after every Awake in the scene, so singletons assigned in Awake exist by then.
    /// </summary>
    private void Start()
    {
        Init();
    }

    /// <summary>
    /// 모든 능력치 텍스트를 갱신
    /// </summary>
    public void Init()
    {
        // Refreshes all ten texts. Time left is refreshed twice, once here and again through
        // UpdateExtraUI.
        UpdateTimeLeftUI();
        UpdatePhysUI();
        UpdateElemUI();
        UpdateRateUI();
        UpdateCritModUI();

        UpdateCritChanceUI();
        UpdateCullChanceUI();
        UpdateBossUI();
        UpdateMultiChanceUI();
        UpdateExtraUI();
    }

    /// <summary>
    /// 활력 갱신
    /// </summary>
    public void UpdateTimeLeftUI()
    {
        // Appends the seconds unit, so 30 shows as "30s".
        var newText = new StringBuilder(PrefManager.instance.StatGetTimeLeft().ToString());
        t_BStat_TimeLeft.text = newText.Append("s").ToString();
    }

    /// <summary>
    /// 물리 공격력 갱신
    /// </summary>
    public void UpdatePhysUI()
    {
        // Shown exactly as the getter returns it, with no unit or scaling.
        t_BStat_Phys.text = PrefManager.instance.StatGetPhysDamage().ToString();
    }

    /// <summary>
    /// 원소 공격력 갱신
    /// </summary>
    public void UpdateElemUI()
    {
        t_BStat_Elem.text = PrefManager.instance.StatGetElemDamage().ToString();
    }

    /// <summary>
    /// 공격속도 갱신
    /// </summary>
    public void UpdateRateUI()
    {
        t_BStat_Rate.text = PrefManager.instance.StatGetAttackRate().ToString();
    }

    /// <summary>
    /// 치명타 갱신
    /// </summary>
    public void UpdateCritModUI()
    {
        t_BStat_CritMod.text = PrefManager.instance.StatGetCritModifier().ToString();
    }

    /// <summary>
    /// 치명타율 갱신
    /// </summary>
    public void UpdateCritChanceUI()
    {
        // The value is not multiplied by 100, so the getter must already return a percentage. For
        // example, 5 shows as "5%", not 0.05. Unlike FoeViewInfoController, this class applies no
        // scaling.
        var crit = new StringBuilder(PrefManager.instance.AdvStatGetCritChance().ToString());
        t_AdvStat_CritChance.text = crit.Append("%").ToString();
    }

    /// <summary>
    /// 제거 확률 갱신
    /// </summary>
    public void UpdateCullChanceUI()
    {
        var cull = new StringBuilder(PrefManager.instance.AdvStatGetCullChance().ToString());
        t_AdvStat_CullChance.text = cull.Append("%").ToString();
    }

    /// <summary>
    /// 보스 피해 증가량 갱신
    /// </summary>
    public void UpdateBossUI()
    {
        var boss = new StringBuilder(PrefManager.instance.AdvStatGetBossDmgModifier().ToString());
        t_AdvStat_Boss.text = boss.Append("%").ToString();
    }

    /// <summary>
    /// 연속 공격 확률 갱신
    /// </summary>
    public void UpdateMultiChanceUI()
    {
        var multi = new StringBuilder(PrefManager.instance.AdvStatGetMultiChance().ToString());
        t_AdvStat_MultiChance.text = multi.Append("%").ToString();
    }

    /// <summary>
    /// 추가 시간 갱신
    /// </summary>
    public void UpdateExtraUI()
    {
        // Seconds unit, so 2 shows as "2s".
        var extra = new StringBuilder(PrefManager.instance.AdvStatGetExtraTime().ToString());
        t_AdvStat_ExtraTime.text = extra.Append("s").ToString();
        // Also refreshes time left, so any caller that updates extra time gets both texts redrawn.
        UpdateTimeLeftUI();
    }
}
