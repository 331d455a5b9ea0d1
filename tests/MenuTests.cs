/*
 * Drives the menu scene through the same Play helpers as the game tests, with Fresh starting each
 * case from an empty save. Quitting is checked through Commands.quit. Language and mute are
 * checked through PrefManager, the shown texts, the fonts and the music source.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Play;

/// <summary>The menu.</summary>
public class MenuTests
{
    [Fact]
    public void MenuStartsLocalisedWithLogoAndMusic_QuitAndEscapeEndTheProgram()
    {
        // With no language saved the menu is in Korean, shows the logo_kr logo and plays the bgm
        // clip.
        Fresh();
        Assert.Equal("새로운 시작", Text("menu_new_game"));
        Assert.Equal("logo_kr", Get<Image>("Logo").sprite.name);
        Assert.True(AudioBGM.instance.source.isPlaying);
        Assert.Equal("bgm", AudioBGM.instance.source.clip.name);

        Click("Quit");
        // Quit only sets Commands.quit, and a new Fresh clears it, so the Escape key can be
        // checked the same way.
        Assert.True(Commands.quit);

        Fresh();
        Assert.False(Commands.quit);
        Run("key Escape");
        Assert.True(Commands.quit);
    }

    [Fact]
    public void NewGameWipesTheSave_StoresTheClass_AndGoesThroughTheCutSceneToTheGame()
    {
        Fresh();
        // Gold and map are set first so the new game has a save to wipe.
        PrefManager.instance.PlusGold(50);
        PrefManager.instance.SetCurrentMap(3);

        Click("NewGame");
        Assert.True(Shown("Classes"));
        Click("DexStart");
        // The class button wipes gold and map at once and saves DEX as the keystone.
        Assert.Equal(0, PrefManager.instance.GetGoldPref());
        Assert.Equal(0, PrefManager.instance.GetCurrentMap());
        Assert.Equal(PassiveManager.KS.DEX, PrefManager.instance.GetKeystone());

        // Five seconds into the cut scene the skip label is shown in Korean.
        Wait(5);
        Assert.Equal("넘어가기", Text("ui_skip"));
        Click("Skip");
        Until(() => Shown("StoryFoeGenerator"), 10, "the game scene");
    }

    [Fact]
    public void ContinueIsOnlyForASave_AndLoadsTheSavedRealm()
    {
        Fresh();
        Assert.Equal("Continue is not interactable", Run("click Continue"));

        // keystone 2 is INT and map 1 is Jotunheim.
        Continue(keystone: 2, map: 1);
        Assert.Equal(StoryFoeGenerator.EMAP.JOTUN, StoryFoeGenerator.instance.emap);
        Assert.Equal(PassiveManager.KS.INT, PrefManager.instance.GetKeystone());
    }

    [Fact]
    public void LanguageButtonsSaveTheChoiceAndReloadTheMenuInIt()
    {
        Fresh();
        Click("EN");
        // Each language click reloads the menu, and five seconds are waited for it.
        Wait(5);
        Assert.Equal((int)Localizations.LANGUAGE.EN, PrefManager.instance.GetLanguage());
        Assert.Equal("NEW GAME", Text("menu_new_game"));
        Assert.Equal("logo_global", Get<Image>("Logo").sprite.name);
        // English leaves the text's font null, while JP and CN set the built-in Arial.ttf.
        Assert.Null(Get<Text>("menu_new_game").font);

        Click("JP");
        Wait(5);
        Assert.Equal("新たなスタート", Text("menu_new_game"));
        Assert.Equal("Arial.ttf", Get<Text>("menu_new_game").font.name);
        string[] deathKeys = { "ui_click", "ui_you_are_dead", "ui_revive_at" };
        // The three death texts are read in Japanese so that CN can be shown to give different
        // ones.
        string[] japanese = System.Array.ConvertAll(deathKeys, key => Localizations.instance.GetLocalText(key, Localizations.TYPE.UI));

        Click("CN");
        Wait(5);
        Assert.Equal("新游戏", Text("menu_new_game"));
        Assert.Equal("Arial.ttf", Get<Text>("menu_quit").font.name);
        for (int i = 0; i < deathKeys.Length; i++)
            Assert.NotEqual(japanese[i], Localizations.instance.GetLocalText(deathKeys[i], Localizations.TYPE.UI));

        Click("KR");
        Wait(5);
        Assert.Equal("새로운 시작", Text("menu_new_game"));
    }

    [Fact]
    public void MuteToggleIsSavedAndMutesTheMusic()
    {
        Fresh();
        Assert.False(AudioBGM.instance.source.mute);
        // Turning the toggle off mutes: the command answers Mute off, the source mutes and the
        // choice is saved.
        Assert.Equal("Mute off", Run("toggle Mute"));
        Assert.True(AudioBGM.instance.source.mute);
        Assert.True(PrefManager.instance.GetMuted());

        // Commands.Start reloads the menu, which reads the saved mute back into both the source
        // and the toggle.
        Commands.Start();
        Assert.True(AudioBGM.instance.source.mute);
        Assert.False(Get<Toggle>("Mute").isOn);
        Run("toggle Mute");
        Assert.False(AudioBGM.instance.source.mute);
        Assert.False(PrefManager.instance.GetMuted());
    }

    [Fact]
    public void CreditsOpenAndTheirButtonClosesThem()
    {
        Fresh();
        Click("Credit");
        Assert.True(Shown("CreditPanel"));
        Click("CloseCredit");
        Assert.False(Shown("CreditPanel"));
    }
}
