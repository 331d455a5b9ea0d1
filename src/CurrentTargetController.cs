using UnityEngine;

/// <summary>
/// The target marker over the current foe.
/// </summary>
public class CurrentTargetController : MonoBehaviour
{
    public static CurrentTargetController instance;
    /// <summary>
    /// Far off screen, where the marker waits when there is no target.
    /// </summary>
    private static readonly Vector3 voidPosition = new Vector3(-1000f, -1000f, 0f);
    private Transform target;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Puts the marker offset above the target and remembers it.
    /// </summary>
    public void MoveTo(Transform _target, float offset)
    {
        target = _target;
        transform.position = _target.position + Vector3.up * offset;
    }

    public void MoveToVoid()
    {
        target = null;
        transform.position = voidPosition;
    }

    /// <summary>
    /// INT's Silence: halts every running casting bar of the marked foe; other foes' casts go on.
    /// </summary>
    public void RayCast()
    {
        CastingSliderController casting = CastingSliderController.instance;
        for (int i = 0; i < casting.sliders.Length; i++)
        {
            if (casting.sliders[i].gameObject.activeInHierarchy && casting.sliderComponent[i].myCaster.transform == target)
            {
                casting.sliderComponent[i].Halt();
            }
        }
    }
}
