/*
 * Derives the story gold drop from the saved overall gold total.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryBalanceManager : MonoBehaviour {

	public static StoryBalanceManager instance;
	private int userGoldOverall;

	void Awake () {
		if (instance == null) {
			instance = this;
		}
	}

	/// <summary>
	/// For example, a total of 50,000 gives 50.
	/// </summary>
	public float CurrentGoldDrop() {
		return PrefManager.instance.GetGoldOverallPref () * .001f;
	}
}
