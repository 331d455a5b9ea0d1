/*
 * Checks the game's numbers directly on PrefManager, CurrencyManager, StoryFoeProperty and the
 * status and casting controllers, after Continue has set a class and realm. Most tests stop the
 * hero first so his own hits and kills do not move the values being measured. They then call the
 * rule's method and compare the result, often to a fixed number of decimals because the values are
 * floats.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>The rules the game rests on: stats, the save, gold, damage, statuses and the story's lists.</summary>
public class RuleTests
{
    static StoryFoeGenerator Generator
    {
        get { return StoryFoeGenerator.instance; }
    }

    [Fact]
    public void ClassCoefficientsFlowIntoTheDerivedStats()
    {
        Continue(0);
        PrefManager pm = PrefManager.instance;
        // STR at level 1 has 62.5 phys and 7.5 crit chance, and one phys upgrade doubles the
        // damage to 125.
        Assert.Equal(62.5f, pm.StatGetPhysDamage());
        Assert.Equal(7.5f, pm.AdvStatGetCritChance());
        pm.UpgradeSetPhys(PrefManager.UPGRADE_TYPE.ONE);
        Assert.Equal(2 * 62.5f, pm.StatGetPhysDamage());
        // Halving physCoef brings level 2 back to 62.5, so the damage follows both the level and
        // the coefficient.
        pm.physCoef *= 0.5f;
        Assert.Equal(62.5f, pm.StatGetPhysDamage());
        pm.UpgradeSetRate(PrefManager.UPGRADE_TYPE.ONE);
        // One rate upgrade gives 1.1, compared to four decimals.
        Assert.Equal(1.1f, pm.StatGetAttackRate(), 4);
        // One extra-time level gives 2 seconds and a time left of 32, and one multistrike level
        // gives a 2 % chance.
        pm.AdvUpgradeSetExtraTime(PrefManager.UPGRADE_TYPE.ONE);
        Assert.Equal(2f, pm.AdvStatGetExtraTime());
        Assert.Equal(32f, pm.StatGetTimeLeft());
        pm.AdvUpgradeSetMultiChance(PrefManager.UPGRADE_TYPE.ONE);
        Assert.Equal(2f, pm.AdvStatGetMultiChance());

        Continue(1);
        pm = PrefManager.instance;
        // DEX has 15 crit chance, a cull chance of 10 rising by 2.25 per level, and a crit
        // modifier of 10.
        Assert.Equal(15f, pm.AdvStatGetCritChance());
        Assert.Equal(10f, pm.AdvStatGetCullChance());
        pm.AdvUpgradeSetCullChance(PrefManager.UPGRADE_TYPE.ONE);
        Assert.Equal(10f + 2.25f, pm.AdvStatGetCullChance());
        Assert.Equal(10f, pm.StatGetCritModifier());

        Continue(2);
        pm = PrefManager.instance;
        // INT has 50 phys but 62.5 elem, and a boss modifier of 15 rising by 2 per level. Its crit
        // chance rises by 1.5 per level, where STR's rises by 1.
        Assert.Equal(50f, pm.StatGetPhysDamage());
        Assert.Equal(62.5f, pm.StatGetElemDamage());
        Assert.Equal(15f, pm.AdvStatGetBossDmgModifier());
        pm.AdvUpgradeSetBoss(PrefManager.UPGRADE_TYPE.ONE);
        pm.AdvUpgradeSetCritChance(PrefManager.UPGRADE_TYPE.ONE);
        Assert.Equal(15f + 2f, pm.AdvStatGetBossDmgModifier());
        Assert.Equal(7.5f + 1.5f, pm.AdvStatGetCritChance());
    }

    [Fact]
    public void NewGameKeepsLanguageAndMute_DropsTheSaveAndTheProgress()
    {
        Fresh();
        PrefManager pm = PrefManager.instance;
        pm.SetLanguage((int)Localizations.LANGUAGE.JP);
        pm.SetMuted(1);
        pm.ConfirmKeystone(2);
        pm.PlusGold(30);
        pm.PlusRune(4);
        pm.UpgradeSetPhys(PrefManager.UPGRADE_TYPE.ONE);
        pm.AdvUpgradeSetBoss(PrefManager.UPGRADE_TYPE.ONE);
        pm.SetCurrentMap(2);
        pm.SetTutorialIsDone();
        pm.RecordPlayTime();

        // NewGame keeps language and mute and resets the rest: phys goes back to level 1 and play
        // time to zero. The reloaded menu then refuses Continue.
        pm.NewGame();
        Assert.Equal((int)Localizations.LANGUAGE.JP, pm.GetLanguage());
        Assert.True(pm.GetMuted());
        Assert.Equal(0, pm.GetGoldPref());
        Assert.Equal(0, pm.GetRunePref());
        Assert.Equal(1, pm.UpgradeGetPhys());
        Assert.Equal(0, pm.AdvUpgradeGetBoss());
        Assert.Equal(0, pm.GetCurrentMap());
        Assert.False(pm.GetTutorialIsDone());
        Assert.Equal("00:00:00", pm.ShowPlayTimeAsHHMMSS());
        Commands.Start();
        Assert.Equal("Continue is not interactable", Run("click Continue"));
    }

    [Fact]
    public void AKillPaysABasePlusAThousandthOfLifetimeGold_SpendingTakesIt()
    {
        Continue(0);
        Click("StopAttack");
        Wait(1);
        PrefManager pm = PrefManager.instance;
        int gold = pm.GetGoldPref();
        // Sets lifetime gold to exactly 10000.
        pm.PlusGoldOverall(10000 - pm.GetGoldOverallPref());

        // A kill pays 5 plus 10000 / 1000 = 10, so 15, added to both current and lifetime gold.
        CurrencyManager.instance.FarmGold();
        Assert.Equal(gold + 5 + 10, pm.GetGoldPref());
        Assert.Equal(10000 + 15, pm.GetGoldOverallPref());
        Assert.Equal((gold + 15).ToString(), Text("Gold"));
        // Spending 7 takes only current gold: gold + 15 − 7 = gold + 8, while lifetime gold stays
        // at 10015.
        CurrencyManager.instance.SpendGold(7);
        Assert.Equal(gold + 8, pm.GetGoldPref());
        Assert.Equal(10015, pm.GetGoldOverallPref());
        Assert.Equal((gold + 8).ToString(), Text("Gold"));
    }

    [Fact]
    public void AStrongHerosFloorTakesTwoWaves_ItsPanelHoldsTheTimeBarFull()
    {
        Continue(0, physLevels: 60, rateLevels: 20);
        Slider time = Get<Slider>("TimeSlider");
        for (int floor = 1; floor <= 3; floor++)
        {
            int waves = 0;
            bool fighting = false;
            // Counts each change of IsStart from false to true as a new wave, checking once a
            // frame for up to 60 seconds.
            for (float t = 0; !Shown("AdvStatPanel"); t += Engine.frameTime)
            {
                Assert.True(t < 60, "no end of floor " + floor);
                if (GameManager.instance.IsStart && !fighting)
                    waves++;
                fighting = GameManager.instance.IsStart;
                Wait(Engine.frameTime);
            }
            Assert.Equal(2, waves);
            // By the end of floor n, n runes have been paid.
            Assert.Equal(floor, PrefManager.instance.GetRunePref());
            // Three seconds on the panel must leave the bar at its maximum.
            Wait(3);
            Assert.Equal(time.maxValue, time.value);
            Click("ToNextLevel");
        }
    }

    [Fact]
    public void StoryDialogueFollowsTheRealmOfTheBossJustBeaten_AndClosesAfterItsLastLine()
    {
        Continue(0);
        Localizations texts = Localizations.instance;
        // Each realm maps to the story of the boss beaten in it, and setting emap before showing
        // the dialogue picks that list.
        var lists = new Dictionary<StoryFoeGenerator.EMAP, List<string>>
        {
            { StoryFoeGenerator.EMAP.MIDGAR, texts.banditDial },
            { StoryFoeGenerator.EMAP.JOTUN, texts.utgardDial },
            { StoryFoeGenerator.EMAP.SVART, texts.dbodyDial },
            { StoryFoeGenerator.EMAP.NIFL, texts.nidhoggDial },
            { StoryFoeGenerator.EMAP.MUSPEL, texts.surtDial },
            { StoryFoeGenerator.EMAP.REALHEL, texts.baldrDial },
        };
        foreach (KeyValuePair<StoryFoeGenerator.EMAP, List<string>> realm in lists)
        {
            Generator.emap = realm.Key;
            Generator.combatDialogue.SetActive(true);
            Assert.Equal(realm.Value[0], Text("CombatLine"));
            // Each click shows the next line, and one click after the last line closes the
            // dialogue.
            for (int i = 1; i < realm.Value.Count; i++)
            {
                Click("CombatDialogue");
                Assert.Equal(realm.Value[i], Text("CombatLine"));
            }
            Click("CombatDialogue");
            Assert.False(Shown("CombatDialogue"));
        }
    }

    [Fact]
    public void AHitIsPhysPlusElemThroughResistances_CritBossCullThornsAndMultistrikeAddToIt()
    {
        Continue(0, map: 1);
        Click("StopAttack");
        PrefManager pm = PrefManager.instance;
        // A crit chance of 0 keeps the first hits plain.
        pm.critChanceDefault = 0;
        // Jotun prefab 3 with 1000 health, made the target so that GetDamage strikes it.
        StoryFoeProperty foe = Spawn(Generator.jotunFoePrefabs[3], 1000);
        Generator.TargetIndex = Generator.currentFoeProperties.IndexOf(foe);

        // STR: weapon 10 phys and 8 elem, each raised by 62.5 %.
        foe.GetDamage();
        // 10 × 1.625 = 16.25 phys and 8 × 1.625 = 13 elem. With physResist 0.5, phys falls to
        // 8.125 and elem stays the same.
        Assert.Equal(1000 - 16.25f - 13f, foe.Health, 3);
        foe.Health = 1000;
        foe.physResist = 0.5f;
        foe.GetDamage();
        Assert.Equal(1000 - 8.125f - 13f, foe.Health, 3);

        foe.Health = 1000;
        // A sure crit multiplies the hit by 1.1, the crit modifier of 10 taken as a percentage:
        // (8.125 + 13) × 1.1.
        pm.critChanceDefault = 100;
        foe.GetDamage();
        Assert.Equal(1000 - (8.125f + 13f) * 1.1f, foe.Health, 3);
        pm.critChanceDefault = 0;

        foe.Health = 1000;
        foe.FoeType = StoryFoeProperty.FOE_TYPE.BOSS;
        // Against a boss, a boss modifier of 20 makes the hit × 1.2.
        pm.bossDefault = 20;
        foe.GetDamage();
        Assert.Equal(1000 - (8.125f + 13f) * 1.2f, foe.Health, 3);
        foe.FoeType = StoryFoeProperty.FOE_TYPE.NORMAL;

        Slider time = TimeManager.instance.slider;
        time.value = 10;
        foe.IsThorn = true;
        foe.GetDamage();
        // With thorns, the bar set to 10 ends at 10 − 0.35 + 2 × maxValue × 0.011.
        Assert.Equal(10 - 0.35f + 2 * time.maxValue * 0.011f, time.value, 3);
        foe.IsThorn = false;

        // A cull chance of 99 here ends the foe at once: it is hidden and leaves the wave list.
        pm.cullChanceDefault = 99;
        foe.GetDamage();
        Assert.False(foe.gameObject.activeSelf);
        Assert.DoesNotContain(foe, Generator.currentFoeProperties);

        foe = Spawn(Generator.jotunFoePrefabs[3], 100000);
        Generator.TargetIndex = Generator.currentFoeProperties.IndexOf(foe);
        pm.cullChanceDefault = 0;
        // Multistrike is raised level by level to 100 %. Within 0.35 s at least four hits of 29.25
        // must land, leaving 100000 − 117 = 99883 or less.
        while (pm.AdvStatGetMultiChance() < 100)
            pm.AdvUpgradeSetMultiChance(PrefManager.UPGRADE_TYPE.ONE);
        foe.GetDamage();
        Wait(0.35f);
        Assert.True(foe.Health <= 100000 - 4 * (16.25f + 13f));
    }

    [Fact]
    public void StatusEffects_FreezeStopsTime_ThreatHalvesDamage_OnceWhenTheyOverlap_BurnDoublesTheDrain_EachEndsWithItsBar()
    {
        Continue(1, map: 1);
        Until(() => GameManager.instance.IsStart, 10, "the fight");
        Click("StopAttack");
        StatusSliderController status = StatusSliderController.instance;
        Slider time = TimeManager.instance.slider;

        // Freeze sets timeMod to 0 and halts the hero, and the bar then holds still for a second.
        status.OnFreeze();
        Assert.Equal(0, TimeManager.instance.timeMod);
        Assert.False(PlayerAttack.instance.playerAnimation.isPlaying);
        float frozen = time.value;
        Wait(1);
        Assert.Equal(frozen, time.value);
        // Even after a second freeze, the freeze ends within 3 seconds and timeMod returns to 0.9.
        status.OnFreeze();
        Until(() => !Shown("freeze"), 3, "the second freeze's end");
        Assert.Equal(0.9f, TimeManager.instance.timeMod);
        Assert.True(PlayerAttack.instance.playerAnimation.isPlaying);

        float phys = PrefManager.instance.StatGetPhysDamage();
        // Three overlapping threats, one of them uber, halve phys only once.
        status.OnThreat();
        status.OnUberThreat();
        status.OnThreat();
        Assert.Equal(phys / 2, PrefManager.instance.StatGetPhysDamage());
        Until(() => !Shown("threat"), 3, "the threat's end");
        Assert.Equal(phys, PrefManager.instance.StatGetPhysDamage());

        // Burn doubles the drain: at timeMod 0.9 the bar loses 1.8 in a second, and 0.9 once the
        // burn has ended, compared to one decimal.
        status.OnBurn();
        float burning = time.value;
        Wait(1);
        Assert.Equal(burning - 0.9f * 2, time.value, 1);
        Until(() => !Shown("burn"), 2, "the burn's end");
        float burnt = time.value;
        Wait(1);
        Assert.Equal(burnt - 0.9f, time.value, 1);

        time.value = 10;
        // ChargeTime takes 2 off the bar, from 10 to 8.
        TimeManager.instance.ChargeTime();
        Assert.Equal(8, time.value, 3);
    }

    [Fact]
    public void AFourthCastTakesOverTheFirstBarAndDropsItsSpell_SurtSpeaksHisMissLineOnlyOnAMiss()
    {
        Continue(1, map: 4);
        StoryFoeProperty caster = Spawn(Generator.jotunFoePrefabs[3], 1000);
        int first = 0, fourth = 0;
        CastingSliderController bars = CastingSliderController.instance;
        // Four casts come from one caster. The fourth takes over the first bar, so within 1.2 s
        // only the fourth's callback runs and the first's never does.
        bars.SpellCast(Spell.a_Charge, caster.transform, caster.offset, () => first++);
        bars.SpellCast(Spell.a_Charge, caster.transform, caster.offset, () => { });
        bars.SpellCast(Spell.a_Charge, caster.transform, caster.offset, () => { });
        bars.SpellCast(Spell.a_Charge, caster.transform, caster.offset, () => fourth++);
        Wait(1.2f);
        Assert.Equal(1, fourth);
        Assert.Equal(0, first);

        StoryFoeProperty surt = Spawn(Generator.bosses[4], 100000);
        // Forty hits: Say is hidden before each one and must show exactly when a hit left Surt's
        // health unchanged.
        for (int tap = 0; tap < 40; tap++)
        {
            SayController.instance.say.SetActive(false);
            float health = surt.Health;
            surt.GetDamage();
            Assert.Equal(surt.Health == health, Shown("Say"));
        }
    }

    [Fact]
    public void SnowyWolfCastsFreeze()
    {
        Continue(1, map: 3);
        // Nifl prefab 2 has 100000 health so it stays alive, and it must show a freeze bar of its
        // own within 100 seconds.
        StoryFoeProperty wolf = Spawn(Generator.niflFoePrefabs[2], 100000);
        string freeze = Localizations.instance.GetLocalText("a_freeze", Localizations.TYPE.ACTIVE);
        Until(() => Array.Exists(CastingSliderController.instance.sliderComponent, b => b.gameObject.activeSelf && b.myCaster == wolf.gameObject && b.t.text == freeze), 100, "the wolf's freeze");
    }
}
