/*
 * Plays narration and sets the background track from the GameManager flag; Tap1 loads the wrong
 * get-out-of-lift scene and Tap2 the correct one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Choice : MonoBehaviour {
	// Use this for initialization
	public AudioSource TextSound;
	public AudioSource background;
	void Start () {
		
		TextSound.Play();
					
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
	void Tap1()
    {
		SceneManager.LoadScene("GetOutOfLiftWrong");
	}
	void Tap2()
	{
		SceneManager.LoadScene ("GetOutOfLiftCorrect");
	}
	
}
