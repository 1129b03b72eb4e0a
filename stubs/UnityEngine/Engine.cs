// Stand-in for the Unity engine: the loaded scene and the frame loop that runs its scripts, with
// the few calls the host uses to drive it (scene builders, mouse, frames, the screen listing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Engine
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double resumeAt;
			public int frame;
			public bool done;
		}

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject> ();
		internal static int? pendingLoad;
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action> ();
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)> ();
		static double time;
		static int frame;

		/// <summary>Set by Application.Quit: the host stops.</summary>
		public static bool Quitting { get; internal set; }
		/// <summary>The build index of the loaded scene.</summary>
		public static int Scene { get; private set; }

		/// <summary>The host's builder for a build index: it makes the scene's objects.</summary>
		public static void Register (int index, Action build) => builders [index] = build;

		/// <summary>Starts a new run of the game: time running, saved values read again, scene 0.</summary>
		public static void Start ()
		{
			Quitting = false;
			Time.timeScale = 1;
			time = 0;
			PlayerPrefs.Forget ();
			Input.held = Input.pressed = false;
			Load (0);
		}

		/// <summary>Moves the pointer to a screen pixel; a press shows in the next frame only.</summary>
		public static void Mouse (float x, float y, bool held)
		{
			Input.mousePosition = new Vector3 (x, y, 0);
			if (held && !Input.held)
				Input.pressed = true;
			Input.held = held;
		}

		/// <summary>One frame of 1/60 s; scaled time advances at its end, as the next frame begins.</summary>
		public static void Frame ()
		{
			Input.down = Input.pressed;
			Input.pressed = false;
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject o in objects)
				scripts.AddRange (Scripts (o));
			foreach (MonoBehaviour script in scripts) {
				if (script.enabled && !script.started) {
					script.started = true;
					Send (script, "Start");
				}
			}
			if (Time.timeScale > 0) {
				Run (scripts, "FixedUpdate");
				Triggers ();
			}
			Run (scripts, "Update");
			foreach (Routine routine in routines.ToArray ()) {
				if (!routine.done && frame > routine.frame && time >= routine.resumeAt - 1e-6)
					Step (routine);
			}
			foreach (GameObject o in destroyed)
				objects.Remove (o);
			routines.RemoveAll (r => r.done || destroyed.Contains (r.owner.gameObject));
			destroyed.Clear ();
			if (pendingLoad != null)
				Load (pendingLoad.Value);
			Input.down = false;
			time += Time.timeScale / 60.0;
			frame++;
		}

		static void Load (int index)
		{
			objects.Clear ();
			destroyed.Clear ();
			routines.Clear ();
			touching.Clear ();
			pendingLoad = null;
			Scene = index;
			builders [index] ();
		}

		static List<MonoBehaviour> Scripts (GameObject o)
		{
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (Component component in o.components) {
				if (component is MonoBehaviour script)
					scripts.Add (script);
			}
			return scripts;
		}

		static void Run (List<MonoBehaviour> scripts, string message)
		{
			foreach (MonoBehaviour script in scripts) {
				if (script.started && script.enabled)
					Send (script, message);
			}
		}

		/// <summary>Calls the script's method of that name, if it has one; its exceptions pass through.</summary>
		static void Send (MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke (script, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		internal static Bounds Box (Transform transform)
		{
			Vector3 scale = transform.localScale;
			return new Bounds (transform.position, new Vector3 (Math.Abs (scale.x), Math.Abs (scale.y), 0));
		}

		/// <summary>OnTriggerEnter2D for each pair of enabled colliders whose boxes begin to overlap.</summary>
		static void Triggers ()
		{
			List<GameObject> bodies = objects.FindAll (o => o.collider2D != null && o.collider2D.enabled);
			HashSet<(GameObject, GameObject)> now = new HashSet<(GameObject, GameObject)> ();
			List<(GameObject, GameObject)> entered = new List<(GameObject, GameObject)> ();
			for (int i = 0; i < bodies.Count; i++) {
				for (int j = i + 1; j < bodies.Count; j++) {
					if (Box (bodies [i].transform).Intersects (Box (bodies [j].transform))) {
						now.Add ((bodies [i], bodies [j]));
						if (!touching.Contains ((bodies [i], bodies [j])))
							entered.Add ((bodies [i], bodies [j]));
					}
				}
			}
			touching = now;
			foreach ((GameObject a, GameObject b) in entered) {
				foreach (MonoBehaviour script in Scripts (a))
					Send (script, "OnTriggerEnter2D", b.collider2D);
				foreach (MonoBehaviour script in Scripts (b))
					Send (script, "OnTriggerEnter2D", a.collider2D);
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator steps)
		{
			Routine routine = new Routine { owner = owner, steps = steps };
			routines.Add (routine);
			Step (routine);
		}

		internal static void StopCoroutine (IEnumerator steps)
		{
			foreach (Routine routine in routines) {
				if (routine.steps == steps)
					routine.done = true;
			}
		}

		/// <summary>Runs a routine up to its next yield: WaitForSeconds counts scaled time, null waits a frame.</summary>
		static void Step (Routine routine)
		{
			if (!routine.steps.MoveNext ()) {
				routine.done = true;
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.resumeAt = time + (wait == null ? 0 : wait.seconds);
			routine.frame = frame;
		}

		/// <summary>What is on screen: sprites seen by the main camera, texts, trails, sounds and saved values.</summary>
		public static string Show ()
		{
			StringBuilder screen = new StringBuilder ();
			screen.AppendLine ($"scene {Scene}, time {time:0.00} s, time scale {Time.timeScale}");
			GameObject main = GameObject.FindGameObjectWithTag ("MainCamera");
			foreach (GameObject o in objects) {
				SpriteRenderer sprite = o.GetComponent<SpriteRenderer> ();
				if (main == null || sprite == null || !sprite.enabled || o.transform.localScale.x == 0 || o.transform.localScale.y == 0)
					continue;
				Bounds box = sprite.bounds;
				float x = Screen.width / 2f + (box.center.x - main.transform.position.x) / Camera.unitsPerPixel;
				float y = Screen.height / 2f + (box.center.y - main.transform.position.y) / Camera.unitsPerPixel;
				float width = box.size.x / Camera.unitsPerPixel, height = box.size.y / Camera.unitsPerPixel;
				if (x + width / 2 >= 0 && x - width / 2 <= Screen.width && y + height / 2 >= 0 && y - height / 2 <= Screen.height)
					screen.AppendLine ($"sprite {o.name} at ({x:0}, {y:0}) size {width:0} x {height:0} {sprite.color}");
			}
			foreach (GameObject o in objects) {
				if (o.guiText != null && o.guiText.enabled)
					screen.AppendLine ($"text {o.name} \"{o.guiText.text}\" size {o.guiText.fontSize}");
			}
			foreach (GameObject o in objects) {
				TrailRenderer trail = o.GetComponent<TrailRenderer> ();
				if (trail != null)
					screen.AppendLine ($"trail of {o.name} {(trail.enabled ? "on" : "off")}, material {trail.material?.name ?? "none"} {trail.material?.color}");
			}
			foreach (GameObject o in objects) {
				AudioSource sound = o.GetComponent<AudioSource> ();
				if (sound != null)
					screen.AppendLine ($"sound {o.name} {(sound.enabled ? "on" : "off")}{(sound.isPlaying ? ", playing" : "")}");
			}
			screen.AppendLine ("saved: " + string.Join (" ", PlayerPrefs.Lines ()));
			return screen.ToString ();
		}
	}
}
