/*
 * Slides four menu buttons 2.5 units right with spring easing when the scene starts, each over its
 * own duration so they settle at staggered times.
 */
using UnityEngine;

public class ButtonAnimationOff : MonoBehaviour {

	
	public GameObject Mute;

	public GameObject Exit;

	public GameObject Home;

	public GameObject Close;

	public float placeside;


	// Use this for initialization
	void Start () {
		// This assignment replaces any Inspector value, so every run moves the buttons by 2.5.
		placeside = 2.5f;
		iTween.MoveBy(Mute, iTween.Hash("x",placeside,"Time",4,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Exit, iTween.Hash("x",placeside,"Time",3,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Home, iTween.Hash("x",placeside,"Time",3.5,"easeType", "Spring","loopType","none","delay",0.01));
		iTween.MoveBy(Close, iTween.Hash("x",placeside,"Time",3,"easeType", "Spring","loopType","none","delay",0.01));

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
