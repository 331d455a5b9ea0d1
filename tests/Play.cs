using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is global: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the host's scenes with the commands a player types.</summary>
static class Play
{
    /// <summary>The menu of a fresh install: no save.</summary>
    public static void Fresh()
    {
        PlayerPrefs.DeleteAll();
        Commands.Start();
    }

    public static string Run(string line)
    {
        return Commands.Run(line);
    }

    public static void Click(string name)
    {
        Assert.Equal("clicked " + name, Commands.Run("click " + name));
    }

    public static void Wait(float seconds)
    {
        Commands.Run("wait " + seconds.ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>Waits in tenths of a second until the condition holds; fails after that many seconds.</summary>
    public static void Until(Func<bool> condition, float seconds, string what)
    {
        for (float t = 0; !condition(); t += 0.1f)
        {
            Assert.True(t < seconds, "not seen in " + seconds + " s: " + what);
            Wait(0.1f);
        }
    }

    public static T Get<T>(string name) where T : class
    {
        return GameObject.Find(name)?.GetComponent<T>();
    }

    public static string Text(string name)
    {
        return Get<Text>(name)?.text;
    }

    public static bool Shown(string name)
    {
        return GameObject.Find(name) != null;
    }

    /// <summary>A new game of that class, through the cut scene, to the first line of the tutorial.</summary>
    public static void NewGame(string classButton)
    {
        Fresh();
        Click("NewGame");
        Click(classButton);
        Wait(5);
        Click("Skip");
        Until(() => Shown("CombatDialogue"), 10, "the tutorial's first line");
    }

    /// <summary>Taps through the tutorial's lines into the real game.</summary>
    public static void Tutorial(string classButton = "StrStart")
    {
        NewGame(classButton);
        while (Shown("CombatDialogue"))
        {
            Run("click CombatDialogue");
            Wait(0.2f);
        }
        Until(() => StoryFoeGenerator.instance.currentFoeProperties?.Count > 0, 10, "the first wave");
    }

    /// <summary>A foe of that prefab enters the fight as a pooled foe does: copied, then disabled and enabled again.</summary>
    public static StoryFoeProperty Spawn(GameObject prefab, float health)
    {
        GameObject foe = UnityEngine.Object.Instantiate(prefab);
        foe.SetActive(false);
        foe.SetActive(true);
        foe.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.65f, 0.6f, 10));
        StoryFoeProperty property = foe.GetComponent<StoryFoeProperty>();
        property.maxHealth = health;
        property.Health = health;
        return property;
    }

    /// <summary>A saved game after the tutorial, continued from the menu: class 0 STR, 1 DEX, 2 INT.</summary>
    public static void Continue(int keystone, int map = 0, int physLevels = 0, int rateLevels = 0)
    {
        Fresh();
        PrefManager.instance.ConfirmKeystone(keystone);
        PrefManager.instance.SetTutorialIsDone();
        PrefManager.instance.SetCurrentMap(map);
        for (int i = 0; i < physLevels; i++)
            PrefManager.instance.UpgradeSetPhys(PrefManager.UPGRADE_TYPE.ONE);
        for (int i = 0; i < rateLevels; i++)
            PrefManager.instance.UpgradeSetRate(PrefManager.UPGRADE_TYPE.ONE);
        Commands.Start();
        Click("Continue");
        Until(() => Shown("StoryFoeGenerator"), 10, "the game scene");
    }
}
