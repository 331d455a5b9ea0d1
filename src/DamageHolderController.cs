using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the damage numbers of a hit: phys on the screen, elem over the target.
/// </summary>
public class DamageHolderController : MonoBehaviour
{
    public static DamageHolderController instance;
    public Text phys;
    public TextMesh elem;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Writes the rounded number.
    /// </summary>
    public void SetPhys(float dmg)
    {
        phys.text = dmg.ToString("0");
    }

    /// <summary>
    /// Writes the rounded number, with "!" on a crit, offset above the target and shows it.
    /// </summary>
    public void SetElem(float dmg, bool crit, Transform target, float offset)
    {
        elem.text = crit ? dmg.ToString("0") + "!" : dmg.ToString("0");
        elem.transform.position = target.position + Vector3.up * offset;
        elem.gameObject.SetActive(true);
    }
}
