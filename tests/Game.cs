// Helpers for the tests: a new run of the game through the example's scenes, clicks on objects
// at their screen positions, and items placed on the player.
using System.IO;
using UnityEngine;
using Xunit;

// The engine keeps static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public abstract class Game
{
	protected const float frame = 1 / 60f;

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

	/// <summary>Pauses the game and opens the shop on its trails page.</summary>
	protected static void Shop (int coins)
	{
		StartPlaying ();
		PlayerPrefs.SetInt ("deimantuturi", coins);
		Click ("restart");
		Click ("shop");
	}

	protected static Player Player => GameObject.Find ("Player").GetComponent<Player> ();

	protected static Vector3 Position (string name) => GameObject.Find (name).transform.position;

	/// <summary>Clicks the centre of an object, at its pixel on the main camera's screen.</summary>
	protected static void Click (string name)
	{
		Vector3 world = Position (name), camera = Position ("Main Camera");
		Play.Click (400 + (world.x - camera.x) * 24, 300 + (world.y - camera.y) * 24);
	}

	protected static bool Shown (string name) => Engine.Show ().Contains ("sprite " + name + " at");

	protected static bool Texted (string words) => Engine.Show ().Contains (words);

	/// <summary>Copies a food prefab into the scene, lets its Start run away from the player, then
	/// gives it a scale and puts it on the player for one frame.</summary>
	protected static GameObject Eat (GameObject prefab, float scale)
	{
		GameObject item = Object.Instantiate (prefab);
		item.transform.position = new Vector3 (20, -20, 0);
		Play.Wait (frame);
		item.transform.localScale = new Vector3 (scale, scale, 0);
		item.transform.position = Position ("Player");
		Play.Wait (frame);
		return item;
	}
}
