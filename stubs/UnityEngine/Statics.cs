// Stand-in for the Unity engine: input, time, screen, application, saved values and randomness.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	/// <summary>The mouse, as the host sets it through Engine.Mouse.</summary>
	public static class Input
	{
		internal static bool held, pressed, down;
		public static Vector3 mousePosition { get; internal set; }
		public static bool GetMouseButtonDown (int button) => button == 0 && down;
		public static bool GetMouseButton (int button) => button == 0 && held;
	}

	public static class Time
	{
		public static float timeScale { get; set; } = 1;
	}

	public static class Screen
	{
		public static int width => 800;
		public static int height => 600;
	}

	public static class Application
	{
		public static void LoadLevel (int index) => Engine.pendingLoad = index;
		public static void Quit () => Engine.Quitting = true;
	}

	/// <summary>Ints kept in PlayerPrefs.txt in the working directory, a key=value line each.</summary>
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.txt";
		static SortedDictionary<string, int> saved;

		static SortedDictionary<string, int> Saved {
			get {
				if (saved == null) {
					saved = new SortedDictionary<string, int> ();
					if (File.Exists (path)) {
						foreach (string line in File.ReadAllLines (path)) {
							string[] pair = line.Split ('=');
							saved [pair [0]] = int.Parse (pair [1]);
						}
					}
				}
				return saved;
			}
		}

		/// <summary>Makes the next use read the file again, as a new run of the game does.</summary>
		internal static void Forget () => saved = null;

		public static int GetInt (string key) => Saved.TryGetValue (key, out int value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			Saved [key] = value;
			Write ();
		}

		public static void DeleteAll ()
		{
			Saved.Clear ();
			Write ();
		}

		static void Write () => File.WriteAllLines (path, Lines ());

		/// <summary>The saved values as key=value, in key order.</summary>
		internal static List<string> Lines ()
		{
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, int> pair in Saved)
				lines.Add (pair.Key + "=" + pair.Value);
			return lines;
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>From min up to, not including, max.</summary>
		public static int Range (int min, int max) => min < max ? random.Next (min, max) : min;

		/// <summary>A value between the two, in either order.</summary>
		public static float Range (float a, float b) => a + (float)random.NextDouble () * (b - a);
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}
}
