/*
 * Sets background music from the GameManager flag and plays narration; Tap1 loads the wrong
 * LightGoesOff answer scene and Tap2 the correct one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class OptionScreen : MonoBehaviour {

	// Use this for initialization
	public AudioSource TextSound;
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
		TextSound.Play();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Tap1()	{	
		SceneManager.LoadScene("LightGoesOffWrong");
	}
	
	void Tap2()	{
		SceneManager.LoadScene("LightGoesOffCorrect");
	}
}
