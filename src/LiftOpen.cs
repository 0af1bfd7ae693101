/*
 * Opens the lift doors one unit each way at start with sound and narration. It hides the text box
 * after three seconds, plays the star and correct-sound reward at seven seconds and loads
 * LightGoesOffOption at ten.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class LiftOpen : MonoBehaviour {
	// Use this for initialization
	public AudioSource CorrectSound;
	public AudioSource LiftSound;
	public GameObject liftLeft;
	public GameObject liftRight;
	public AudioSource TextSound1;
	public GameObject TexTbox;
	public AudioSource background;
	public ParticleSystem stars; 
	void Start () {
		// Negative x on the left door and positive x on the right move them apart; with delay 1
		// and time 3 they finish at four seconds.
		iTween.MoveBy(liftLeft, iTween.Hash("x",-1.0f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
		iTween.MoveBy(liftRight, iTween.Hash("x",1.0f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
		LiftSound.Play();
		TextSound1.Play();
		StartCoroutine(NextScene());			
		if (GameManager.Instance.backsound)
		{		
			background.Play (); 
			
		}
		else
		{
			background.Stop();
			
		}	
		
	}
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator NextScene()
    {
		yield return new WaitForSeconds(3.0f);
		TexTbox.SetActive(false);
		yield return new WaitForSeconds(4.0f);
				stars.Play();
		CorrectSound.Play();
		yield return new WaitForSeconds(3.0f);
		SceneManager.LoadScene("LightGoesOffOption");
    }
    
}
