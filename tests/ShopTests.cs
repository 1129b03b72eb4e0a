using System.IO;
using UnityEngine;
using Xunit;

public class ShopTests : Game
{
	[Fact]
	public void SavedSkinShowsOnTheFirstResumeOfANewRun ()
	{
		File.WriteAllText ("PlayerPrefs.txt", "pasirinktasis2=2");
		Scenes.Start ();
		StartPlaying ();
		Click ("restart");
		Click ("resume1(Clone)");
		Assert.Equal (new Vector3 (1, 1, 1), GameObject.Find ("skinas2").transform.localScale);
		Assert.True (Shown ("skinas2"));
	}
}
