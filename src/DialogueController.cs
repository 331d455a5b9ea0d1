using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a combat line over the hero.
/// </summary>
public class DialogueController : MonoBehaviour
{
    public static DialogueController instance;
    public GameObject holder;
    public Text text;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Sets the line and shows the holder.
    /// </summary>
    public void SetPosition(string _text)
    {
        text.text = _text;
        holder.SetActive(true);
    }
}
