/*
 * While enabled in the USED state, a coroutine rolls to cast Rejuvenation. Its callback heals the
 * troll by a tenth of its current health and plays the regen effect. OnDisable stops the loop
 * through the stored handle.
 */
using System.Collections;
using UnityEngine;

public class TrollAbility : MonoBehaviour {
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
        while (gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Buffalo_Rejuvenation.castingTime * Random.Range(2.25f, 2.5f));
            // r is 1–9, so 8 of 9 rolls cast after a 3.375–3.75 s wait.
            int r = Random.Range(1, 10);
            if (r <= 8)
                CastingSliderController.instance.SpellCast(Spell.a_Buffalo_Rejuvenation, transform, offset, AttachActiveEvent);
        }
    }
    public void AttachActiveEvent()
    {
        // Adds 10 % of current health, so 300 becomes 330.
        storyFoeProperty.Health += storyFoeProperty.Health * 0.1f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }
}
