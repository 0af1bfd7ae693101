/*
 * Plays the wrong-answer sound, applies the GameManager background flag, then loads
 * GetOutOfLiftOptions after three seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Wrongopt : MonoBehaviour {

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
		// Without this pause the scene would change before the wrong sound could be heard.
		yield return new WaitForSeconds(3.0f);
		SceneManager.LoadScene ("GetOutOfLiftOptions");
	}
}
