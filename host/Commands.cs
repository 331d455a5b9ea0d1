/*
 * Runs a text console over the game. Start registers the scene builders, hooks
 * Application.quitting, loads the Menu scene and steps once. After that, each typed line goes to
 * Run, which splits off the command word, acts on the named object and answers with a sentence.
 * Every command that changes something follows its action with Engine.Step, so the reply comes
 * after the game has reacted. The shared quit flag, set by the quitting event, cuts a wait short
 * once the game asks to close, and Show prints the current screen as lines of kind, object name
 * and value.
 */
using System;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// What a player types: wait, click, toggle, tap, key and show. Each answers with text; the screen
/// is printed as text in place of a renderer.
/// </summary>
public static class Commands
{
    /// <summary>Set once the game calls Application.Quit.</summary>
    public static bool quit;

    /// <summary>Builds the scenes, loads "Menu" and runs its first frame.</summary>
    public static void Start()
    {
        quit = false;
        // Resets the time scale so a run started again begins at normal speed, whatever the last
        // run left behind.
        Time.timeScale = 1;
        Scenes.Register();
        // Removing the handler before adding it keeps exactly one subscription when Start runs
        // more than once, so Quit is never attached twice.
        Application.quitting -= Quit;
        Application.quitting += Quit;
        SceneManager.LoadScene("Menu");
        Engine.Step();
    }

    static void Quit()
    {
        quit = true;
    }

    /// <summary>While the fader's canvas takes the clicks (a fade runs), nothing under it is pressed.</summary>
    static bool Fading()
    {
        // Any enabled GraphicRaycaster counts as a fade. Scenes creates only one, on the fader's
        // canvas, and leaves it disabled.
        return Array.Exists(UnityEngine.Object.FindObjectsOfType<GraphicRaycaster>(), r => r.enabled);
    }

    public static string Run(string line)
    {
        // Splitting into at most two parts keeps spaces inside the name, so a name such as "Main
        // Camera" stays whole after the command word.
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return "";
        string name = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "wait":
                if (!float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                    return "wait takes seconds, e.g. wait 2";
                // The frame count is seconds divided by Engine.frameTime, rounded: with a frame
                // time of 0.02 s, "wait 2" steps 100 times. A negative or very small value gives
                // no steps but still answers "waited", and the loop stops as soon as quit is set.
                for (int i = 0, n = (int)Math.Round(seconds / Engine.frameTime); i < n && !quit; i++)
                    Engine.Step();
                return "waited " + name + " s";
            case "click":
                Button button = GameObject.Find(name)?.GetComponent<Button>();
                if (button == null)
                    return "no button " + name;
                // Unlike toggle, click refuses a button that is not interactable, and it checks
                // this before the fade.
                if (!button.interactable)
                    return name + " is not interactable";
                if (Fading())
                    return "the screen is fading: " + name + " was not pressed";
                // The listeners are invoked directly, so only the interactable and fade checks
                // above stand between the command and the press.
                button.onClick.Invoke();
                Engine.Step();
                return "clicked " + name;
            case "toggle":
                Toggle toggle = GameObject.Find(name)?.GetComponent<Toggle>();
                if (toggle == null)
                    return "no toggle " + name;
                if (Fading())
                    return "the screen is fading: " + name + " was not pressed";
                toggle.isOn = !toggle.isOn;
                Engine.Step();
                // isOn is read after the step, so the reply shows the state left by anything that
                // reacted to the change.
                return name + (toggle.isOn ? " on" : " off");
            case "tap":
                GameObject tapped = GameObject.Find(name);
                if (tapped == null)
                    return "no object " + name;
                // The tap is a single Began touch at the object's position, projected through the
                // main camera, so it needs the camera tagged MainCamera that the Game scene
                // creates.
                Input.Feed(new[] { new Touch { position = Camera.main.WorldToScreenPoint(tapped.transform.position), phase = TouchPhase.Began } });
                Engine.Step();
                return "tapped " + name;
            case "key":
                if (!Enum.TryParse(name, out KeyCode key))
                    return "no key " + name;
                // key sends no touches, only the parsed KeyCode. This Enum.TryParse overload is
                // case-sensitive, so "space" fails where "Space" works.
                Input.Feed(new Touch[0], key);
                Engine.Step();
                return "pressed " + name;
            case "show":
                return Show();
            default:
                return "unknown command " + words[0] + " (wait S, click NAME, toggle NAME, tap NAME, key NAME, show)";
        }
    }

    /// <summary>Each active text, slider and button, and each object that can be tapped.</summary>
    public static string Show()
    {
        var screen = new StringBuilder();
        // Sections come in a fixed order: texts, sliders, toggles, buttons, then tappable
        // colliders. Text lines skip disabled or empty texts and fold line breaks into " / ",
        // while TextMesh texts are printed unfiltered.
        foreach (Text t in UnityEngine.Object.FindObjectsOfType<Text>())
            if (t.enabled && !string.IsNullOrEmpty(t.text))
                screen.AppendLine("text   " + t.name + ": " + t.text.Replace("\n", " / "));
        foreach (TextMesh t in UnityEngine.Object.FindObjectsOfType<TextMesh>())
            screen.AppendLine("text   " + t.name + ": " + t.text);
        // Values print with up to two decimals, so a slider at 3.456 of 10 shows as "3.46/10".
        foreach (Slider s in UnityEngine.Object.FindObjectsOfType<Slider>())
            screen.AppendLine("slider " + s.name + ": " + s.value.ToString("0.##", CultureInfo.InvariantCulture) + "/" + s.maxValue.ToString("0.##", CultureInfo.InvariantCulture));
        foreach (Toggle t in UnityEngine.Object.FindObjectsOfType<Toggle>())
            screen.AppendLine("toggle " + t.name + (t.isOn ? ": on" : ": off"));
        foreach (Button b in UnityEngine.Object.FindObjectsOfType<Button>())
            screen.AppendLine("button " + b.name + (b.interactable ? "" : " (not interactable)"));
        foreach (Collider2D c in UnityEngine.Object.FindObjectsOfType<Collider2D>())
            screen.AppendLine("sprite " + c.name + " at " + c.transform.position);
        // TrimEnd drops the final line break; when nothing is found, the answer is empty.
        return screen.ToString().TrimEnd();
    }
}
