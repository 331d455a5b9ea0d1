/*
 * Gives the chicken foe a loop that casts Summon Chick on 6 of the 9 possible rolls, after each
 * wait of 2.25 to 2.5 casting times. The cast's callback asks SummonHelper to add a chick.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Makes sure a StoryFoeProperty exists for Awake to read.
/// </summary>
[RequireComponent(typeof(StoryFoeProperty))]
public class ChickenAbility : MonoBehaviour, IHasActive
{
    private float offset;

    private float summonOffset;

    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;

    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    private void OnEnable()
    {
        summonOffset -= 0.1f;
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
    }

    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Chicken_Summon_Chick.castingTime * Random.Range(2.25f, 2.5f));
            if (Random.Range(1, 10) <= 6)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Chicken_Summon_Chick, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        // The summon goes through the shared SummonHelper instance, not through this object.
        SummonHelper.instance.Chick();
    }
}
