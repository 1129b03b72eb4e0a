// Helpers for the tests: a new run of the game through the example's scenes, and clicks on objects
// at their screen positions.
using System.IO;
using UnityEngine;
using Xunit;

// The engine keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Game
{
	protected Game ()
	{
		File.Delete ("PlayerPrefs.txt");
		Scenes.Start ();
	}

	/// <summary>Waits out the intro and the first frame of scene 1.</summary>
	protected static void Menu () => Play.Wait (6.1f);

	/// <summary>Clicks start from the main menu and waits until the player is on.</summary>
	protected static void StartPlaying ()
	{
		Menu ();
		Click ("start");
		Play.Wait (0.4f);
	}

	protected static Player Player => GameObject.Find ("Player").GetComponent<Player> ();

	/// <summary>The screen pixel of a world position, as the main camera shows it.</summary>
	protected static Vector3 Pixel (Vector3 world)
	{
		Vector3 camera = GameObject.FindGameObjectWithTag ("MainCamera").transform.position;
		return new Vector3 (400 + (world.x - camera.x) * 24, 300 + (world.y - camera.y) * 24, 0);
	}

	protected static void Click (string name)
	{
		Vector3 pixel = Pixel (GameObject.Find (name).transform.position);
		Play.Click (pixel.x, pixel.y);
	}

	protected static bool Shown (string name) => Engine.Show ().Contains ("sprite " + name + " at");

	protected static bool Texted (string words) => Engine.Show ().Contains (words);
}
