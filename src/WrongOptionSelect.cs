/*
 * Plays the wrong-answer sound, applies the shared background-sound flag, and after 3 seconds
 * returns to the lift-entry options scene so the player can choose again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class WrongOptionSelect : MonoBehaviour {
    public AudioSource WrongSound;
    public AudioSource background;
    // Use this for initialization
    void Start () {
        // StartCoroutine runs BackScene up to its first wait at once, so the wrong sound starts
        // first.
        StartCoroutine(BackScene());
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
	void Update () {
	
	}
	IEnumerator BackScene()
	{
        WrongSound.Play();
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene("WhenToEnterLiftOptions");
        
    }
}
