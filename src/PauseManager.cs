using UnityEngine;

/// <summary>
/// Pauses and resumes the game. Main menu from pause is SceneFader.ToMainMenu.
/// </summary>
public class PauseManager : MonoBehaviour
{
    public static PauseManager instance;
    /// <summary>
    /// While true, foes disabled by the pause pay no gold.
    /// </summary>
    public bool isPaused;
    public GameObject pausePanel;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    public void Pause()
    {
        isPaused = true;
        Time.timeScale = 0;
        pausePanel.SetActive(true);
    }

    public void Resume()
    {
        isPaused = false;
        Time.timeScale = 1;
        pausePanel.SetActive(false);
    }
}
