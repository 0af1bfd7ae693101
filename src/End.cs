/*
 * Shows an AdMob interstitial on start and then initializes one, applies the shared
 * background-sound flag, and lets Home load the main menu and Replay load the Enjoying scene.
 */
using UnityEngine;
using ChartboostSDK;
using UnityEngine.SceneManagement;

public class End : MonoBehaviour {
    public AudioSource background;
    // Use this for initialization
    void Start () {
        AdsHandler.Instance.ShowAdmobInterstitial();
        AdsHandler.Instance.InitializeAdmobInterstitial();
        if (GameManager.Instance.backsound)
        {
            background.Play();
        }
        else
        {
            background.Stop();
        }
    }
	
	void Home()
	{
		SceneManager.LoadScene("MainMenu");
	}
	void Replay()
	{
		
		SceneManager.LoadScene("Enjoying");
		
	}
}
