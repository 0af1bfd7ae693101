using UnityEngine;

public class LiftDoors : MonoBehaviour {
	
	public GameObject liftLeft;
	public GameObject liftRight;
	
	// Use this for initialization
	void Start () {
		// Doors move toward each other by 1.3 each over 3 seconds, closing the lift after 1
		// second.
		iTween.MoveBy(liftLeft, iTween.Hash("x",1.3f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
		iTween.MoveBy(liftRight, iTween.Hash("x",-1.3f,"Time",3,"easeType", "Linear","loopType","once","delay",1));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
