// The host's two scenes, built for the stand-in engine as ../shared/scene-objects.md lists them.
// Art is a blank placeholder: a sprite is a 1 x 1 box scaled by localScale.
using UnityEngine;

public static class Scenes
{
	static readonly string[] trails = { "trail", "trail1", "trail3", "trail4", "trail5", "trail6", "trail7", "trail8", "trail9" };
	static readonly string[] skins = { "blackeye", "zombypirate", "zomby", "glassesvisas", "kepurevisas", "unicormvisas", "vikingvisas", "zombissusmegenimvisas", "bandita" };
	static Transform parent;

	/// <summary>Registers the builders as build indexes 0 and 1 and opens scene 0, as the game starts.</summary>
	public static void Start ()
	{
		Engine.Register (0, Intro);
		Engine.Register (1, Game);
		Engine.Start ();
	}

	static void Intro ()
	{
		new GameObject ("pradzia").AddComponent<pradzia> ();
	}

	static void Game ()
	{
		// The player comes first, so its Start runs before cameraFollow's Start turns it off.
		GameObject player = Body ("Player", 0, 0, 1, 1);
		player.AddComponent<SpriteRenderer> ();
		player.AddComponent<TrailRenderer> ();
		player.AddComponent<Animation> ();
		player.AddComponent<AudioSource> ();
		player.AddComponent<Rigidbody2D> ();
		Player script = player.AddComponent<Player> ();
		script.enemy = Food ("enemy", "Untagged", 10, 10);
		script.enemy2 = Food ("enemy2", "ketchup", -10, 10);
		script.enemy3 = Food ("carrot", "Untagged", 10, -10);
		script.enemy4 = Food ("enemy4", "fries", -10, -10);
		script.submarinas = Food ("submarinas", "Untagged", 15, 5);
		script.pica = Food ("pica", "pica", -15, 5);
		script.radish = Food ("radish", "Untagged", 5, -15);
		script.chili = Food ("chili", "Untagged", -5, 15);
		script.deimantas = Food ("diamond", "Untagged", 20, -5);
		// The skins ride on the player.
		parent = player.transform;
		foreach (string skin in new[] { "skinas1", "skinas2", "skinas4", "skinas5", "skinas6", "skinas7", "skinas8", "skinas9" })
			Sprite (skin, 0, 0, 1, 1).AddComponent<Animation> ();

		GameObject main = new GameObject ("Main Camera") { tag = "MainCamera" };
		main.transform.position = new Vector3 (0, 0, -10);
		main.AddComponent<Camera> ();
		main.AddComponent<Animation> ();
		main.AddComponent<cameras> ();
		cameraFollow follow = main.AddComponent<cameraFollow> ();
		follow.resume = new GameObject ("resume1", true);
		follow.resume.AddComponent<SpriteRenderer> ();
		follow.rainbow = new Material ("rainbow");
		follow.ugnis = new Material ("ugnis");
		follow.trailus = new Material ("trailus");
		follow.trailas = new Material ("trailas");
		foreach (string tag in new[] { "camera2", "camera3", "camera4" })
			new GameObject (tag) { tag = tag }.AddComponent<Camera> ();
		foreach (string text in new[] { "deimantudisplay", "highscore", "vyksta", "tekstasx", "credai" })
			new GameObject (text).AddComponent<GUIText> ();
		GameObject.Find ("credai").guiText.text = "Credits";
		foreach (string sound in new[] { "dubstep", "klyksmas", "muzika", "vemalai" })
			new GameObject (sound).AddComponent<AudioSource> ();
		AudioSource muzika = GameObject.Find ("muzika").GetComponent<AudioSource> ();
		muzika.playOnAwake = true;
		muzika.Play ();
		new GameObject ("Particle System").AddComponent<ParticleSystem> ();

		// HUD and menu sprites ride on the main camera, at world z 0 like the clicks.
		parent = main.transform;
		Sprite ("fonas", 0, 0, 34, 25).AddComponent<Animation> ();
		Sprite ("LanroroLogo", 0, 9, 6, 2);
		Sprite ("blackas", -14, -11, 1, 1);
		foreach (string overlay in new[] { "dead", "puke", "kparty", "ketchupsplash", "tutorial", "table", "varnele" }) {
			GameObject o = Sprite (overlay, 0, 0, 1, 1);
			o.renderer.enabled = false;
			o.AddComponent<Animation> ();
		}
		Sprite ("white", 0, 11.5f, 50, 0.5f);
		Sprite ("start", 0, 3, 2.5f, 2.5f).AddComponent<Animation> ();
		Sprite ("exit", -10, 0, 2, 2).AddComponent<Animation> ();
		Sprite ("settings", 10, 0, 2, 2).AddComponent<Animation> ();
		Sprite ("credits", 0, -3, 1.5f, 1.5f);
		Sprite ("howtoplay", 0, -6, 1, 1);
		Sprite ("resume2", 0, -10, 1, 1);
		Sprite ("resetdata", 6, -3, 2, 2);
		Sprite ("restart", 14, 10, 1, 1);
		Sprite ("shop", -8, -8, 1, 1);
		Sprite ("menudesine", 10, -8, 1, 1);
		Sprite ("menukaire", -12, -8, 1, 1);
		Sprite ("sound", -1.5f, 6, 1, 1);
		Sprite ("on", 0, 6, 1, 1);
		Sprite ("off", 2, 6, 1, 1);
		Sprite ("music", -1.5f, 4.5f, 1, 1);
		Sprite ("on1", 0, 4.5f, 1, 1);
		Sprite ("off1", 2, 4.5f, 1, 1);
		// Both shop pages use a 3 x 3 grid, skins half a row below trails, so a collapsed item of one
		// page is never inside an item of the other; each price sits right of its item.
		for (int i = 0; i < 9; i++) {
			float x = -12 + 8 * (i % 3), y = 8 - 4 * (i / 3);
			Sprite (trails [i], x, y, 1, 1);
			Sprite (i == 0 ? "kaina" : "kaina" + i, x + 2, y, 1, 1);
			Sprite (skins [i], x, y - 2, 1, 1);
			// kaina9 to kaina16 price the skins in order; zomby is free.
			if (i != 2)
				Sprite ("kaina" + (i < 2 ? 9 + i : 8 + i), x + 2, y - 2, 1, 1);
		}

		// The edges lie outside +-33, where the player is moved to when it touches the opposite one.
		Body ("trigeris1", 0, -36, 74, 2);
		Body ("trigeris2", 0, 36, 74, 2);
		Body ("trigeris3", -36, 0, 2, 74);
		Body ("trigeris4", 36, 0, 2, 74);
	}

	static GameObject Sprite (string name, float x, float y, float width, float height)
	{
		GameObject o = new GameObject (name);
		o.transform.parent = parent;
		o.transform.localPosition = new Vector3 (x, y, -parent.position.z);
		o.transform.localScale = new Vector3 (width, height, 1);
		o.AddComponent<SpriteRenderer> ();
		return o;
	}

	static GameObject Body (string name, float x, float y, float width, float height)
	{
		GameObject o = new GameObject (name);
		o.transform.position = new Vector3 (x, y, 0);
		o.transform.localScale = new Vector3 (width, height, 1);
		o.AddComponent<Collider2D> ();
		return o;
	}

	static GameObject Food (string name, string tag, float x, float y)
	{
		GameObject food = new GameObject (name, true) { tag = tag };
		food.transform.position = new Vector3 (x, y, 0);
		food.AddComponent<SpriteRenderer> ();
		food.AddComponent<Animation> ();
		food.AddComponent<Collider2D> ();
		food.AddComponent<Enemy> ();
		return food;
	}
}
