using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
	public class LiftButons : MonoBehaviour {
	public GameObject textbox;
	public GameObject textbox2;
	public AudioSource TextSound1;
	public AudioSource TextSound2;
	public AudioSource CorrectSound;
	public AudioSource BellSound;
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
	public AudioSource background;
    public ParticleSystem stars; 
    public GameObject hand;	
	// Use this for initialization
	void Start () {
		// Shows the loaded interstitial, then loads the next one for a later scene.
		AdsHandler.Instance.ShowAdmobInterstitial();
		AdsHandler.Instance.InitializeAdmobInterstitial ();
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
	}
	
	// Update is called once per frame
	void Update () {	
	}
	/// <summary>
	/// Called when the bell is pressed: stops the hint timeline, hides the hint and both texts,
	/// rings, then starts the reward.
	/// </summary>
	void Bell()
	{
        StopCoroutine("texttalk");
        hand.SetActive(false);
        BellSound.Play();    
		textbox.SetActive(false);
		textbox2.SetActive(false);
       StartCoroutine(SceneChange());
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
	
				// The pressed object's name must be an integer index into yellowButton, or this
				// throws.
				tempbtn = GameManager.Instance.gm;
   
				tempbtn.SetActive (false);
				int on = System.Convert.ToInt32(tempbtn.name);
				Debug.Log ("yellow to on "+on);
				yellowButton[on].SetActive( true);
               
	}
    IEnumerator SceneChange()
    {
		yield return new WaitForSeconds(1.0f);
		CorrectSound.Play();
		
		stars.Play();
		yield return new WaitForSeconds(4.0f);
		
		SceneManager.LoadScene ("GetOutOfLiftOptions");
	}
	/// <summary>
	/// First text at 1 s, hidden at 4 s, second text and hint hand at 7 s; pressing the bell
	/// earlier still works and stops it.
	/// </summary>
	IEnumerator texttalk()
    {
		yield return new WaitForSeconds(1.0f);
		textbox.SetActive(true);
		TextSound1.Play();
		yield return new WaitForSeconds(3.0f);
		textbox.SetActive(false);
		yield return new WaitForSeconds(3.0f);
		textbox2.SetActive(true);
		TextSound2.Play();
        hand.SetActive(true);
    }	
}
