/*
 * Plays narration, applies the shared background music flag, and loads the wrong or correct
 * DoorClosedYouLeft answer scene from Tap1 or Tap2 respectively.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OptionSelect : MonoBehaviour {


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
		SceneManager.LoadScene("DoorClosedYouLeftWrong");
	}
	void Tap2()
	{
		SceneManager.LoadScene ("DoorClosedYouLeftCorrect");
	}

}
