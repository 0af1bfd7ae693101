/*
 * Plays a fixed, timed lift sequence from Start with no input. The doors open and the full lift
 * swaps for an empty one. A text and voice line appear, three children walk up, and they are
 * replaced by changed versions. The doors then close and a sound-and-stars reward plays before
 * DoorClosedYouLeftOption loads. One coroutine's waits order every step.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ChangingLift : MonoBehaviour {
	// Use this for initialization
	public GameObject FullLift;
	public GameObject EmptyLift;
	public GameObject liftLeft;
	public GameObject liftRight;
	public GameObject child1;
	public GameObject child2;
	public GameObject child3;
	public GameObject childChanged1;
	public GameObject childChanged2;
	public GameObject childChanged3;
	public AudioSource LiftSound; 
  	public AudioSource CorrectSound;
	public GameObject text2;
	public AudioSource TextSound2; 
	public ParticleSystem stars;
	void Start () {
		StartCoroutine(LiftOpen());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Cumulative timeline: doors at 9 s, text at 14 s, children swapped at 19 s, doors closing at
	/// 21 s, reward at 22 s, next scene at 26 s.
	/// </summary>
	IEnumerator LiftOpen() {
        yield return new WaitForSeconds(9.0f);
            iTween.MoveBy(liftLeft, iTween.Hash("x", -1.8f, "Time", 3, "easeType", "Linear", "loopType", "once", "delay", 1));
            iTween.MoveBy(liftRight, iTween.Hash("x", 1.8f, "Time", 3, "easeType", "Linear", "loopType", "once", "delay", 1));
            LiftSound.Play();
            FullLift.SetActive(false);
            EmptyLift.SetActive(true);
            yield return new WaitForSeconds(5.0f);
            text2.SetActive(true);
            TextSound2.Play();
            // The delayed Destroy removes the text object three seconds later, so it cannot
            // reappear in this scene.
            Destroy(text2, 3.0f);
            iTween.MoveBy(child1, iTween.Hash("y", 1.3, "Time", 3, "easeType", "Linear", "loopType", "none", "delay", 1));
            iTween.MoveBy(child2, iTween.Hash("y", 1.4, "Time", 3, "easeType", "Linear", "loopType", "none", "delay", 2));
            iTween.MoveBy(child3, iTween.Hash("y", 1.5, "Time", 3, "easeType", "Linear", "loopType", "none", "delay", 2.5));
            child1.GetComponent<tk2dSpriteAnimator>().Play();
            child2.GetComponent<tk2dSpriteAnimator>().Play();
            child3.GetComponent<tk2dSpriteAnimator>().Play();
            yield return new WaitForSeconds(5.0f);
            child1.SetActive(false);
            child2.SetActive(false);
            child3.SetActive(false);
            childChanged1.SetActive(true);
            childChanged2.SetActive(true);
            childChanged3.SetActive(true);
            yield return new WaitForSeconds(2.0f);
            LiftSound.Play();
            // These offsets are the opposite of the opening moves, so the doors return to where
            // they started.
            iTween.MoveBy(liftLeft, iTween.Hash("x", 1.8f, "Time", 3, "easeType", "Linear", "loopType", "once", "delay", 1));
            iTween.MoveBy(liftRight, iTween.Hash("x", -1.8f, "Time", 3, "easeType", "Linear", "loopType", "once", "delay", 1));
          yield return new WaitForSeconds(1.0f);
            CorrectSound.Play();
            stars.Play();
            yield return new WaitForSeconds(4.0f);
            SceneManager.LoadScene("DoorClosedYouLeftOption");
    }
}
