// Plays the engine's part for one scene: dotnet run --project example -- SCRIPT [TAP ...]
// Start runs, then each TAP is a click one second apart, then the clock runs until the script loads
// a scene or 60 s have passed.
using System;
using UnityEngine;

class Program {

	static int Main (string[] args)
	{
		if (args.Length == 0 || SceneStandIn.Load (args [0]) == null) {
			Console.WriteLine ("usage: SCRIPT [TAP ...], where SCRIPT is one of the game's scripts, such as OptionChoose");
			return 1;
		}
		for (int i = 1; i < args.Length && Engine.loadedScene == null; i++) {
			Engine.Advance (1);
			SceneStandIn.Click (args [i]);
		}
		while (Engine.loadedScene == null && Engine.time < 60)
			Engine.Advance (0.01f);
		if (Engine.loadedScene == null)
			Console.WriteLine ("no scene loaded");
		return 0;
	}
}
