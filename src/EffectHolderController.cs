using UnityEngine;

/// <summary>
/// Shows an effect object over a target.
/// </summary>
public class EffectHolderController : MonoBehaviour
{
    public enum EFFECT_TYPE
    {
        LifeRegen,
        BuffBanner,
        Swift,
        Thorns
    }

    public static EffectHolderController instance;
    /// <summary>
    /// One effect object a type, in the order of EFFECT_TYPE.
    /// </summary>
    public GameObject[] effects;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Puts that type's effect offset above the target and shows it.
    /// </summary>
    public void Effect(Transform target, EFFECT_TYPE type, float offset)
    {
        GameObject effect = effects[(int)type];
        effect.transform.position = target.position + Vector3.up * offset;
        effect.SetActive(true);
    }
}
