/*
 * Wires the attached Button in Awake so a click calls PrefManager.NewGame and then fades to the
 * main menu.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndingButton : MonoBehaviour
{
    Button btn;

    void Awake()
    {
        btn = GetComponent<Button>();
        btn.onClick.AddListener(Ending);
    }

    void Ending()
    {
        PrefManager.instance.NewGame();
        SceneFader.instance.ToMainMenu();
    }
}
