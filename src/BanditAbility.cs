/*
 * Gives the bandit foe a loop that casts Sand Scatter after every wait of 1.5 to 2.25 Sand Scatter
 * casting times and shows its localized speech line. The cast's callback blinds the player through
 * PlayerStatus.
 */
using UnityEngine;
using System.Collections;

public class BanditAbility : MonoBehaviour, IHasActive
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
        // spellCastRoll stays null if OnEnable never started the loop, hence the check.
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Bandit_Sand_Scatter.castingTime * Random.Range(1.5f, 2.25f));
            // The integer roll is 1 to 9 because the upper bound is excluded, so this test passes
            // on every pass of the loop.
            if (Random.Range(1, 10) <= 10)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Bandit_Sand_Scatter, transform, offset, AttachActiveEvent);
                SayController.instance.SetPositionAbility(transform, Localizations.instance.GetBanditAbility());
            }
        }
    }

    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Blind(transform);
    }
}
