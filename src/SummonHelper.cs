using UnityEngine;

/// <summary>
/// Summons foes beside the others. The prefabs carry StoryFoeProperty and Summoned, which
/// registers them.
/// </summary>
public class SummonHelper : MonoBehaviour
{
    public static SummonHelper instance;
    public GameObject chick;
    public GameObject lesserGnome;

    private void Awake()
    {
        if (instance == null)
            instance = this;
    }

    public void Chick()
    {
        Summon(chick);
    }

    public void LesserGnome()
    {
        Summon(lesserGnome);
    }

    /// <summary>
    /// Places the copy at a random spot in the foes' part of the screen.
    /// </summary>
    void Summon(GameObject prefab)
    {
        GameObject summoned = Instantiate(prefab);
        summoned.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(Random.Range(0.6f, 0.9f), Random.Range(0.5f, 0.7f), 10));
    }
}
