/*
 * Sizes the grid cells from the screen width once at start, so a 1080-pixel-wide screen gets 145.8
 * by 27 cells.
 */
using UnityEngine;
using UnityEngine.UI;

public class FoeStatsGridLayout : MonoBehaviour
{
    private RectTransform rect;
    private GridLayoutGroup grid;

	// Use this for initialization
	void Start () {
        rect = GetComponent<RectTransform>();
        grid = GetComponent<GridLayoutGroup>();
        grid.cellSize = new Vector2(Screen.width * 0.135f, Screen.width * 0.025f);
    }
}
