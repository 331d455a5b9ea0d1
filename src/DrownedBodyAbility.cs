/*
 * Runs the drowned body's two-phase fight. Until its health falls to half of maxHealth it loops,
 * casting Plague on rolls 1 to 4 and Thorns on rolls 5 to 9. At that point Update stops the loop
 * and casts Revive, whose callback adds maxHealth back. The static isRevived flag keeps this to
 * one revive per enable.
 */
using UnityEngine;
using System.Collections;

public class DrownedBodyAbility : MonoBehaviour
{

    /// <summary>
    /// Static, so every drowned body shares it: once any one revives, Update stops checking in all
    /// of them until a USED one is enabled again.
    /// </summary>
    public static bool isRevived = false;

    private bool doNotSpell;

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
            // Cleared before the loop starts, so a boss enabled again after its revive casts.
            doNotSpell = false;
            spellCastRoll = StartCoroutine(SpellCastRoll());
            isRevived = false;
        }
    }

    private void Update()
    {
        if (!isRevived)
        {
            // With maxHealth 1000, health of 500 or less triggers this. The Revive callback then
            // adds 1000, so 480 becomes 1480.
            if (storyFoeProperty.Health <= storyFoeProperty.maxHealth * 0.5f)
            {
                doNotSpell = true;
                isRevived = true;
                StopCoroutine(spellCastRoll);
                CastingSliderController.instance.SpellCast(Spell.a_Revive, transform, offset, AttachActiveEventTwo);
            }
        }
    }

    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }

    private IEnumerator SpellCastRoll()
    {
        // doNotSpell ends the loop at its next check, in addition to the StopCoroutine call in
        // Update.
        while (this.gameObject.activeInHierarchy && !doNotSpell)
        {
            yield return new WaitForSeconds(Spell.a_Plague.castingTime * Random.Range(1.5f, 1.75f));
            if (Random.Range(1, 10) <= 4)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Plague, transform, offset, AttachActiveEvent);
            }
            else
            {
                CastingSliderController.instance.SpellCast(Spell.a_Giant_Warrior_Thorns, transform, offset, AttachActiveEventThree);
            }
        }
    }

    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Plague(transform);
    }

    public void AttachActiveEventThree()
    {
        storyFoeProperty.StartCoroutine("OnThorns");
    }

    public void AttachActiveEventTwo()
    {
        SayController.instance.SetPositionAbility(transform, Localizations.instance.GetDBodyAbility());
        EffectHolderController.instance.Effect(transform, EffectHolderController.EFFECT_TYPE.LifeRegen, offset);
        storyFoeProperty.Health += storyFoeProperty.maxHealth;
    }
}
