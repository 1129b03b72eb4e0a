// The host's commands: it plays typed input through the stand-in engine at 60 frames a second.
using System;
using System.Globalization;
using UnityEngine;

public static class Play
{
	/// <summary>Plays one command line; false when the line can't be read.</summary>
	public static bool Line (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		float[] numbers = new float[words.Length];
		for (int i = 1; i < words.Length; i++) {
			if (!float.TryParse (words [i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers [i]))
				return false;
		}
		string command = words.Length == 0 ? "" : words [0];
		if (command == "wait" && words.Length == 2)
			Wait (numbers [1]);
		else if (command == "click" && words.Length == 3)
			Click (numbers [1], numbers [2]);
		else if (command == "hold" && words.Length == 4)
			Hold (numbers [1], numbers [2], numbers [3]);
		else if (command == "show" && words.Length == 1)
			Console.Write (Engine.Show ());
		else
			return false;
		return true;
	}

	/// <summary>Runs the frames of that many seconds, or until the game quits.</summary>
	public static void Wait (float seconds)
	{
		for (int i = 0; i < Math.Round (seconds * 60) && !Engine.Quitting; i++)
			Engine.Frame ();
	}

	/// <summary>Presses the left button at screen pixel (x, y) for one frame, then releases it.</summary>
	public static void Click (float x, float y) => Hold (x, y, 1 / 60f);

	public static void Hold (float x, float y, float seconds)
	{
		Engine.Mouse (x, y, true);
		Wait (seconds);
		Engine.Mouse (x, y, false);
	}
}
