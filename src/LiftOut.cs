/*
 * Runs the exit scene on a timer. Text and narration show at start, then one coroutine opens the
 * doors, hides the text, walks the three children upward with their sprite animations, plays the
 * reward and loads End. Bell only rings. ChangeButton swaps the yellow buttons for blue ones,
 * using the GameManager's selected object name as an index, and dialog returns to MainMenu.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class LiftOut : MonoBehaviour {
public AudioSource TextSound1;
public GameObject textbox;
public AudioSource CorrectSound;
public AudioSource BellSound;
	public AudioSource LiftSound;
	//save last pressed button
    public static int tempbutton = 0;
	public GameObject tempbtn;
	static public GameObject level;
    public GameObject liftLeft;
	public GameObject liftRight;
	public int counter;
	public bool off;
 //press button array
	public GameObject[] blueButton;
	//not press button array
	public GameObject[] yellowButton;
	// Use this for initialization
	public GameObject Child1;
	public GameObject Child2;
	public GameObject Child3;
	public ParticleSystem stars; 
	public GameObject playagaindialog;
	public AudioSource background;
	
	void Start () {
		counter = 1; 
		textbox.SetActive(true);
		TextSound1.Play();
		StartCoroutine(SceneChange());	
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
	void Bell()
	{	
		BellSound.Play();
	}
	void ChangeButton()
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
	
				tempbtn = GameManager.Instance.gm;
   
				tempbtn.SetActive (false);
				// Convert.ToInt32 needs the object name to be a whole number; for example, "3"
				// re-enables yellowButton[3] after all the yellow ones were hidden. A non-numeric
				// name or an out-of-range index throws.
				int on = System.Convert.ToInt32(tempbtn.name);
				Debug.Log ("yellow to on "+on);
				yellowButton[on].SetActive( true);
               
	}
	/// <summary>
	/// Timeline from start: doors move at 2 s, text hides at 5 s, children move at 9 s, reward at
	/// 12 s, End loads at 18 s.
	/// </summary>
	IEnumerator SceneChange()
    {
		yield return new WaitForSeconds(2.0f);
		iTween.MoveBy(liftLeft, iTween.Hash("x",-1.5f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
		iTween.MoveBy(liftRight, iTween.Hash("x",1.5f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
		LiftSound.Play();
		yield return new WaitForSeconds(3.0f);
		textbox.SetActive(false);
		yield return new WaitForSeconds(4.0f);
		iTween.MoveBy(Child1, iTween.Hash("y",0.5f,"Time",3,"easeType", "Linear","loopType","once","delay",1));				
		iTween.MoveBy(Child2, iTween.Hash("y",0.5f,"Time",3,"easeType", "Linear","loopType","once","delay",1));				
		iTween.MoveBy(Child3, iTween.Hash("y",0.5f,"Time",3,"easeType", "Linear","loopType","once","delay",1));			
		Child1.GetComponent<tk2dSpriteAnimator>().Play();					
		Child2.GetComponent<tk2dSpriteAnimator>().Play();
		Child3.GetComponent<tk2dSpriteAnimator>().Play();
		yield return new WaitForSeconds(3.0f);
		CorrectSound.Play();
		stars.Play();
		yield return new WaitForSeconds(6.0f);
		SceneManager.LoadScene ("End");
    }
    void dialog()
    {
		SceneManager.LoadScene("MainMenu");
    }
	
}
