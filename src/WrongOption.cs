/*
 * Plays the wrong-answer sound, then reloads DoorClosedYouLeftOption after three seconds;
 * background music follows the GameManager flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class WrongOption : MonoBehaviour {

	// Use this for initialization
	public AudioSource WrongSound;
	public AudioSource background;
	void Start () {		
		StartCoroutine(BacktoScene ());
				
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
	IEnumerator BacktoScene() 
		{
		WrongSound.Play();
		// The wait lets the wrong sound finish before the scene change.
		yield return new WaitForSeconds(3.0f);
		SceneManager.LoadScene ("DoorClosedYouLeftOption");
		}
    }
