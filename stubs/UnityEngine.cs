// Stand-in for the Unity engine (UnityEngine), which can't be had here: a plain stand-in, not a
// rebuild, with only what the scripts, the example and the tests call. Engine is the stand-in's own
// part: its clock runs in frames of 1/100 s, calling Start, resuming coroutines (tweens and delayed
// destroys among them), and it writes each effect a player would see or hear as one line with the
// clock's time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {

		public static float time;
		// The scene that a script loaded, null until one does.
		public static string loadedScene;
		public static List<string> log = new List<string> ();
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<Component> starting = new List<Component> ();
		static List<Routine> routines = new List<Routine> ();
		static int frame;

		class Routine {
			public GameObject owner;
			public IEnumerator steps;
			public float wake;
			public string name;
		}

		// A fresh world: every object gone, those kept across scene loads too, and the clock at 0.
		public static void Reset ()
		{
			Clear (true);
			routines.Clear ();
			frame = 0;
			time = 0;
			loadedScene = null;
			log.Clear ();
		}

		// Runs the clock on by the given seconds, frame by frame.
		public static void Advance (float seconds)
		{
			RunStarts ();
			for (int n = (int)Math.Round (seconds * 100); n > 0; n--) {
				time = ++frame / 100f;
				foreach (Routine routine in routines.ToArray ())
					if (routine.owner.destroyed || time + 0.0001f >= routine.wake && !Step (routine))
						routines.Remove (routine);
				RunStarts ();
			}
		}

		static void RunStarts ()
		{
			foreach (Component component in starting.ToArray ()) {
				starting.Remove (component);
				if (!component.destroyed)
					Call (component, "Start");
			}
		}

		// Runs the routine at once up to its first yield, then on the frames when it falls due.
		internal static void Run (GameObject owner, IEnumerator steps, string name = null)
		{
			Routine routine = new Routine { owner = owner, steps = steps, name = name };
			if (Step (routine))
				routines.Add (routine);
		}

		// Drops the owner's routines that were started by that method name.
		internal static void Stop (GameObject owner, string name)
		{
			routines.RemoveAll (routine => (object)routine.owner == owner && routine.name == name);
		}

		static bool Step (Routine routine)
		{
			if (!routine.steps.MoveNext ())
				return false;
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.wake = time + (wait == null ? 0 : wait.seconds);
			return true;
		}

		// Destroys the objects of the scene; all drops those kept by DontDestroyOnLoad as well.
		internal static void Clear (bool all)
		{
			foreach (GameObject gameObject in objects.ToArray ())
				if (all || !gameObject.kept)
					gameObject.Remove ();
		}

		// Calls the target's method of that name, private or public, as Unity does for its messages.
		internal static bool Call (object target, string method)
		{
			MethodInfo info = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (info == null)
				return false;
			info.Invoke (target, BindingFlags.DoNotWrapExceptions, null, null, null);
			return true;
		}

		internal static void Print (string effect)
		{
			string line = time.ToString ("0.00", CultureInfo.InvariantCulture) + " " + effect;
			log.Add (line);
			Console.WriteLine (line);
		}
	}

	public class Object {

		public string name;
		internal bool destroyed;
		internal bool kept;

		public static void Destroy (Object obj)
		{
			Engine.Print (obj.name + " destroyed");
			obj.Remove ();
		}

		public static void Destroy (Object obj, float t)
		{
			Engine.Run (obj as GameObject, DestroyLater (obj, t));
		}

		static IEnumerator DestroyLater (Object obj, float t)
		{
			yield return new WaitForSeconds (t);
			Destroy (obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			target.kept = true;
		}

		internal virtual void Remove ()
		{
			destroyed = true;
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator == (Object a, Object b)
		{
			return (object)a == b || Dead (a) && Dead (b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		static bool Dead (Object obj)
		{
			return (object)obj == null || obj.destroyed;
		}

		public override bool Equals (object other)
		{
			return base.Equals (other);
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}
	}

	public class GameObject : Object {

		public Transform transform;
		List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			Engine.objects.Add (this);
			transform = AddComponent<Transform> ();
		}

		public bool activeSelf {
			get { return active; }
		}

		public void SetActive (bool value)
		{
			active = value;
			Engine.Print (name + (value ? " shown" : " hidden"));
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type componentType)
		{
			Component component = (Component)Activator.CreateInstance (componentType);
			component.name = name;
			component.gameObject = this;
			components.Add (component);
			Engine.Call (component, "Awake");
			Engine.starting.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public static GameObject Find (string name)
		{
			return Engine.objects.Find (gameObject => gameObject.active && gameObject.name == name);
		}

		public void SendMessage (string methodName)
		{
			bool received = false;
			foreach (Component component in components.ToArray ())
				received |= Engine.Call (component, methodName);
			if (!received)
				Engine.Print ("SendMessage " + methodName + " has no receiver!");
		}

		internal override void Remove ()
		{
			base.Remove ();
			Engine.objects.Remove (this);
			foreach (Component component in components)
				component.Remove ();
		}
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Run (gameObject, routine);
		}

		// Starts the method of that name as a coroutine that StopCoroutine can stop by the name.
		public void StartCoroutine (string methodName)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Engine.Run (gameObject, (IEnumerator)method.Invoke (this, null), methodName);
		}

		public void StopCoroutine (string methodName)
		{
			Engine.Stop (gameObject, methodName);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
	}

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class AudioSource : Behaviour {

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Engine.Print (name + " played");
		}

		public void Stop ()
		{
			isPlaying = false;
			Engine.Print (name + " stopped");
		}
	}

	public class ParticleSystem : Component {

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Engine.Print (name + " played");
		}
	}

	public class WaitForSeconds {

		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Debug {

		public static void Log (object message)
		{
			Engine.Print ("Debug.Log " + message);
		}
	}

	public static class Application {

		public static void OpenURL (string url)
		{
			Engine.Print ("URL opened " + url);
		}

		public static void Quit ()
		{
			Engine.Print ("quit");
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		public static void LoadScene (string sceneName)
		{
			Engine.Print ("scene " + sceneName + " loaded");
			Engine.Clear (false);
			Engine.loadedScene = sceneName;
		}
	}
}

namespace UnityEngine.UI {

	// No script uses a UI type; this only lets their `using UnityEngine.UI;` find the namespace.
	class Placeholder {
	}
}
