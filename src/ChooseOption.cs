/*
 * Plays the narration clip on start, plays or stops the background track by the shared GameManager
 * sound flag, and loads the wrong or correct lift-entry scene from Tap1 or Tap2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ChooseOption : MonoBehaviour{
    public AudioSource TextSound;
    public AudioSource background;
    void Start()
    {
        TextSound.Play();
        if (GameManager.Instance.backsound)
        {
            background.Play();
        }
        else
        {
            background.Stop();
        }
        

    }

    // Update is called once per frame
    void Update()
    {

    }

	void Tap1()
	{
		
        SceneManager.LoadScene("WhenToEnterLiftWrong");
        
       	
	}

	void Tap2()
	{
		
		SceneManager.LoadScene("WhenToEnterLiftCorrect");
		
	}
}
