/*
 * Gives the gnome foe a loop that casts Summon Lesser Gnome after every wait of 2.25 to 2.5
 * casting times. The cast's callback asks the shared SummonHelper to add a lesser gnome.
 */
using UnityEngine;
using System.Collections;

public class GnomeAbility : MonoBehaviour, IHasActive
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
        // The loop ends when the object leaves the hierarchy, and OnDisable also stops it
        // directly.
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Summon_LesserGnome.castingTime * Random.Range(2.25f, 2.5f));
            if (Random.Range(1, 10) <= 10)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Summon_LesserGnome, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        SummonHelper.instance.LesserGnome();
    }
}
