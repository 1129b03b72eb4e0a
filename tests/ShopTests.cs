/*
 * Buys and picks trails and skins in the shop that Shop opens with a set coin count. Each test
 * checks the saved purchase and choice preferences and what the player then shows.
 */
using UnityEngine;
using Xunit;

public class ShopTests : Game
{
	[Fact]
	public void ABoughtTrailClickedBecomesThePlayersTrail ()
	{
		Shop (5);
		// The first click spends the 5 coins and buys; a second click on the bought trail picks
		// it.
		Click ("trail");
		Assert.Equal (1, PlayerPrefs.GetInt ("nusipirkotrail1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("deimantuturi"));
		Click ("trail");
		Play.Wait (frame);
		Assert.Equal (1, PlayerPrefs.GetInt ("pasirinktasis"));
		Material material = GameObject.Find ("Player").GetComponent<TrailRenderer> ().material;
		Assert.Equal ("trailas", material.name);
		Assert.Equal (new Color (255, 0, 0), material.color);
		Assert.True (Shown ("varnele"));
		Assert.Equal (Position ("trail").x + 5, Position ("varnele").x, 3);
		// After each relaunch, saved choices 5 and 7 load the trailas material and 9 loads
		// trailus.
		foreach ((int chosen, string saved) in new[] { (5, "trailas"), (7, "trailas"), (9, "trailus") }) {
			PlayerPrefs.SetInt ("pasirinktasis", chosen);
			Scenes.Start ();
			StartPlaying ();
			Assert.Equal (saved, GameObject.Find ("Player").GetComponent<TrailRenderer> ().material?.name);
		}
	}

	[Fact]
	public void SkinsCostTenCoinsZombyIsFreeAndTheChoiceShowsOnResume ()
	{
		Shop (10);
		Click ("menudesine");
		Assert.True (Shown ("blackeye") && Shown ("zomby"));
		Assert.False (Shown ("trail"));
		Click ("blackeye");
		Assert.Equal (1, PlayerPrefs.GetInt ("nusipirkotrail10"));
		Assert.Equal (0, PlayerPrefs.GetInt ("deimantuturi"));
		// Zomby is picked without coins or a purchase, while blackeye took all 10.
		Click ("zomby");
		Assert.Equal (3, PlayerPrefs.GetInt ("pasirinktasis2"));
		Click ("menukaire");
		Assert.True (Shown ("trail"));
		Assert.False (Shown ("blackeye"));
		Click ("menudesine");
		Click ("blackeye");
		Assert.Equal (1, PlayerPrefs.GetInt ("pasirinktasis2"));
		Click ("resume1(Clone)");
		Assert.True (Shown ("skinas1"));
	}
}
