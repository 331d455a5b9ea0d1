/*
 * Runs the Nidhogg boss. Enabling it in the USED state applies UberPlague to the player once and
 * starts a loop that, by chance, either hexes the player or heals Nidhogg.
 */
using System.Collections;
using UnityEngine;

public class NidhoggAbility : MonoBehaviour {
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
            PlayerStatus.instance.UberPlague();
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
            // Waits 1.5 s times 1.5–1.75, that is 2.25–2.625 s, before each cast.
            yield return new WaitForSeconds(Spell.a_Hex.castingTime * Random.Range(1.5f, 1.75f));
            int r = Random.Range(1, 100);
            // Over r in 1–99, remainders 0, 1 and 2 cover 59 values and 3 and 4 cover 40. Every
            // pass therefore casts: Hex 59 times in 99, Rejuvenation the rest.
            r %= 5;
            if (r == 0 || r == 1 || r == 2)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Hex, transform, offset, AttachActiveEvent);
                SayController.instance.SetPositionAbility(transform, Localizations.instance.GetNidhoggAbility());
            }
            else if (r == 3 || r == 4)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Buffalo_Rejuvenation, transform, offset, AttachActiveEventTwo);
            }
        }
    }
    public void AttachActiveEventTwo()
    {
        // Adds 5 % of current health, so 400 becomes 420.
        storyFoeProperty.Health += storyFoeProperty.Health * 0.05f;
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
    }

    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Hex(transform);
    }
}
