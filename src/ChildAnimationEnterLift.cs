/*
 * Moves three children upward by 1.3, 1.4 and 1.5 units over three seconds each, starting at 1.4,
 * 2 and 3 seconds, so they walk in one after another.
 */
using UnityEngine;

public class ChildAnimationEnterLift : MonoBehaviour {
	public GameObject child1;
	public GameObject child2;
	public GameObject child3;
	// Use this for initialization
	void Start () {
		iTween.MoveBy(child1, iTween.Hash("y",1.3,"Time",3,"easeType", "Linear","loopType","none","delay",1.4));
		iTween.MoveBy(child2, iTween.Hash("y",1.4,"Time",3,"easeType", "Linear","loopType","none","delay",2));
		iTween.MoveBy(child3, iTween.Hash("y",1.5,"Time",3,"easeType", "Linear","loopType","none","delay",3));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
