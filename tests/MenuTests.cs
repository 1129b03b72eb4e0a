/*
 * Drives the intro and main menu from the base's fresh start, asserting on the engine's drawn
 * output, audio components and saved preferences. Tests that need a second launch call
 * Scenes.Start again without deleting the preferences file, so saved choices carry over. Shown and
 * Texted only see what Engine.Show currently lists.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void IntroOpensTheGameAfterSixSeconds ()
	{
		// The switch to scene 1 must fall between 5.9 and 6.1 seconds, which is why Menu waits
		// 6.1.
		Play.Wait (5.9f);
		Assert.Equal (0, Engine.Scene);
		Play.Wait (0.2f);
		Assert.Equal (1, Engine.Scene);
	}

	[Fact]
	public void MainMenuShowsItsButtonsAndHidesThePlay ()
	{
		Menu ();
		foreach (string button in new[] { "start", "exit", "settings", "credits", "howtoplay" })
			Assert.True (Shown (button), button);
		foreach (string hidden in new[] { "Player", "shop", "restart", "table" })
			Assert.False (Shown (hidden), hidden);
		// No text entry at all may be drawn on the main menu, so the in-game figures must stay
		// hidden.
		Assert.DoesNotContain ("text ", Engine.Show ());
		Assert.False (Player.enabled);
	}

	[Fact]
	public void LogoGoesThreeSecondsAfterTheGameOpens ()
	{
		// Scene 1 opens near 6 s, so the logo must vanish between 8.9 and 9.1 s, about three
		// seconds later.
		Play.Wait (8.9f);
		Assert.True (Shown ("LanroroLogo"));
		Play.Wait (0.2f);
		Assert.False (Shown ("LanroroLogo"));
	}

	[Fact]
	public void HowToPlayShowsTheTutorialAndBackReturns ()
	{
		Menu ();
		Click ("howtoplay");
		Assert.True (Shown ("tutorial") && Shown ("resume2"));
		Assert.False (Shown ("start"));
		Click ("resume2");
		Assert.True (Shown ("start") && Shown ("howtoplay"));
		Assert.False (Shown ("tutorial") || Shown ("resume2"));
	}

	[Fact]
	public void CreditsShowTheirTextAndBackReturns ()
	{
		Menu ();
		Click ("credits");
		Assert.True (Texted ("text credai \"Credits\" size 21"));
		Assert.False (Shown ("start"));
		Click ("resume2");
		Assert.True (Shown ("start") && Shown ("credits"));
		Assert.False (Texted ("text credai"));
	}

	[Fact]
	public void SettingsShowSoundMusicAndResetData ()
	{
		Menu ();
		Click ("settings");
		foreach (string button in new[] { "on", "off", "on1", "off1", "sound", "music", "resetdata", "resume2" })
			Assert.True (Shown (button), button);
		foreach (string hidden in new[] { "start", "exit", "settings", "credits" })
			Assert.False (Shown (hidden), hidden);
	}

	/// <summary>
	/// Checks that all five audio sources are on or off together, and the alpha of the on and off1
	/// buttons: full for the chosen state, 120/255 for the other, to three places.
	/// </summary>
	static void AssertSounds (bool on)
	{
		foreach (string sound in new[] { "vemalai", "klyksmas", "Player", "muzika", "dubstep" })
			Assert.Equal (on, GameObject.Find (sound).GetComponent<AudioSource> ().enabled);
		Assert.Equal (on ? 1 : 120 / 255f, GameObject.Find ("on").GetComponent<SpriteRenderer> ().color.a, 3);
		Assert.Equal (on ? 120 / 255f : 1, GameObject.Find ("off1").GetComponent<SpriteRenderer> ().color.a, 3);
	}

	[Fact]
	public void SoundAndMusicChoicesAreSavedAndHoldAfterARestart ()
	{
		Menu ();
		Click ("settings");
		Click ("off");
		Click ("off1");
		// One frame lets the game store the choices before the preferences are read; the off
		// buttons save 2 and the on button saves 1.
		Play.Wait (frame);
		Assert.Equal (2, PlayerPrefs.GetInt ("issaugojo1"));
		Assert.Equal (2, PlayerPrefs.GetInt ("issaugojo"));
		AssertSounds (false);
		Assert.False (GameObject.Find ("muzika").GetComponent<AudioSource> ().isPlaying);
		Scenes.Start ();
		Menu ();
		AssertSounds (false);
		Click ("settings");
		Click ("on");
		Click ("on1");
		Play.Wait (frame);
		Assert.Equal (1, PlayerPrefs.GetInt ("issaugojo1"));
		AssertSounds (true);
		Assert.True (GameObject.Find ("muzika").GetComponent<AudioSource> ().isPlaying);
	}

	[Fact]
	public void ResetDataWipesEverySavedValueAndQuits ()
	{
		PlayerPrefs.SetInt ("Best", 3);
		PlayerPrefs.SetInt ("deimantuturi", 5);
		Menu ();
		Click ("settings");
		Click ("resetdata");
		Assert.Equal ("", File.ReadAllText ("PlayerPrefs.txt"));
		Assert.True (Engine.Quitting);
	}

	[Fact]
	public void ExitQuitsFromTheMainMenuAndFromPause ()
	{
		Menu ();
		Click ("exit");
		Assert.True (Engine.Quitting);
		Scenes.Start ();
		StartPlaying ();
		Click ("restart");
		Assert.False (Engine.Quitting);
		Click ("exit");
		Assert.True (Engine.Quitting);
	}
}
