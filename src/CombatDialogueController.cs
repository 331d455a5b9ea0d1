using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The story dialogue on the combatDialogue object: the tutorial lines, or a boss's lines after
/// its death. A tap shows the next line; after the last it hides itself.
/// </summary>
public class CombatDialogueController : MonoBehaviour
{
    public static CombatDialogueController instance;
    public Text text;
    public GameObject tutorialBear;

    /// <summary>
    /// Passing this tutorial line ("Let's go to the forest!") fades into the forest.
    /// </summary>
    private const int ForestLine = 1;

    private List<string> dialogues;
    private int index;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Picks the list for the moment and shows its first line.
    /// </summary>
    private void OnEnable()
    {
        if (!PrefManager.instance.GetTutorialIsDone())
        {
            dialogues = Localizations.instance.tutoDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MIDGAR)
        {
            dialogues = Localizations.instance.banditDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.JOTUN)
        {
            dialogues = Localizations.instance.utgardDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.SVART)
        {
            dialogues = Localizations.instance.dbodyDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.NIFL)
        {
            dialogues = Localizations.instance.nidhoggDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.MUSPEL)
        {
            dialogues = Localizations.instance.surtDial;
        }
        else if (StoryFoeGenerator.instance.emap == StoryFoeGenerator.EMAP.REALHEL)
        {
            dialogues = Localizations.instance.baldrDial;
        }
        index = 0;
        text.text = dialogues[index];
    }

    /// <summary>
    /// The dialogue's button: shows the next line, or hides the dialogue after the last. In the
    /// tutorial, passing the forest line starts the fade into the forest, and passing the last
    /// line marks the tutorial done and loads the game.
    /// </summary>
    public void NextDialogue()
    {
        bool isTutorial = !PrefManager.instance.GetTutorialIsDone();
        index++;
        if (index < dialogues.Count)
        {
            text.text = dialogues[index];
            if (isTutorial && index == ForestLine + 1)
            {
                SceneFader.instance.StartCoroutine(SceneFader.instance.TutorialFadeIn());
            }
        }
        else
        {
            gameObject.SetActive(false);
            if (isTutorial)
            {
                PrefManager.instance.SetTutorialIsDone();
                SceneFader.instance.OnFadeIn();
            }
        }
    }

    /// <summary>
    /// Called by SceneFader.TutorialFadeIn: the tutorial bear at the foes' place.
    /// </summary>
    public void SpawnTutorialBear()
    {
        GameObject bear = Instantiate(tutorialBear);
        bear.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.8f, 0.6f, 10));
    }
}
