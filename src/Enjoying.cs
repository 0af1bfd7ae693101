/*
 * Sets the background track from the shared sound flag, then loads HowToEnterInLift after two
 * seconds, acting as a short timed intro.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Enjoying : MonoBehaviour {

	// Use this for initialization

	public AudioSource background; 
	void Start () {
					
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
	IEnumerator NextScene()
    {
		yield return new WaitForSeconds(2.0f);
		SceneManager.LoadScene("HowToEnterInLift");
	}
}
