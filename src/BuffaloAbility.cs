/*
 * Gives the buffalo foe a loop that waits 2.25 to 2.5 rejuvenation casting times and then casts
 * one of two spells. On rolls 1 to 5 it casts Buffalo Rejuvenation, which heals it; on rolls 6 to
 * 9 it casts Sand Scatter, which blinds the player.
 */
using UnityEngine;
using System.Collections;

public class BuffaloAbility : MonoBehaviour, IHasActive
{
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
            // The wait uses the rejuvenation's casting time even when the sand scatter branch is
            // taken.
            yield return new WaitForSeconds(Spell.a_Buffalo_Rejuvenation.castingTime * Random.Range(2.25f, 2.5f));
            if (Random.Range(1, 10) <= 5) {
                CastingSliderController.instance.SpellCast(Spell.a_Buffalo_Rejuvenation, transform, offset, AttachActiveEvent);
            }
            else {
                CastingSliderController.instance.SpellCast(Spell.a_Bandit_Sand_Scatter, transform, offset, AttachActiveEventTwo);
            }
        }
    }

    public void AttachActiveEventTwo()
    {
        PlayerStatus.instance.Blind(transform);
    }

    public void AttachActiveEvent()
    {
        // Heals by 10% of current health, so 500 becomes 550 and a lower health heals less.
        storyFoeProperty.Health += storyFoeProperty.Health * 0.1f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }
}
