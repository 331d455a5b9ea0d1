/*
 * Gives the fencer foe two behaviours. While enabled, a Swift handler is added to
 * StoryFoeProperty's OnAttackOptions. A loop casts Thorns after each wait of 2.25 to 2.5 Thorns
 * casting times, and the cast's callback starts OnThorns on the StoryFoeProperty.
 */
using UnityEngine;
using System.Collections;

public class FencerAbility : MonoBehaviour, IHasActive
{
    private const int swiftValue = 12;

    private float offset;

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
        // This is paired with the removal in OnDisable, so enabling the fencer again does not add
        // the handler twice.
        storyFoeProperty.OnAttackOptions += Swift;
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
    }

    private void OnDisable()
    {
        storyFoeProperty.OnAttackOptions -= Swift;
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Giant_Warrior_Thorns.castingTime * Random.Range(2.25f, 2.5f));
            if (Random.Range(1, 10) <= 10)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Giant_Warrior_Thorns, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        storyFoeProperty.StartCoroutine("OnThorns");
    }

    public bool Swift()
    {
        // The roll is 1 to 99, so values 13 to 99 return true: 87 of 99 rolls.
        if (Random.Range(1, 100) > swiftValue)
        {
            return true;
        }
        return false;
    }
}
