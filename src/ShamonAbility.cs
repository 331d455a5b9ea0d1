/*
 * Runs a foe that hexes the player on a timed random roll and can raise a buff banner over every
 * current foe. The banner sets each foe's resist modifiers and then refreshes the health bar.
 * OnDisable clears the modifiers from all current foes, so the banner lasts only while this foe is
 * enabled.
 */
using System.Collections;
using UnityEngine;

public class ShamonAbility : MonoBehaviour, IHasActive {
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

    private void OnBuffBanner()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            EffectHolderController.instance.Effect(StoryFoeGenerator.instance.currentFoeProperties[n].transform, EffectHolderController.EFFECT_TYPE.BuffBanner, offset);
            // The modifiers are assigned, not added, so raising the banner again leaves the same
            // -0.15, -0.15 and 0.35 values.
            StoryFoeGenerator.instance.currentFoeProperties[n].physResistMod = -0.15f;
            StoryFoeGenerator.instance.currentFoeProperties[n].elemResistMod = -0.15f;
            StoryFoeGenerator.instance.currentFoeProperties[n].critDmgResistMod = 0.35f;
        }
        // The bar is refreshed after the modifiers change so that it shows the target's new
        // values.
        if (StoryFoeGenerator.instance.isBossing)
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentBossProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
        else
        {
            FoeHealthBarController.instance.SetSlider(StoryFoeGenerator.instance.currentFoeProperties[StoryFoeGenerator.instance.TargetIndex]);
        }
    }
    private void OffBuffBanner()
    {
        for (int n = 0; n < StoryFoeGenerator.instance.currentFoeProperties.Count; n++)
        {
            // Runs for every current foe, whether or not that foe was under this banner.
            StoryFoeGenerator.instance.currentFoeProperties[n].ResetModdedStats();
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
    private void OnDisable()
    {
        if (spellCastRoll != null)
            StopCoroutine(spellCastRoll);
        OffBuffBanner();
    }
    public void AttachActiveEvent()
    {
        PlayerStatus.instance.Hex(transform);
    }

    /// <summary>
    /// Applies the banner when invoked; the roll loop in this class only casts Hex.
    /// </summary>
    public void AttachActiveEventSecond()
    {
        OnBuffBanner();
    }
    private IEnumerator SpellCastRoll()
    {
        while (gameObject.activeInHierarchy)
        {
            yield return new WaitForSeconds(Spell.a_Hex.castingTime * Random.Range(2.25f, 2.5f));
            // r is 1–9, so 7 of 9 rolls cast Hex after a 3.375–3.75 s wait.
            int r = Random.Range(1, 10);
            if(r <= 7)
                CastingSliderController.instance.SpellCast(Spell.a_Hex, transform, offset, AttachActiveEvent);
        }
    }
}
