/*
 * Runs the lift door sequence: on start both door halves slide apart, and a coroutine then shows a
 * caption with its voice clip, removes it, and slides the doors shut. Background music follows the
 * shared GameManager flag.
 */
using UnityEngine;
using System.Collections;
using ChartboostSDK;

using UnityEngine.SceneManagement;

public class LiftDoorAnimation : MonoBehaviour {

	public GameObject liftLeft;
	public GameObject liftRight;

	public AudioSource LiftSound;
	public AudioSource TextSound1;

	public GameObject text;
    public AudioSource background;

    // Use this for initialization
    void Start () {

        LiftSound.Play();
        if (GameManager.Instance.backsound)
        {
            background.Play();
        }
        else
        {
            background.Stop();
        }

        // Each half moves 1.8 units outward with Time 3 and delay 1, so the doors finish opening
        // at about 4 seconds.
        iTween.MoveBy(liftLeft, iTween.Hash("x", -1.8f, "Time", 3, "easeType", "Linear", "loopType", "once","delay", 1));
		iTween.MoveBy(liftRight, iTween.Hash("x", 1.8f, "Time", 3, "easeType", "Linear", "loopType", "once","delay", 1));
		StartCoroutine(LiftClose());
	}

    // Update is called once per frame
    void Update () {
		
	}

	IEnumerator LiftClose()
	{
		// The coroutine starts in the same frame as the tweens, so the caption appears at 1.5
		// seconds while the doors are still opening.
		yield return new WaitForSeconds(1.5f);
		text.SetActive (true);
		TextSound1.Play ();
		Destroy (text, 3f);
		// This wait ends at 4.5 seconds; the closing moves add their own 1 second delay, running
		// from 5.5 to 8.5 seconds.
		yield return new WaitForSeconds(3f);
		LiftSound.Play();
		iTween.MoveBy(liftLeft, iTween.Hash("x", 1.8f, "Time", 3, "easeType", "Linear", "loopType", "once","delay", 1));
		iTween.MoveBy(liftRight, iTween.Hash("x", -1.8f, "Time", 3, "easeType", "Linear", "loopType", "once","delay", 1));
		
	}
}
