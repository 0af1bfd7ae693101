/*
 * Drives the floor-selection scene: the question clip plays after 2 seconds, ChangeButton lights
 * the pressed button, whose name is its index, and ChangeLiftNo steps the floor display up to that
 * index. LiftOpen then slides the doors, and OpenLift plays the success feedback and returns to
 * the main menu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class SelectFloor : MonoBehaviour {

	public AudioSource TextSound1;
	public AudioSource TextSound2;
	public AudioSource whichFloor;
	public AudioSource CorrectSound;
	public AudioSource LiftSound;
	public static int tempbutton;
	public GameObject tempbtn;
	public static GameObject level;
	public GameObject liftLeft;
	public GameObject liftRight;
	/// <summary>
	/// Set to 1 in Start; ChangeLiftNo opens the lift only while it is 1, and LiftOpen and
	/// ChangeLiftNo each increment it, so the doors open at most once.
	/// </summary>
	public int counter;
	public bool off;
	public GameObject[] blueButton;
	public GameObject[] yellowButton;
	public GameObject textbox;
	public GameObject textbox2;
    public AudioSource background;
    public ParticleSystem stars;
    public GameObject hand;
    public bool clicked;
	// Use this for initialization
	void Start () {
        counter = 1;
		StartCoroutine(texttalk());
        if (GameManager.Instance.backsound)
        {
            background.Play();
        }
        else
        {
            background.Stop();
        }
        clicked = false;
    }

	// Update is called once per frame
	void Update () {
	
	}

	void LiftOpen()
	{

        
        iTween.MoveBy(liftLeft, iTween.Hash("x", -1.3f, "Time", 2, "easeType", "Linear","loopType", "once","delay",0.5));
		iTween.MoveBy(liftRight, iTween.Hash("x", 1.3f, "Time", 2, "easeType", "Linear", "loopType", "once","delay", 0.5));
		counter++;
		LiftSound.Play();
		StartCoroutine(OpenLift());
	}


	public GameObject[] floors;

	public int on;
	public int floortorech;
	void ChangeButton()
	{
        // The clicked guard makes the button swap and ChangeLiftNo run only once.
        if(!clicked)
        {
            clicked = true;
            // All yellow buttons are hidden and all blue ones shown, then only the pressed index
            // is switched back to yellow.
            for (int a = 0; a < yellowButton.Length; a++)
            {
                yellowButton[a].SetActive(false);
            }


            for (int b = 0; b < blueButton.Length; b++)
            {
                blueButton[b].SetActive(true);
            }
            clicked = true;
            tempbtn = GameManager.Instance.gm;
            tempbtn.SetActive(false);
            // The name must parse as an integer or Convert.ToInt32 throws; the value indexes both
            // yellowButton and floors.
            on = System.Convert.ToInt32(tempbtn.name);
            Debug.Log("yellow to on " + on);

            yellowButton[on].SetActive(true);
            StartCoroutine(ChangeLiftNo());
        }
	}

	IEnumerator ChangeLiftNo()
	{
		yield return new WaitForSeconds (2);
		// Example with floortorech 0 and on 2: the first pass shows floors[1] and raises
		// floortorech to 1; the second shows floors[2] and raises it to 2, which matches, so
		// floors[2] stays lit and the lift opens.
		for (int i =0; i<floors.Length; i++) {
			if (on != floortorech) {
				floors [0].SetActive (false);
				floors [i + 1].SetActive (true);
				yield return new WaitForSeconds (1);
				floortorech++;
				yield return new WaitForSeconds (1);
				floors [i + 1].SetActive (false);
			}
			if (on == floortorech) {
				floors [on].SetActive (true);
				if (counter == 1) {
					LiftOpen ();
					counter++;
				}
			}
			yield return new WaitForSeconds (1.5f);
		}
	}

	/// <summary>
	/// Runs 1 second after LiftOpen; the main menu loads 3 seconds after the success feedback.
	/// </summary>
	IEnumerator OpenLift()
	{
		yield return new WaitForSeconds (1.0f);
		CorrectSound.Play();
        stars.Play();
        hand.SetActive(false);
		
		yield return new WaitForSeconds(3);
        SceneManager.LoadScene("MainMenu");
        
	}


	IEnumerator texttalk()
	{
		yield return new WaitForSeconds (2);
		whichFloor.Play ();
	}
}
