using UnityEngine;
using UnityEngine.UI;
using System.Text;

/// <summary>
/// 몬스터의 저항력 정보를 화면에 뿌려주는 클래스
/// </summary>
public class FoeViewInfoController : MonoBehaviour
{
    public static FoeViewInfoController instance;

    /// <summary>
    /// "%"의 스트링 인스턴스
    /// </summary>
    private const string PERCENTAGE = "%";

    /// <summary>
    /// 몬스터의 물리 저항력 텍스트
    /// </summary>
    public Text t_PhysResist;

    /// <summary>
    /// 몬스터의 원소 저항력 텍스트
    /// </summary>
    public Text t_ElemResist;

    /// <summary>
    /// 몬스터의 치명타 저항력 텍스트
    /// </summary>
    public Text t_CritResist;

    /// <summary>
    /// Only the first instance is kept. A later one does not replace it and is not destroyed.
    /// </summary>
    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// 전달 받은 저항력과 1을 뺀 값 (몬스터의 피해 감소량) 을 텍스트로 업데이트
    /// </summary>
    /// <param name="_phys"> 물리 저항력 수치 0~1 </param>
    /// <param name="_elem"> 원소 저항력 수치 0~1 </param>
    /// <param name="_crit"> 치명타 저항력 수치 0~1 </param>
    public void SetInfo(float _phys, float _elem, float _crit)
    {
        // Shows 1 minus the input as a percentage. For example, 0.25 gives "75%" and 0 gives
        // "100%". Inputs outside 0 to 1 come out below 0% or above 100%.
        _phys = (1-_phys) * 100;
        // Formatting is float.ToString() under the current culture, with no fixed decimals or
        // rounding.
        var newPhys = new StringBuilder(_phys.ToString());
        t_PhysResist.text = newPhys.Append(PERCENTAGE).ToString();

        _elem = (1- _elem) * 100;
        var newElem = new StringBuilder(_elem.ToString());
        t_ElemResist.text = newElem.Append(PERCENTAGE).ToString();

        _crit = (1- _crit) * 100;
        var newCrit = new StringBuilder(_crit.ToString());
        t_CritResist.text = newCrit.Append(PERCENTAGE).ToString();
    }

}
