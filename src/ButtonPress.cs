/*
 * Drives the lift-call scene. A narration coroutine shows two text boxes with voice lines and then
 * a hint hand. LiftOpen slides the doors apart, cuts the narration and, after a delay, loads
 * DoorsOpenAndEnter. ChangeButton swaps the yellow buttons for the blue ones and uses the
 * GameManager's selected object name as an index. The counter and clicked fields make each of
 * those actions run once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonPress : MonoBehaviour {
public AudioSource TextSound1;
public AudioSource TextSound2;
	public AudioSource whichFloor;
	public AudioSource CorrectSound;
	public AudioSource LiftSound;
//save last pressed button
public static int tempbutton = 0;
	public GameObject tempbtn;
    public static GameObject level;
    public GameObject liftLeft;
	public GameObject liftRight;
	/// <summary>
	/// Set to 1 in Start; LiftOpen acts only while it is 1 and then increments it, so the doors
	/// open once.
	/// </summary>
	public int counter;
	public bool off;
 //press button array
	public GameObject[] blueButton;
	//not press button array
	public GameObject[] yellowButton;
	public GameObject textbox;
	public GameObject textbox2;
	public AudioSource background;
	public ParticleSystem stars; 
	public GameObject hand;
	public bool clicked = false;
	public GameObject[] floors;
	public int on;
	public int floortorech;
	public GameObject child3;
	// Use this for initialization   
	void Start () {
		counter = 1;
		               
		StartCoroutine("texttalk");
		if (GameManager.Instance.backsound)
		{		
			background.Play (); 
			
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
	 if( counter == 1)
		{
		iTween.MoveBy(liftLeft, iTween.Hash("x",-1.3f,"Time",2,"easeType", "Linear","loopType","once","delay",0.5));
		iTween.MoveBy(liftRight,iTween.Hash("x", 1.3f,"Time",2,"easeType","Linear","loopType","once","delay",0.5));
		counter++;
		LiftSound.Play();
		// Stops the narration so it shows no text or hint while the doors open.
		StopCoroutine("texttalk");
		textbox.SetActive(false);
		textbox2.SetActive(false);
		StartCoroutine(OpenLift());
	}
}
	void LiftClose()
	{

}
	
	void ChangeButton()
    {
		// clicked is reset in Start and set true below, so the swap happens on the first call
		// only.
		if(clicked == false)
		{
	//for not presss button array
	for(int i=0; i <yellowButton.Length;i++)
	{
			
		yellowButton[i].SetActive (false);
	}
			//for press button array
	for(int j = 0; j < blueButton.Length; j++)
	{
			
		blueButton[j].SetActive (true);
	}
		clicked = true;
				// The selected object's name must parse as an integer that is a valid yellowButton
				// index; for example, a name "2" re-enables yellowButton[2]. A non-numeric name or
				// an out-of-range index throws.
				tempbtn = GameManager.Instance.gm;   
				tempbtn.SetActive (false);
				on = System.Convert.ToInt32(tempbtn.name);
				Debug.Log ("yellow to on "+on);
				yellowButton[on].SetActive( true);
		}

	}

	IEnumerator OpenLift()
	{
		// The hand stays visible for one second after the doors start moving, and the scene
		// changes three seconds later, four seconds after LiftOpen in total.
		yield return new WaitForSeconds(1.0f);		
        hand.SetActive(false);
		yield return new WaitForSeconds(3.0f);
		SceneManager.LoadScene ("DoorsOpenAndEnter");
	}

	IEnumerator texttalk()
    {
		yield return new WaitForSeconds(2.0f);
		textbox.SetActive(true);
		TextSound1.Play();
		yield return new WaitForSeconds(4.0f);
		textbox.SetActive(false);
		textbox2.SetActive(true);
		TextSound2.Play();
		yield return new WaitForSeconds(2.0f);
			textbox2.SetActive(false);
		hand.SetActive(true);
    }
}
