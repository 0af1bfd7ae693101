/*
 * Plays the wrong-answer sound, sets the background track from the GameManager flag, and after
 * three seconds sends the player back to HowToEnterInLift.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class OptionWrong : MonoBehaviour {

	// Use this for initialization
	public AudioSource WrongSound;
	public AudioSource background;
	void Start () {	
		StartCoroutine(BackScene ());				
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
	IEnumerator BackScene()
	{
		WrongSound.Play();
		yield return new WaitForSeconds(3.0f);	
		SceneManager.LoadScene ("HowToEnterInLift");
	}
}
