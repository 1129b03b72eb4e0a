/*
 * Sets the player's fields or position directly after a normal start, then checks the hunger
 * drain, the saved best score and the edge wrapping.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Game
{
	[Theory]
	[InlineData (0, 0.5f)]
	[InlineData (10, 0.8f)]
	[InlineData (15, 1.1f)]
	[InlineData (20, 1.4f)]
	[InlineData (30, 1.7f)]
	public void HungerDrainGrowsWithTheEaten (int kills, float perHalfSecond)
	{
		StartPlaying ();
		GameObject.Find ("Player").collider2D.enabled = false;
		Player.health = 100;
		Player.kills = kills;
		// A drain comes every 31 frames: half a second, then the next Update.
		Play.Wait (31 * frame);
		float before = Player.health;
		// Four drains follow; with 20 eaten, for example, health drops by 4 × 1.4 = 5.6, compared
		// to two places.
		Play.Wait (4 * 31 * frame);
		Assert.Equal (before - 4 * perHalfSecond, Player.health, 2);
	}

	[Fact]
	public void HighScoreIsSavedWhenBeatenAndKeptAfterwards ()
	{
		StartPlaying ();
		Player.taskai = 7;
		Play.Wait (frame);
		Assert.Equal (7, PlayerPrefs.GetInt ("Best"));
		Player.taskai = 3;
		Play.Wait (frame);
		// Best only rises: a lower score is shown but not saved.
		Assert.Equal (7, PlayerPrefs.GetInt ("Best"));
		Assert.True (Texted ("\"Score: 3\""));
	}

	[Theory]
	[InlineData (5, -34.6f, 5, 33)]
	[InlineData (5, 34.6f, 5, -33)]
	[InlineData (-34.6f, 5, 33, 5)]
	[InlineData (34.6f, 5, -33, 5)]
	public void PlayerWrapsAtEachEdge (float x, float y, float wrappedX, float wrappedY)
	{
		StartPlaying ();
		GameObject.Find ("Player").transform.position = new Vector3 (x, y, 0);
		Play.Wait (frame);
		// Crossing ±34.6 on one axis lands at ∓33 on that axis and leaves the other axis alone.
		Assert.Equal (new Vector3 (wrappedX, wrappedY, 0), Position ("Player"));
	}
}
