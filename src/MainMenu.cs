/*
 * Handles the main menu's buttons. Each plays the click sound, then loads a scene, opens a store
 * page, shows or hides menu panels, quits, or toggles background music. The toggle writes
 * GameManager.Instance.backsound, which the scenes' Start methods read to decide whether to play
 * their own background track.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour {
	
	public GameObject PlayBtn;
	
	public AudioSource clicksound;

	public AudioSource Soundbg;
	
	public GameObject MenuOptions;
	
	public GameObject Menu;

	public GameObject MenuOff;
	public GameObject MenuOffAnimation;

	// Use this for initialization

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void PlayButton() {
		clicksound.Play ();
		SceneManager.LoadScene ("Enjoying");
	}
	void ReplayButton()
	{
		clicksound.Play ();
		
	}
	void LikeButton()
	{
		clicksound.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.jalsavik.Lifttraning&hl=en");
	}
	void MenuButton()
	{
		clicksound.Play ();
		MenuOptions.SetActive(true);
	}
	void MenuOffButton()
	{
		clicksound.Play ();

		Menu.SetActive(true);
		
		MenuOff.SetActive(false);

	}
	void SoundOffButton()
	{
		// Stops or starts the track and flips the flag together, so the choice carries over to
		// later scenes; for example, with music on, it stops and the flag becomes false.
		if (GameManager.Instance.backsound)
		    {		
			Soundbg.Stop (); 
			GameManager.Instance.backsound = false;
			}
		else
		    {
			Soundbg.Play();
			GameManager.Instance.backsound = true;
			}
		clicksound.Play ();
		
	}
	void ExitButton()
	{
		clicksound.Play ();
		Application.Quit ();
	}
	void HomeButton ()
	{
		clicksound.Play ();
		SceneManager.LoadScene("MainMenu");
	}
	void CloseButton()
	{
		clicksound.Play ();
		MenuOptions.SetActive(false);
	}
	void RateUs()
	{
		clicksound.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.bravibex.supoermarketResturantCashier&hl=en");
    }
}
