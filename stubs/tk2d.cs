// Stand-in for 2D Toolkit (tk2d), the sprite plug-in, which can't be had here: the sprite animator
// the scripts play and stop, and an empty sprite collection for tk2dRuntime.ISpriteCollectionForceBuild.
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour {

	public bool Playing { get; private set; }

	public void Play ()
	{
		Playing = true;
		Engine.Print (name + " animation played");
	}

	public void Stop ()
	{
		Playing = false;
		Engine.Print (name + " animation stopped");
	}
}

public class tk2dSpriteCollectionData : MonoBehaviour {
}
