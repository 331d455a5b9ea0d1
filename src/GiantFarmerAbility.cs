/*
 * Gives the giant farmer a Buff Banner spell. It changes the resistance modifiers of every foe in
 * the generator's current list and refreshes the health bar. The loop casts it on 6 of 9 rolls
 * after each wait of 2.25 to 2.5 casting times. On disable the farmer stops the loop, resets every
 * foe's modified stats, refreshes the bar again and then heals every other foe.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(StoryFoeProperty))]
public class GiantFarmerAbility : MonoBehaviour, IHasActive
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

    private void OffBuffBanner()
    {
        // Undoes the banner by calling ResetModdedStats on each current foe, whether or not the
        // banner reached it.
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            StoryFoeGenerator.instance.currentFoeProperties[n].ResetModdedStats();
        }
        // During a boss fight the bar is set from the boss list, otherwise from the foe list;
        // TargetIndex has to be valid for whichever list is used.
        if (StoryFoeGenerator.instance.isBossing)
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentBossProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
        else
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentFoeProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
    }

    private void OnBuffBanner()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            // Only foes in currentFoeProperties get the effect and modifiers; the boss list is
            // used only to refresh the bar.
            EffectHolderController.instance.Effect(StoryFoeGenerator.instance.currentFoeProperties[n].transform, EffectHolderController.EFFECT_TYPE.BuffBanner, offset);
            // The values are assigned, not added, so casting the banner again leaves them at
            // -0.15, -0.15 and 0.35 instead of stacking them.
            StoryFoeGenerator.instance.currentFoeProperties[n].physResistMod = -0.15f;
            StoryFoeGenerator.instance.currentFoeProperties[n].elemResistMod = -0.15f;
            StoryFoeGenerator.instance.currentFoeProperties[n].critDmgResistMod = 0.35f;
        }
        if (StoryFoeGenerator.instance.isBossing)
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentBossProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
        else
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentFoeProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
    }

    public void AttachActiveEvent()
    {
        OnBuffBanner();
    }

    private void OnEnable()
    {
        if (storyFoeProperty.State == StoryFoeProperty.STATE.USED)
        {
            spellCastRoll = StartCoroutine(SpellCastRoll());
        }
    }

    private void OnRevenger()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            // Skips this foe itself and heals every other foe.
            if (StoryFoeGenerator.instance.currentFoeProperties[n] == storyFoeProperty)
            {
                continue;
            }
            StoryFoeGenerator.instance.currentFoeProperties[n].GetHealed();
        }
    }

    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
        OffBuffBanner();
        OnRevenger();
    }

    private IEnumerator SpellCastRoll()
    {
        while (this.gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Giant_Farmer_Buff_Banner.castingTime * Random.Range(2.25f, 2.5f));
            if (Random.Range(1, 10) <= 6)
            {
                CastingSliderController.instance.SpellCast(Spell.a_Giant_Farmer_Buff_Banner, transform, offset, AttachActiveEvent);
            }
        }
    }
}
