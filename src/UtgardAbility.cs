/*
 * Runs the Utgard boss. Its first casts spawn mirrors through StoryFoeGenerator, limited by a
 * static count shared by every instance. Later casts pick Charge or a buff banner over every
 * current boss. The banner sets resist modifiers on each boss and refreshes the health bar.
 * OnDisable clears those modifiers from all current bosses, so the banner ends when this foe is
 * disabled.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
public class UtgardAbility : MonoBehaviour 
{
    /// <summary>
    /// Static, so all Utgard instances share it. It rises when a Mirror cast starts, not when
    /// mirrors spawn, and nothing in this class lowers it.
    /// </summary>
    public static int spawnedCount = 0;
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
        OffBuffBanner();
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
    }
    private IEnumerator SpellCastRoll()
    {
        while (gameObject.activeInHierarchy)
        {
            // Mirror takes 1 s, so the wait is 1.5–2.125 s.
            yield return new WaitForSeconds(Spell.a_Mirror.castingTime * Random.Range(1.5f, 2.125f));
            // Rolled on every pass but used only once the mirror limit is reached.
            int r = Random.Range(1, 100);
                // The count is raised before the cast, so the first two passes across all
                // instances cast Mirror. Later passes go to Charge or the banner.
                if (spawnedCount < 2)
                {
                    spawnedCount++;
                    CastingSliderController.instance.SpellCast(Spell.a_Mirror, transform, offset, AttachActiveEvent);
                    SayController.instance.SetPositionAbility(transform, Localizations.instance.GetUtgardAbility());
                }
                else
                {
                    // Over r in 1–99, each remainder 0, 1 and 2 has 33 values, so Charge is cast
                    // 66 times in 99 and the banner 33. The speech line follows either cast.
                    if(r % 3 == 0 || r % 3 == 1)
                    {
                        CastingSliderController.instance.SpellCast(Spell.a_Charge, transform, offset, AttachActiveEventThree);
                    }
                    else if(r % 3 == 2)
                    {
                        CastingSliderController.instance.SpellCast(Spell.a_Giant_Farmer_Buff_Banner, transform, offset, AttachActiveEventTwo);
                    }
                    SayController.instance.SetPositionAbility(transform, Localizations.instance.GetUtgardAbility());
                }
        }
    }
    public void AttachActiveEvent()
    {
        StoryFoeGenerator.instance.SpawnUtgardMirrors();
    }

    public void AttachActiveEventTwo()
    {
        OnBuffBanner();
    }
    public void AttachActiveEventThree()
    {
        PlayerStatus.instance.Charge(transform);
    }

    private void OffBuffBanner()
    {
        // Walks the boss list, while the health bar refresh below still picks its list by
        // isBossing.
        for (int n = 0; n < StoryFoeGenerator.instance.currentBossProperties.Count; n++)
        {
            StoryFoeGenerator.instance.currentBossProperties[n].ResetModdedStats();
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
    private void OnBuffBanner()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentBossProperties.Count; n++)
        {
            EffectHolderController.instance.Effect(StoryFoeGenerator.instance.currentBossProperties[n].transform, EffectHolderController.EFFECT_TYPE.BuffBanner, offset);
            // The modifiers are set, not added, so casting the banner again keeps the same -0.15,
            // -0.15 and 0.35 values.
            StoryFoeGenerator.instance.currentBossProperties[n].physResistMod = -0.15f;
            StoryFoeGenerator.instance.currentBossProperties[n].elemResistMod = -0.15f;
            StoryFoeGenerator.instance.currentBossProperties[n].critDmgResistMod = 0.35f;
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
}
