using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void IntroOpensTheGameAfterSixSeconds ()
	{
		Play.Wait (5.9f);
		Assert.Equal (0, Engine.Scene);
		Play.Wait (0.1f);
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
		Assert.DoesNotContain ("text ", Engine.Show ());
		Assert.False (Player.enabled);
	}

	[Fact]
	public void LogoGoesThreeSecondsAfterTheGameOpens ()
	{
		Play.Wait (8.9f);
		Assert.True (Shown ("LanroroLogo"));
		Play.Wait (0.2f);
		Assert.False (Shown ("LanroroLogo"));
	}
}
