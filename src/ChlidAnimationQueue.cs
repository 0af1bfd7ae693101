/*
 * Plays the queue scene. It calls AdsHandler to show and then initialize an AdMob interstitial,
 * walks three children up with staggered delays, plays narration and closes the lift doors. A
 * coroutine then stops each child's sprite animation in turn, sounds the lift, plays the star
 * reward and loads WhenToEnterLiftOptions.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ChlidAnimationQueue : MonoBehaviour {

	// Use this for initialization
	public GameObject child1;
	public GameObject child2;
	public GameObject child3;
	public GameObject liftLeft;
	public GameObject liftRight;
	public AudioSource LiftSound;
	public AudioSource Correct;
	public AudioSource TextSound;
	public AudioSource background;
	public ParticleSystem star;
	public GameObject text;
	
	
	void Start () {
		AdsHandler.Instance.ShowAdmobInterstitial();
		AdsHandler.Instance.InitializeAdmobInterstitial ();
		iTween.MoveBy(child1, iTween.Hash("y",4,"Time",3,"easeType", "Linear","loopType","none","delay",1.4));
		iTween.MoveBy(child2, iTween.Hash("y",3.7,"Time",3,"easeType", "Linear","loopType","none","delay",2));
		iTween.MoveBy(child3, iTween.Hash("y",3.5,"Time",3,"easeType", "Linear","loopType","none","delay",3));
		TextSound.Play();
		// Positive x on the left door and negative x on the right close them. The move starts at 6
		// s, when the last child (delay 3, lasting three seconds) has arrived.
		iTween.MoveBy(liftLeft, iTween.Hash("x",2.0f,"Time",3,"easeType", "Linear","loopType","once","delay",6));
		iTween.MoveBy(liftRight, iTween.Hash("x",-2.0f,"Time",3,"easeType", "Linear","loopType","once","delay",6));
		Destroy(text,3.0f);				
		if (GameManager.Instance.backsound)
		{		
			background.Play (); 
			
		}
		else
		{
			background.Stop();
			
		}	
		StartCoroutine (NextScene());
	}
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator NextScene()
	{
		// The children stop at 4.2, 6.3 and 7.3 s, the reward plays at 8.3 s and the scene changes
		// at 12.3 s.
		yield return new WaitForSeconds(4.2f);
		GameObject.Find("Boy1").GetComponent<tk2dSpriteAnimator>().Stop();
		yield return new WaitForSeconds(2.1f);
		GameObject.Find("Boy2").GetComponent<tk2dSpriteAnimator>().Stop();
		LiftSound.Play();
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("Girl3").GetComponent<tk2dSpriteAnimator>().Stop();
		yield return new WaitForSeconds(1.0f);
		Correct.Play();
		star.Play();
		yield return new WaitForSeconds(4.0f);
		SceneManager.LoadScene("WhenToEnterLiftOptions");
	}
}
