using UnityEngine;

public class GameManager : MonoBehaviour {

	static GameManager instance;

	// Background music wanted; MainMenu.SoundOffButton turns it off and on, and every scene's Start
	// plays or stops its background by it.
	public bool backsound = true;

	// The last button pressed, stored by ButtonClick and read by ChangeButton.
	public GameObject gm;

	// Made on first use and kept across scene loads.
	public static GameManager Instance {
		get {
			if (instance == null)
			{
				instance = new GameObject ("GameManager").AddComponent<GameManager> ();
				DontDestroyOnLoad (instance.gameObject);
			}
			return instance;
		}
	}
}
