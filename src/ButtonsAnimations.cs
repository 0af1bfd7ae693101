/*
 * Runs the menu's entrance animation once at start. Menu through Close move left with spring
 * easing, Play rises, and Replay and Likeus slide in opposite directions. The two lift doors then
 * swing back and forth indefinitely. It also starts the sprite animators of three objects found by
 * name.
 */
using UnityEngine;

public class ButtonsAnimations : MonoBehaviour {
	
	public GameObject Menu;
	public GameObject Mute;

	public GameObject Exit;

	public GameObject Home;

	public GameObject Close;

	public GameObject Play;
	public GameObject Replay;

	public GameObject Likeus;

	public GameObject liftRight;
	public GameObject LiftLeft;

	public float placeside;
	public float placeUp;

	public float placeRight;
	public float placeleft;
	public float liftRightMove;
	public float LiftLeftMove;

	// Use this for initialization
	void Start () {

		// These assignments replace Inspector values. Negative x moves left, so Menu through Close
		// shift 2.5 left, Replay moves 5.5 left and Likeus 5.5 right.
		placeside = -2.5f;
		placeUp = 2.8f;

		placeRight = -5.5f;
		placeleft = 5.5f;
		liftRightMove = 2.0f;
		LiftLeftMove = -2.0f;
		iTween.MoveBy(Menu, iTween.Hash("x",placeside,"Time",5,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Mute, iTween.Hash("x",placeside,"Time",4,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Exit, iTween.Hash("x",placeside,"Time",3,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Home, iTween.Hash("x",placeside,"Time",3.5,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Close, iTween.Hash("x",placeside,"Time",3,"easeType", "Spring","loopType","none","delay",0.01));

		iTween.MoveBy(Play, iTween.Hash("y",placeUp,"Time",1.5,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Replay, iTween.Hash("x",placeRight,"Time",2.5,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Likeus, iTween.Hash("x",placeleft,"Time",2.5,"easeType", "Spring","loopType","none","delay",0.01));
		// The pingpong loop never ends: after a 1.4 second delay the doors move 2 units apart and
		// back again, taking 3 seconds each way.
		iTween.MoveBy(LiftLeft, iTween.Hash("x",LiftLeftMove,"Time",3,"easeType", "Linear","loopType","pingpong","delay",1.4));
		iTween.MoveBy(liftRight, iTween.Hash("x",liftRightMove,"Time",3,"easeType", "Linear","loopType","pingpong","delay",1.4));
		GameObject.Find("Child1").GetComponent<tk2dSpriteAnimator>().Play();		
		GameObject.Find("Child2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("Child3").GetComponent<tk2dSpriteAnimator>().Play();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
