/*
 * Drives the shop with clicks and checks the saved values: with too few coins nothing is bought
 * and the coin count stays, each page shows only its own prices, and a bought trail can be
 * selected in a new run until the settings reset data button clears it.
 */
using UnityEngine;
using Xunit;

public class CameraFollowTests : Game
{
	[Fact]
	public void TooFewCoinsBuyNothingAndShowThePrice ()
	{
		Shop (4);
		Click ("trail");
		Assert.Equal (0, PlayerPrefs.GetInt ("nusipirkotrail1"));
		Assert.Equal (4, PlayerPrefs.GetInt ("deimantuturi"));
		Assert.True (Shown ("kaina"));
	}

	[Fact]
	public void EachPageSellsOnlyItsOwnItems ()
	{
		Shop (10);
		Click ("menukaire");
		Assert.True (Shown ("kaina8"));
		Assert.False (Shown ("kaina9"));
		Click ("menudesine");
		Assert.True (Shown ("kaina9"));
		Assert.False (Shown ("kaina8"));
		Assert.Equal (10, PlayerPrefs.GetInt ("deimantuturi"));
	}

	[Fact]
	public void ABoughtTrailIsSavedUnderItsCrossedKeyUntilResetData ()
	{
		Shop (5);
		Click ("trail1");
		// The second trail sprite, trail1, is saved under nusipirkotrail2; selecting it in the
		// next run sets pasirinktasis to 2, and after the reset it gives 0 and shows its price
		// again.
		Assert.Equal (1, PlayerPrefs.GetInt ("nusipirkotrail2"));
		Scenes.Start ();
		Shop (0);
		Click ("trail1");
		Assert.Equal (2, PlayerPrefs.GetInt ("pasirinktasis"));
		Click ("resume1(Clone)");
		Click ("restart");
		Click ("settings");
		Click ("resetdata");
		Scenes.Start ();
		Shop (0);
		Click ("trail1");
		Assert.Equal (0, PlayerPrefs.GetInt ("pasirinktasis"));
		Assert.True (Shown ("kaina1"));
	}
}
