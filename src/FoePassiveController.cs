using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 몬스터 구별 특성을 텍스트로 설정해주는 클래스
/// </summary>
public class FoePassiveController : MonoBehaviour
{
    /// <summary>
    /// Only the first instance is kept. A later one does not replace it and is not destroyed.
    /// </summary>
    public static FoePassiveController instance;

    /// <summary>
    /// 화면에 표시될 텍스트
    /// 하위 순번에서 채운다
    /// </summary>
    public Text[] passives;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// 몬스터의 특성의 숫자 만큼 텍스트 활성화
    /// </summary>
    /// <param name="_passiveNumber"> 몬스터의 특성 개수</param>
    /// <param name="keys"> 특성 텍스트의 키값</param>
    public void SetPassive(int _passiveNumber, string[] keys)
    {
        // Hide every slot first, so slots left over from a foe with more traits don't stay
        // visible.
        OffPassiveAll();
        // _passiveNumber must not exceed passives.Length or keys.Length. Zero or a negative value
        // leaves all slots hidden.
        for(int i=0; i<_passiveNumber; i++)
        {
            passives[i].gameObject.SetActive(true);
            passives[i].text = Localizations.instance.GetLocalText(keys[i], Localizations.TYPE.PASSIVE);
        }
        return;
    }

    /// <summary>
    /// 전부 텍스트를 비활성화
    /// </summary>
    public void OffPassiveAll()
    {
        // Fixed at 6, so passives needs at least 6 entries.
        for(int i=0; i<6; i++)
        {
            passives[i].gameObject.SetActive(false);
        }
        return;
    }
}
