/*
 * Gives the Baldr foe a casting loop and ties its presence to HelAbility. While enabled it marks
 * Baldr as alive and calls Invulize on Hel. On disable it clears that flag, calls TimeManager's
 * FullTimeUp and calls Vulize. Every 1.5 to 2.25 rejuvenation casting times it casts either
 * Buffalo Rejuvenation, whose callback calls RejuvHel on Hel, or Fireball, whose callback burns
 * the player.
 */
using UnityEngine;
using System.Collections;

public class BaldrAbility : MonoBehaviour
{
    private float offset;

    private StoryFoeProperty storyFoeProperty;
    private Coroutine spellCastRoll;

    private void Awake()
    {
        storyFoeProperty = GetComponent<StoryFoeProperty>();
        offset = storyFoeProperty.offset;
        // Reseeds Unity's shared Random from the clock, which also changes the sequence seen by
        // every other script drawing from it.
        Random.InitState((int)System.DateTime.Now.Ticks);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Buffalo_Rejuvenation.castingTime * Random.Range(1.5f, 2.25f));
            // Integer Random.Range excludes 100, so r is 1 to 99; 49 of those 99 values are even
            // and pick the rejuvenation.
            int r = Random.Range(1, 100);
            if (r % 2 == 0)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Buffalo_Rejuvenation, transform, offset, AttachActiveEvent);
                SayController.instance.SetPositionAbility(transform, Localizations.instance.GetBaldrAbility());
            }
            else
            {
                CastingSliderController.instance.SpellCast(Spell.a_Fireball, transform, offset, AttachActiveEventTwo);
            }
        }
    }

    public void AttachActiveEvent()
    {
        HelAbility.instance.RejuvHel();
    }

    public void AttachActiveEventTwo()
    {
        PlayerStatus.instance.Burn(transform);
    }

    private void OnEnable()
    {
        // Awake has already cached storyFoeProperty; only a foe in the USED state starts the loop.
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
        HelAbility.instance.isBaldrAlive = true;
        HelAbility.instance.Invulize();
    }

    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
        HelAbility.instance.isBaldrAlive = false;
        TimeManager.instance.FullTimeUp();
        HelAbility.instance.Vulize();
    }
}
