/*
 * Eats each food item on the main menu at a given scale and checks the change in health, kills,
 * score and coins. Further tests check the health cap of 25, that an item counts only once and is
 * gone a second later, and that an item placed on an edge is removed.
 */
using UnityEngine;
using Xunit;

// Items are eaten on the main menu, where the Player script is off, so no drain blurs the figures.
public class EnemyTests : Game
{
	/// <summary>
	/// Reads the Player script's public field of that name, so InlineData can name a field such as
	/// enemy3 even though its object is called carrot.
	/// </summary>
	static GameObject Prefab (string field) => (GameObject)typeof (Player).GetField (field).GetValue (Player);

	[Theory]
	[InlineData ("enemy", 1, 2, 1, 2, 0)]
	[InlineData ("enemy", 2, 4, 1, 4, 0)]
	[InlineData ("enemy", 3, 6, 1, 6, 0)]
	[InlineData ("enemy3", 1, -4, 0, -4, 0)]
	[InlineData ("enemy3", 2, -8, 0, -8, 0)]
	[InlineData ("radish", 3, -16, 0, -16, 0)]
	[InlineData ("enemy4", 2, 9, 2, 19, 0)]
	[InlineData ("enemy2", 1, 22, 2, 22, 0)]
	[InlineData ("chili", 1, -3, 1, -8, 0)]
	[InlineData ("deimantas", 1, 2, 1, 2, 1)]
	public void EachItemAndScaleHasItsEffect (string prefab, float scale, float health, int kills, int score, int coins)
	{
		Menu ();
		Player.health = 1;
		Eat (Prefab (prefab), scale);
		Assert.Equal (1 + health, Player.health);
		Assert.Equal (kills, Player.kills);
		Assert.Equal (score, Player.taskai);
		Assert.Equal (coins, PlayerPrefs.GetInt ("deimantuturi"));
		Assert.Equal (coins, Player.deimantai);
	}

	[Fact]
	public void HealthIsCappedAt25AfterAGain ()
	{
		Menu ();
		Player.health = 24;
		Eat (Player.enemy, 3);
		Assert.Equal (25, Player.health);
	}

	[Fact]
	public void AnItemIsEatenOnceAndGoneASecondLater ()
	{
		Menu ();
		Player.health = 1;
		GameObject item = Eat (Player.enemy, 1);
		// Moving the item off the player ends the contact, so moving it back starts a new overlap;
		// health still ends at 3 (1 plus 2 from one enemy at scale 1), not 5.
		item.transform.position = new Vector3 (20, -20, 0);
		Play.Wait (frame);
		item.transform.position = Position ("Player");
		Play.Wait (frame);
		Assert.Equal (3, Player.health);
		Play.Wait (0.9f);
		Assert.NotNull (GameObject.Find ("enemy(Clone)"));
		Play.Wait (0.1f);
		Assert.Null (GameObject.Find ("enemy(Clone)"));
	}

	[Fact]
	public void AnItemTouchingAnEdgeIsRemoved ()
	{
		Menu ();
		Object.Instantiate (Player.enemy).transform.position = Position ("trigeris4");
		Play.Wait (frame);
		Assert.Null (GameObject.Find ("enemy(Clone)"));
	}
}
