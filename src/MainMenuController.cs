/*
 * Handles the main menu buttons, which play a tap sound and then open panels, start a scene or
 * quit. Each class button resets progress and confirms keystone 0, 1 or 2 only while the class
 * panel is active. Otherwise it goes straight to the cut scene without resetting. Holding Escape
 * quits the application while this component is enabled.
 */
using UnityEngine;

public class MainMenuController : MonoBehaviour {
    public static MainMenuController instance;

    public GameObject classes;
    public GameObject credit;

    private void Awake() {
        if (instance == null) {
            instance = this;
        }
    }

    public void OnClickNewGame() {
        AudioBGM.instance.PlayTap();
        classes.SetActive(true);
    }
    /// <summary>
    /// Uses keystone 0. DexStart and IntStart below use 1 and 2.
    /// </summary>
    public void StrStart() {
        if (classes.activeInHierarchy) {
            PrefManager.instance.NewGame();
            PrefManager.instance.ConfirmKeystone(0);
        }
        AudioBGM.instance.PlayTap();
        SceneFader.instance.ToCutScene();
    }

    public void DexStart() {
        if (classes.activeInHierarchy) {
            PrefManager.instance.NewGame();
            PrefManager.instance.ConfirmKeystone(1);
        }
        AudioBGM.instance.PlayTap();
        SceneFader.instance.ToCutScene();
    }

    public void IntStart() {
        if (classes.activeInHierarchy) {
            PrefManager.instance.NewGame();
            PrefManager.instance.ConfirmKeystone(2);
        }
        AudioBGM.instance.PlayTap();
        SceneFader.instance.ToCutScene();
    }
    

    public void OnClickCredit() {
        AudioBGM.instance.PlayTap();
        credit.SetActive(true);
        // Disabling this component stops Update, so Escape does not quit while the credits are
        // shown.
        enabled = false;
    }

    public void OnClickContinue() {
        AudioBGM.instance.PlayTap();
        SceneFader.instance.OnFadeIn();
    }
    
    // Update is called once per frame
    private void Update () {
        // GetKey is true on every frame the key is held, so Quit may be called repeatedly.
        if (Input.GetKey(KeyCode.Escape)) {
            Application.Quit();
        }
    }

    public void OnClickQuit() {
        AudioBGM.instance.PlayTap();
        Application.Quit();
    }
}
