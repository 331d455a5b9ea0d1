using UnityEngine;

/// <summary>
/// Holds whether a fight is running.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance;

    /// <summary>
    /// True while a fight is running; the foe health bar is updated only then.
    /// </summary>
    public bool IsStart { get; set; }

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }
}
