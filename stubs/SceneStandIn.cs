// Stand-in for the engine's scenes, which are not written here: puts one of the scripts on a
// GameObject, gives each of its public fields an object the way a scene would, and clicks the
// scene's buttons. The example and the tests both load their scenes through it.
using System;
using System.Reflection;
using UnityEngine;

public static class SceneStandIn {

	static MonoBehaviour script;

	// Objects that scripts find by name rather than through a field.
	static readonly string[] found = { "Child1", "Child2", "Child3", "Boy1", "Boy2", "Girl3" };

	// Each field gets an object named after it; the clickable blueButton ones are named 0, 1, 2 ...
	// since ChangeButton reads the pressed button's number from its name. Returns null when there is
	// no script of that name.
	public static MonoBehaviour Load (string scriptName)
	{
		Type type = typeof (SceneStandIn).Assembly.GetType (scriptName);
		if (type == null || !type.IsSubclassOf (typeof (MonoBehaviour)))
			return null;
		Engine.Clear (false);
		Engine.loadedScene = null;
		script = (MonoBehaviour)new GameObject (scriptName).AddComponent (type);
		foreach (FieldInfo field in type.GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof (GameObject))
				field.SetValue (script, Thing (field.Name));
			else if (field.FieldType == typeof (GameObject[]))
				field.SetValue (script, Things (field.Name));
			else if (field.FieldType.IsSubclassOf (typeof (Component)))
				field.SetValue (script, new GameObject (field.Name).AddComponent (field.FieldType));
		}
		foreach (string name in found)
			if (GameObject.Find (name) == null)
				Thing (name);
		return script;
	}

	// A number N clicks blueButton[N]; any other word clicks a button that sends that word to the
	// script.
	public static void Click (string tap)
	{
		int number;
		GameObject button = int.TryParse (tap, out number) ? GameObject.Find (tap) : Button (tap, tap);
		if (button == null)
			Engine.Print ("no button " + tap + " to click");
		else
			button.SendMessage ("OnMouseDown");
	}

	static GameObject[] Things (string field)
	{
		GameObject[] things = new GameObject[4];
		for (int i = 0; i < things.Length; i++)
			things [i] = field == "blueButton" ? Button (i.ToString (), "ChangeButton") : Thing (field + "[" + i + "]");
		return things;
	}

	static GameObject Button (string name, string message)
	{
		GameObject button = Thing (name);
		ButtonClick click = button.AddComponent<ButtonClick> ();
		click.target = script.gameObject;
		click.message = message;
		return button;
	}

	// Every object carries a sprite animator, for the scripts that play one.
	static GameObject Thing (string name)
	{
		GameObject thing = new GameObject (name);
		thing.AddComponent<tk2dSpriteAnimator> ();
		return thing;
	}
}
