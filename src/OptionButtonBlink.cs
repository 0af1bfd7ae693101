using UnityEngine;

public class OptionButtonBlink : MonoBehaviour {
	public GameObject button1;
	public GameObject button2;
	// Use this for initialization
	void Start () {
		// Both buttons pulse between their scale and 1.2 wide every 2 seconds; the slightly
		// different delays keep them a little out of step.
		iTween.ScaleTo(button1, iTween.Hash("x", 1.2f, "y", 1.0f, "Time", 2,"easeType", "Linear","loopType","pingpong","delay",0.1));
		iTween.ScaleTo(button2, iTween.Hash("x", 1.2f, "y", 1.0f, "Time", 2,"easeType", "Linear","loopType","pingpong","delay",0.11));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
