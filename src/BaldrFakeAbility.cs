/*
 * Gives the fake Baldr foe a casting loop with a single spell. On an even roll, which is 49 of the
 * 99 values from 1 to 99, it casts Buffalo Rejuvenation to heal itself; odd rolls skip that pass.
 */
using UnityEngine;
using System.Collections;

public class BaldrFakeAbility : MonoBehaviour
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

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Buffalo_Rejuvenation.castingTime * Random.Range(1.5f, 2.25f));
            int r = Random.Range(1, 100);
            if (r % 2 == 0)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Buffalo_Rejuvenation, transform, offset, AttachActiveEvent);
            }
        }
    }

    public void AttachActiveEvent()
    {
        // Adds 10% of current health, not maximum health, so 200 becomes 220.
        storyFoeProperty.Health += storyFoeProperty.Health * 0.1f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }

    private void OnEnable()
    {
        // Only USED foes start the loop; OnDisable stops it if it was started.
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
}
