using UnityEngine;

public class ButtonClick : MonoBehaviour {

	// The object whose script gets the message: "ChangeButton", "Tap2", "Bell", "PlayButton" ...
	public GameObject target;
	public string message;

	// Called by the engine when the button is clicked; ChangeButton reads the pressed button from
	// GameManager.gm.
	void OnMouseDown () {
		GameManager.Instance.gm = gameObject;
		target.SendMessage (message);
	}
}
