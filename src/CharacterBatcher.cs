/*
 * Slides the player across the screen between fixed screen positions. Start converts the viewport
 * anchors to world points and runs the entry slide, which blocks starting and timing until it
 * ends. It then refills the time and, if the tutorial isn't done, stops the attack animation and
 * shows the combat dialogue. The two public right-slide coroutines depend on Start having
 * converted the points first.
 */
using UnityEngine;
using System.Collections;

public class CharacterBatcher : MonoBehaviour {

	public static CharacterBatcher instance;
	public GameObject player;

	// Use this for initialization
	void Awake ()
	{
		// The first instance keeps the slot and later copies don't replace it.
		if(instance==null)
			instance=this;
	}

	private Vector3 tutoPosition;
	/// <summary>
	/// Viewport coordinates, with x and y as screen fractions and z as the distance from the
	/// camera. Start overwrites them with world positions.
	/// </summary>
	private Vector3 playerStartPosition=new Vector3(-0.2f,0.6f,10f);
	private Vector3 playerDestination=new Vector3(0.2f,0.6f,10f);
	private Vector3 playerRightPosition=new Vector3(1.2f,0.6f,10f);


	void Start ()
	{
		playerStartPosition=(Camera.main.ViewportToWorldPoint(playerStartPosition));
		playerDestination=(Camera.main.ViewportToWorldPoint(playerDestination));
		playerRightPosition=(Camera.main.ViewportToWorldPoint(playerRightPosition));
		tutoPosition=Camera.main.ViewportToWorldPoint (new Vector3 (0.5f, 0.6f, 10f));
		StartCoroutine (MoveToDestination ());

	}

	public IEnumerator MoveToDestination()
	{
		GameManager.instance.IsStart = false;
		TimeManager.instance.DONOTTIME = true;
		float t = 0;
		float totalTime = 1.5f;
		while (t < totalTime) 
		{
			t+=Time.deltaTime;
			// On the last frame t/totalTime can pass 1, and Lerp clamps it, so the player stops
			// exactly at playerDestination.
			player.transform.position=Vector3.Lerp (playerStartPosition, playerDestination, t / totalTime);
			yield return 0;
		}
		TimeManager.instance.FullTimeUp ();
		if (!PrefManager.instance.GetTutorialIsDone ()) 
		{
			PlayerAttack.instance.TutorialStopAnimation();
			StoryFoeGenerator.instance.combatDialogue.SetActive (true);
		}
	}

	public IEnumerator MoveToRight()
	{
		float t = 0;
		float totalTime = 1.5f;
		while (t < totalTime) 
		{
			t+=Time.deltaTime;
			player.transform.position=Vector3.Lerp (playerDestination, playerRightPosition, t/totalTime);
			yield return 0;
		}
	}

	public IEnumerator TutorialMoveToRight()
	{
		float t = 0;
		float totalTime = 1.5f;
		while (t < totalTime) 
		{
			t+=Time.deltaTime;
			// Starts from the centre of the screen rather than from playerDestination.
			player.transform.position=Vector3.Lerp (tutoPosition, playerRightPosition, t / totalTime);
			yield return 0;
		}
	}
}
