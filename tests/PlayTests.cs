/*
 * Plays from the start button onward: the HUD and the delayed player, mouse steering with edge
 * wrap, timed food spawns, eating, death by hunger, and the pause and resume screens. Tests set
 * the player's fields directly or disable its collider so stray food leaves the figures alone.
 * Results are read from Engine.Show, Time.timeScale and saved preferences.
 */
using UnityEngine;
using Xunit;

public class PlayTests : Game
{
	[Fact]
	public void StartShowsTheHudAndTurnsThePlayerOnAfterAMoment ()
	{
		Menu ();
		Click ("start");
		foreach (string hidden in new[] { "exit", "settings", "credits", "howtoplay" })
			Assert.False (Shown (hidden), hidden);
		Assert.True (Shown ("Player") && Shown ("restart"));
		foreach (string text in new[] { "deimantudisplay", "tekstasx", "vyksta" })
			Assert.True (GameObject.Find (text).guiText.enabled, text);
		// The player turns on between 0.25 and 0.35 s after the click, so StartPlaying's 0.4 s
		// wait is past it.
		Play.Wait (0.25f);
		Assert.False (Player.enabled);
		Play.Wait (0.1f);
		Assert.True (Player.enabled);
		Assert.False (GameObject.Find ("Player").rigidbody2D.isKinematic);
		Assert.True (Texted ("\"Coins: 0\"") && Texted ("\"Eaten: 0\"") && Texted ("\"Score: 0\""));
	}

	[Fact]
	public void HoldingTheMouseSteersThePlayerAndTheCameraFollows ()
	{
		StartPlaying ();
		Transform player = GameObject.Find ("Player").transform;
		// Pixel (700, 400) is 300 right and 100 up from the screen centre (400, 300), so the
		// player moves right and up and faces right.
		Play.Hold (700, 400, 0.5f);
		Assert.InRange (player.position.x, 10, 33);
		Assert.InRange (player.position.y, 3, 33);
		Assert.Equal (1, player.localScale.x);
		Assert.Equal (new Vector3 (player.position.x, player.position.y, -10), Position ("Main Camera"));
		// Past the right edge the player comes in from the left.
		Play.Hold (700, 400, 0.5f);
		Assert.InRange (player.position.x, -33, 0);
		Play.Hold (100, 300, 0.1f);
		Assert.Equal (-1, player.localScale.x);
	}

	[Fact]
	public void FoodSpawnsOnItsTimersAndDrifts ()
	{
		Menu ();
		Click ("start");
		while (!Player.enabled)
			Play.Wait (frame);
		// Nothing is eaten and the player outlives the 25 s; pizza needs 50 eaten.
		GameObject.Find ("Player").collider2D.enabled = false;
		Player.health = 1000;
		Player.kills = 50;
		float waited = 0;
		foreach ((float time, string[] items) in new[] {
			(1f, new[] { "enemy" }), (4f, new[] { "pica" }),
			(10f, new[] { "carrot", "submarinas", "radish", "enemy4" }),
			(25f, new[] { "enemy2", "diamond", "chili" }) }) {
			// Times count from the player turning on, and each item is checked 0.05 s before and
			// after its time: wait 0.95 s, check, wait 0.1 s, then 4 − 0.05 − 1.05 = 2.9 s to the
			// next check.
			Play.Wait (time - 0.05f - waited);
			foreach (string item in items)
				Assert.Null (GameObject.Find (item + "(Clone)"));
			Play.Wait (0.1f);
			waited = time + 0.05f;
			foreach (string item in items)
				Assert.NotNull (GameObject.Find (item + "(Clone)"));
		}
		Vector3 before = Position ("chili(Clone)");
		Play.Wait (frame);
		Assert.NotEqual (before, Position ("chili(Clone)"));
	}

	[Fact]
	public void EatingFoodFeedsThePlayerAndShowsTheNewFigures ()
	{
		StartPlaying ();
		Player.health = 10;
		GameObject item = Eat (Player.enemy, 2);
		// Health must rise from 10 into 13.5 to 14 after eating one enemy at scale 2, and the
		// score of 4 also becomes the best.
		Assert.InRange (Player.health, 13.5f, 14);
		Assert.True (Texted ("\"Eaten: 1\"") && Texted ("\"Score: 4\""));
		Assert.Equal (4, PlayerPrefs.GetInt ("Best"));
		Assert.False (item.collider2D.enabled);
	}

	[Fact]
	public void HungerKillsThePlayerTimeStopsAndAClickRestarts ()
	{
		StartPlaying ();
		Player.health = 1;
		while (!GameObject.Find ("dead").renderer.enabled)
			Play.Wait (frame);
		Assert.True (Shown ("dead"));
		// Time stops between 0.95 and 1.05 s after the death sprite appears; a click at the centre
		// then restarts at health 25 on the main menu.
		Play.Wait (0.95f);
		Assert.Equal (1, Time.timeScale);
		Play.Wait (0.1f);
		Assert.Equal (0, Time.timeScale);
		Play.Click (400, 300);
		Assert.Equal (1, Time.timeScale);
		Play.Wait (frame);
		Assert.Equal (25, Player.health);
		Assert.True (Shown ("start"));
		Assert.False (Shown ("dead"));
	}

	[Fact]
	public void PauseShowsTheTableShopAndButtonsAndStopsTime ()
	{
		StartPlaying ();
		Click ("restart");
		foreach (string shown in new[] { "table", "shop", "exit", "settings", "resume1(Clone)" })
			Assert.True (Shown (shown), shown);
		Assert.Equal (Position ("table").y - 8.4f, Position ("resume1(Clone)").y, 3);
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void ResumeHidesThePauseRunsTimeAndShowsTheSavedSkin ()
	{
		// The skin choice is saved before a relaunch, so the new run reads it on start.
		PlayerPrefs.SetInt ("pasirinktasis2", 2);
		Scenes.Start ();
		StartPlaying ();
		Click ("restart");
		Click ("resume1(Clone)");
		foreach (string hidden in new[] { "table", "shop", "exit", "settings" })
			Assert.False (Shown (hidden), hidden);
		Assert.Null (GameObject.Find ("resume1(Clone)"));
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (new Vector3 (1, 1, 1), GameObject.Find ("skinas2").transform.localScale);
		Assert.True (Shown ("skinas2"));
	}
}
