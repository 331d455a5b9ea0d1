/*
 * Plays the game scene end to end through the Play helpers. Each test first sets its own start
 * with NewGame, Tutorial or Continue, because all tests share the same static singletons. It then
 * drives the game by clicking named objects, running text commands and letting time pass with Wait
 * and Until. Last, it checks StoryFoeGenerator, PrefManager, TimeManager and the other controllers
 * against the texts and sliders on screen. Until takes a condition, a time limit and a label
 * naming what was awaited.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>The game.</summary>
public class GameTests
{
    /// <summary>
    /// Read through instance on every use rather than stored, so whatever instance holds after a
    /// restart or a new Continue is the one checked.
    /// </summary>
    static StoryFoeGenerator Generator
    {
        get { return StoryFoeGenerator.instance; }
    }

    [Fact]
    public void TutorialTalksFadesIntoTheForestWithTheBear_ThenStartsTheRealGame()
    {
        // The argument names the class button that is clicked, as DexStart is in the menu tests.
        NewGame("StrStart");
        Assert.Equal(Localizations.instance.tutoDial[0], Text("CombatLine"));
        Click("CombatDialogue");
        Click("CombatDialogue");
        Assert.Equal(Localizations.instance.tutoDial[2], Text("CombatLine"));
        Until(() => Shown("TutorialBear(Clone)"), 5, "the tutorial bear");

        // How many lines remain is not fixed here, so the loop clicks every 0.2 seconds until the
        // dialogue hides.
        while (Shown("CombatDialogue"))
        {
            // Run hands back a refused click as text, as the upgrade tests check, so a click the
            // dialogue refuses between lines does not end the loop.
            Run("click CombatDialogue");
            Wait(0.2f);
        }
        Assert.True(PrefManager.instance.GetTutorialIsDone());
        // The ?. lets the wait begin while the foe list is still null.
        Until(() => Generator.currentFoeProperties?.Count > 0, 10, "the first wave");
    }

    [Fact]
    public void WavesOfTheRealmAreFoughtForGold_ThenARuneAndTheChoiceLeadToTheNextFloor()
    {
        Tutorial();
        Assert.Equal(StoryFoeGenerator.EMAP.MIDGAR, Generator.emap);
        Assert.Contains(Generator.currentFoeProperties[0].defaultName, new[] { "fox", "chicken", "rat", "bear" });
        Until(() => PrefManager.instance.GetGoldPref() > 0, 30, "a kill's gold");
        // The end of the first floor pays one rune and opens the choice panel, while MapSlider
        // still reads 0 until the player moves on.
        Until(() => Shown("AdvStatPanel"), 60, "the advanced-stat choice after the floor");
        Assert.Equal(1, PrefManager.instance.GetRunePref());
        Assert.Equal(0, Get<Slider>("MapSlider").value);

        // ToNextLevel moves MapSlider from 0 to 1 at once, before the next wave arrives.
        Click("ToNextLevel");
        Assert.Equal(1, Get<Slider>("MapSlider").value);
        Until(() => Generator.currentFoeProperties.Count > 0 && GameManager.instance.IsStart, 10, "the next floor's wave");
    }

    [Fact]
    public void ChangeTargetMovesToTheNextFoe_StopAttackHoldsTheKillsUntilResumed()
    {
        // The first argument picks the class, and 0 is STR, as the class-ability and class-icon
        // checks show.
        Continue(0);
        Until(() => Generator.currentFoeProperties.Count >= 2 && GameManager.instance.IsStart, 60, "a wave of two foes");
        // StopAttack toggles: this click halts the hero's attacks and the later one resumes them.
        Click("StopAttack");
        Wait(1);
        int gold = PrefManager.instance.GetGoldPref();

        // With the second foe targeted, TargetIndex is 1, FoeName shows its name, and the Target
        // marker sits at the foe's y plus its offset, compared to three decimals.
        Click("ChangeTarget");
        StoryFoeProperty second = Generator.currentFoeProperties[1];
        Assert.Equal(1, Generator.TargetIndex);
        Assert.Equal(second.displayName, Text("FoeName"));
        Assert.Equal(second.transform.position.y + second.offset, Get<CurrentTargetController>("Target").transform.position.y, 3);
        // Five stopped seconds must pay no gold, so no kill may happen while the hero is halted.
        Wait(5);
        Assert.Equal(gold, PrefManager.instance.GetGoldPref());

        Click("StopAttack");
        Until(() => PrefManager.instance.GetGoldPref() > gold, 20, "a kill once the attack resumes");
    }

    [Fact]
    public void TimeBarDrainsWarnsAt35PercentKillsAtZero_RestartIsTheRealmsFirstFloor()
    {
        // map: 1 starts in Jotunheim, which the restart must keep.
        Continue(0, map: 1);
        Until(() => GameManager.instance.IsStart, 10, "the fight");
        Click("StopAttack");
        Slider time = Get<Slider>("TimeSlider");
        float before = time.value;
        Wait(1);
        Assert.True(time.value < before);

        // The warning comes only once the bar is at or below 35 % of its maximum, and the watch
        // animation then plays.
        Until(() => TimeManager.instance.isWarned, 30, "the warning");
        Assert.True(time.value <= time.maxValue * 0.35f);
        Assert.True(TimeManager.instance.watch.isPlaying);
        // An empty bar kills the hero: DeadPanel shows and Status is hidden.
        Until(() => Shown("DeadPanel"), 30, "death");
        Assert.False(Shown("Status"));

        Click("Restart");
        Until(() => Shown("StoryFoeGenerator") && !Shown("DeadPanel"), 10, "the restart");
        Assert.Equal(StoryFoeGenerator.EMAP.JOTUN, Generator.emap);
        Assert.Equal(0, Get<Slider>("MapSlider").value);
        // time still refers to the slider read before the restart, and its maxValue is the level
        // the new TimeSlider must be refilled to.
        Assert.Equal(time.maxValue, Get<Slider>("TimeSlider").value);
    }

    [Fact]
    public void AFoeCastsABarThenAProjectileWhoseStatusLandsOnTheHero()
    {
        Continue(1, map: 1);
        Click("StopAttack");
        // The wave's casters are silenced, so no fourth cast takes the bash's bar over and drops it.
        Until(() => GameManager.instance.IsStart, 10, "the wave");
        // Every wave foe has turned off whichever of its components implements IHasActive.
        foreach (StoryFoeProperty foe in Generator.currentFoeProperties)
            if (foe.GetComponent<IHasActive>() is MonoBehaviour ability)
                ability.enabled = false;
        // Spawn's second argument is the foe's health, and index 3 of the Midgar list is the bear
        // whose BearAbility is turned off further down.
        StoryFoeProperty bear = Spawn(Generator.midgarFoePrefabs[3], 1000);
        string bash = Localizations.instance.GetLocalText("a_bear_bash", Localizations.TYPE.ACTIVE);
        // True while any shown casting bar carries the bash's name in the current language.
        bool Bashing() => Array.Exists(CastingSliderController.instance.sliderComponent, c => c.gameObject.activeSelf && c.t.text == bash);
        Until(Bashing, 20, "the bash casting bar");
        // The end of the bar sends a projectile. The stun it carries then halts the hero's
        // animation until the stun wears off, within three seconds.
        Until(() => Array.Exists(CastingObjectController.instance.casts, c => c.activeSelf), 5, "the projectile");
        Until(() => Shown("stun"), 10, "the stun on the hero");
        Assert.False(PlayerAttack.instance.playerAnimation.isPlaying);
        Until(() => !Shown("stun"), 3, "the stun's end");
        Assert.True(PlayerAttack.instance.playerAnimation.isPlaying);

        // A bear whose ability is turned off, while it stays on the field, casts no more.
        Until(() => !Bashing(), 5, "no bash bar");
        bear.GetComponent<BearAbility>().enabled = false;
        // Checks ten seconds in all, once every 0.1 seconds, waiting after each check.
        for (int i = 0; i < 100; i++, Wait(0.1f))
            Assert.False(Bashing(), "a bash cast after the bear's ability was turned off");
    }

    [Fact]
    public void TappingAProjectileInItsWindowCancelsTheSpellAndEnrages_AStopDuringTheRageHolds()
    {
        Continue(1);
        // 100000 health keeps the bear alive, so it goes on casting while the test waits for an
        // open projectile.
        Spawn(Generator.midgarFoePrefabs[3], 100000);
        // An open projectile that is not about to reach the hero in the tap's own frame.
        CastingObjectHelper Open() => Array.Find(CastingObjectController.instance.castHelper,
            h => h.click.activeInHierarchy && h.transform.position.x > h.target.position.x + 1);
        Until(() => Open() != null && GameManager.instance.IsStart, 30, "a projectile's tap window in a fight");
        string name = Open().name;

        // The tap command answers "tapped" with the name and hides the projectile. The rage then
        // sets the attack animation speed to twice the attack rate.
        Assert.Equal("tapped " + name, Run("tap " + name));
        Assert.False(Shown(name));
        Assert.Equal(PrefManager.instance.StatGetAttackRate() * 2, PlayerAttack.instance.animAttackSpeed.speed);

        Click("StopAttack");
        // The target's health may not fall during five stopped seconds, even while the rage still
        // runs.
        StoryFoeProperty target = Generator.currentFoeProperties[Generator.TargetIndex];
        float health = target.Health;
        Wait(5);
        Assert.True(target.Health >= health, "the stopped hero hit his target after the rage");
        Click("StopAttack");
        Until(() => target.Health < health, 10, "the hero's attack once resumed");
    }

    [Fact]
    public void ClassAbilities_StrStopsTime_DexDoublesCritDamage_IntSilencesOnlyTheTarget()
    {
        // The three classes in turn: each Continue switches to the class given, 0 STR, 1 DEX, 2
        // INT.
        Continue(0);
        Click("Ability");
        // STR's ability sets timeMod to 0, and a little over five seconds later it is back at 0.8.
        Assert.Equal(0, TimeManager.instance.timeMod);
        Wait(5.1f);
        Assert.Equal(0.8f, TimeManager.instance.timeMod);

        Continue(1);
        Click("Ability");
        // DEX's ability doubles the crit modifier from 10 to 20 for about as long.
        Assert.Equal(2 * 10f, PrefManager.instance.StatGetCritModifier());
        Wait(5.1f);
        Assert.Equal(10f, PrefManager.instance.StatGetCritModifier());

        Continue(2);
        // The hero is stopped so that neither bear dies before its bar is checked.
        Click("StopAttack");
        StoryFoeProperty target = Spawn(Generator.midgarFoePrefabs[1], 1000);
        StoryFoeProperty other = Spawn(Generator.midgarFoePrefabs[1], 1000);
        // The marker goes on the first bear, and the second bear is the control, so only the
        // targeted caster's bar may close.
        CurrentTargetController.instance.MoveTo(target.transform, target.offset);
        CastingSliderController.instance.SpellCast(Spell.a_Bear_Bash, target.transform, target.offset, PlayerStatus.instance.UberThreat);
        CastingSliderController.instance.SpellCast(Spell.a_Bear_Bash, other.transform, other.offset, PlayerStatus.instance.UberThreat);
        Click("Ability");
        CastingSliderOnEnable[] bars = CastingSliderController.instance.sliderComponent;
        Assert.False(Array.Exists(bars, b => b.gameObject.activeSelf && b.myCaster == target.gameObject));
        Assert.True(Array.Exists(bars, b => b.gameObject.activeSelf && b.myCaster == other.gameObject));
    }

    [Fact]
    public void GoldBuysUpgradesAtRisingCosts_TabsStatsFoldMenuAndClassIconShowThem()
    {
        Continue(0);
        Click("StopAttack");
        Wait(1);
        // Tops gold up to exactly 39, whatever the earlier kills paid.
        PrefManager.instance.PlusGold(39 - PrefManager.instance.GetGoldPref());
        Assert.Equal("str_icon", Get<Image>("ClassIcon").sprite.name);

        // Phys level 2 costs 7, so 39 becomes 32, and the next level is shown at 14. The
        // crit-modifier upgrade then takes 25, leaving 7, too little for 14.
        Click("Upgrade");
        Assert.Equal("7", Text("t_PhysCost"));
        // UpgradeRate stays refused even with 39 gold.
        Assert.Equal("UpgradeRate is not interactable", Run("click UpgradeRate"));
        Click("UpgradePhys");
        Assert.Equal(32, PrefManager.instance.GetGoldPref());
        Assert.Equal("32", Text("Gold"));
        Assert.Equal("14", Text("t_PhysCost"));
        Assert.EndsWith("2", Text("t_PhysLevel"));
        Click("UpgradeCritMod");
        Assert.Equal(7, PrefManager.instance.GetGoldPref());
        Assert.Equal("UpgradePhys is not interactable", Run("click UpgradePhys"));
        Click("StopAttack");
        Until(() => Get<Button>("UpgradePhys").interactable, 30, "kills paying for the next level");
        Assert.True(PrefManager.instance.GetGoldPref() >= 14);

        // On the Combat tab the upgrade tab hides and phys reads 125, twice STR's 62.5 at level 1.
        Click("Combat");
        Assert.False(Shown("UpgradeTab"));
        Assert.Equal("125", Text("t_BStat_Phys"));

        // Each MenuButton click swaps the FoldMenu clip between unfold and fold.
        Click("MenuButton");
        Animation fold = Get<Animation>("FoldMenu");
        Assert.Equal("OpenMenuUnfold", fold.clip.name);
        Assert.True(fold.isPlaying);
        Click("MenuButton");
        Assert.Equal("OpenMenuFold", fold.clip.name);
    }

    [Fact]
    public void RunesBuyAdvancedStats_ARewardedVideoPaysOneUpgrade()
    {
        Continue(0);
        // The two runes given here plus the one the floor pays make 3.
        PrefManager.instance.PlusRune(2);
        Until(() => Shown("AdvStatPanel"), 60, "the advanced-stat choice");
        Assert.Equal(3, PrefManager.instance.GetRunePref());

        // One advanced crit level costs 2 runes and adds 1 to STR's 7.5. With 1 rune left, AdvBoss
        // is refused.
        Click("AdvCrit");
        Assert.Equal(1, PrefManager.instance.GetRunePref());
        Assert.EndsWith("1", Text("AdvCritLevel"));
        Assert.Equal(7.5f + 1f, PrefManager.instance.AdvStatGetCritChance());
        Assert.Equal("AdvBoss is not interactable", Run("click AdvBoss"));

        // The video pays 2 runes, enough for one upgrade, and its button is refused afterwards.
        Click("ViewAd");
        Assert.Equal(3, PrefManager.instance.GetRunePref());
        Assert.Equal("ViewAd is not interactable", Run("click ViewAd"));
        Click("AdvTime");
        Assert.Equal(1, PrefManager.instance.AdvUpgradeGetExtraTime());
    }

    [Fact]
    public void ABossIsWarnedOfSpeaksDiesToStoryAndOpensTheNextRealm()
    {
        // 40 phys and 20 rate levels let the hero kill the boss within the time limits.
        Continue(0, physLevels: 40, rateLevels: 20);
        // Setting CurrentLevel to 4 brings on the boss, as the warning awaited next shows.
        Generator.CurrentLevel = 4;
        Until(() => Shown("BossWarning"), 30, "the boss warning");
        Assert.Equal(Localizations.instance.GetLocalText("bandit", Localizations.TYPE.UI), Text("BossTip"));
        Until(() => Shown("bandit(Clone)") && Shown("Say"), 10, "the bandit's greeting");
        Assert.False(string.IsNullOrEmpty(Text("SayText")));

        // The boss's death opens the bandit's story and saves map 1, the next realm.
        Until(() => Shown("CombatDialogue"), 60, "the story after the boss's death");
        Assert.Equal(1, PrefManager.instance.GetCurrentMap());
        Assert.Equal(Localizations.instance.banditDial[0], Text("CombatLine"));
        Click("CombatDialogue");
        Click("CombatDialogue");
        Until(() => Shown("AdvStatPanel"), 5, "the three runes' choice");
        Assert.Equal(3, PrefManager.instance.GetRunePref());
        Click("ToNextLevel");
        Assert.Equal(StoryFoeGenerator.EMAP.JOTUN, Generator.emap);
        Until(() => Generator.currentFoeProperties.Count > 0, 10, "Jotunheim's wave");
    }

    [Fact]
    public void HelRouteEndsTheGame_TheEndingShowsPlayTimeAndItsButtonWipesProgress()
    {
        // map: 4 starts in Surt's realm with 60 phys levels, and floor 4 again brings on its boss.
        Continue(0, map: 4, physLevels: 60);
        Generator.CurrentLevel = 4;
        Until(() => Shown("CombatDialogue"), 90, "the story after Surt");
        Assert.Equal(Localizations.instance.surtDial[0], Text("CombatLine"));
        // Clicks through the story with no waits, however many lines it has.
        while (Shown("CombatDialogue"))
            Click("CombatDialogue");
        Until(() => Shown("AdvStatPanel"), 5, "the choice after Surt");
        Click("ToNextLevel");
        Assert.Equal(StoryFoeGenerator.EMAP.HELL, Generator.emap);
        Assert.Equal(MapInfoStatic.helheim.name, Text("MapName"));

        Until(() => Shown("CombatDialogue"), 90, "the story after the false Baldr");
        Assert.Equal(Localizations.instance.baldrDial[0], Text("CombatLine"));
        while (Shown("CombatDialogue"))
            Click("CombatDialogue");
        Until(() => Shown("hel(Clone)"), 20, "Hel");

        string baldr = Localizations.instance.GetLocalText("baldr", Localizations.TYPE.FOE);
        // The ending must show within 120 seconds. While Baldr is on the field, the target is
        // switched until FoeName shows him, using Run so a refused switch does not stop the loop.
        for (float t = 0; !Shown("EndingPanel"); t += 0.2f)
        {
            Assert.True(t < 120, "no ending");
            if (Shown("baldr(Clone)") && Text("FoeName") != baldr)
                Run("click ChangeTarget");
            Wait(0.2f);
        }
        // PlayTime must equal the saved play time in the form hh:mm:ss.
        Assert.Equal(PrefManager.instance.ShowPlayTimeAsHHMMSS(), Text("PlayTime"));
        Assert.Matches(@"^\d\d:\d\d:\d\d$", Text("PlayTime"));

        // The ending's button wipes the save: Continue is refused, the map is 0 and phys is back
        // at level 1.
        Click("Ending");
        Until(() => Shown("NewGame"), 10, "the menu");
        Assert.Equal("Continue is not interactable", Run("click Continue"));
        Assert.Equal(0, PrefManager.instance.GetCurrentMap());
        Assert.Equal(0, PrefManager.instance.UpgradeGetPhys() - 1);
    }

    [Fact]
    public void PauseStopsTime_ResumeGoesOn_MainMenuFromPauseLoadsTheMenu()
    {
        Continue(0);
        Until(() => GameManager.instance.IsStart, 10, "the fight");
        // Pausing sets timeScale to 0, and the time bar then holds still for two seconds.
        Click("Pause");
        Assert.True(Shown("PausePanel"));
        Assert.Equal(0, Time.timeScale);
        float time = Get<Slider>("TimeSlider").value;
        Wait(2);
        Assert.Equal(time, Get<Slider>("TimeSlider").value);

        Click("Resume");
        Assert.False(Shown("PausePanel"));
        Assert.Equal(1, Time.timeScale);

        Click("Pause");
        // Leaving through MainMenu sets timeScale back to 1 right away, before the menu has
        // loaded.
        Click("MainMenu");
        Assert.Equal(1, Time.timeScale);
        Until(() => Shown("NewGame"), 10, "the menu");
    }
}
