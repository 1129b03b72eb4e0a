/*
 * Runs the title screen, the pause screen and a two-page shop from one MonoBehaviour. Start hides
 * nearly every menu, shop and skinas object by shrinking it to zero scale and keeps the player
 * switched off. Update then checks the left mouse button every frame and runs a long chain of
 * separate hit tests against sprite bounds. Some state lives in private flags (menu, menulygis,
 * menuijungtas, galima) and some in PlayerPrefs keys that Update reads again each frame, so
 * purchases, the chosen trail and skin, and the audio toggles persist and take effect on the next
 * frame. The start button launches play through the palauk coroutine, the restart button pauses
 * with Time.timeScale 0 and opens the shop, and the cloned resume button restores play and shows
 * the saved skin. The handlers run in source order, so a flag changed by an earlier block is
 * already seen by the blocks after it on the same click.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Expects a Camera on the same GameObject, because the restart check uses this component's camera
/// property. Every scene object it touches is looked up by name or tag at the moment of use. If an
/// object is renamed or untagged, the lookup returns null and the next member access throws a
/// NullReferenceException in that frame.
/// </summary>
public class cameraFollow : MonoBehaviour
{
	//kintamieji...
	public GameObject resume;
	/// <summary>
	/// Materials assigned whole to the player's TrailRenderer: rainbow for pasirinktasis 4 and
	/// ugnis for 8. Unlike trailas, neither is recolored.
	/// </summary>
	public Material rainbow, ugnis;
	/// <summary>
	/// Selects which shop page accepts purchases. Opening the shop and the left arrow set it true
	/// (trail page); the right arrow and resuming set it false. Trail purchases need it true. Skin
	/// purchases need it false and also menulygis 2, so after a resume, when it is false and
	/// menulygis is 1, neither kind can fire.
	/// </summary>
	public bool galima;
	/// <summary>
	/// Purchase flags copied from PlayerPrefs at the top of every Update. 1 means bought; 0 means
	/// not bought, which is also what a missing key returns. Most fields read the key with the same
	/// number, but nusipirko4, nusipirko3, nusipirko2 and nusipirko read nusipirkotrail1, 2, 3 and
	/// 4 in that order. nusipirko10 to nusipirko17 gate the eight paid skin icons; the others gate
	/// the nine trail thumbnails.
	/// </summary>
	public int nusipirko17;
	public int nusipirko16;
	public int nusipirko15;
	public int nusipirko14;
	public int nusipirko13;
	public int nusipirko12;
	public int nusipirko11;
	public int nusipirko10;
	public int nusipirko9;
	public int nusipirko8;
	public int nusipirko7;
	public int nusipirko6;
	public int nusipirko5;
	public int nusipirko4;
	public int nusipirko3;
	public int nusipirko2;
	public int nusipirko;
	/// <summary>
	/// True on the title screen and again whenever credits open; the start click sets it false. It
	/// gates the resume2 back-button handler and decides whether the tutorial animation plays.
	/// </summary>
	bool menu;
	/// <summary>
	/// Shop page number: 1 is the trail page and 2 the skin page. The right arrow moves 1 to 2 and
	/// the left arrow 2 to 1. Start, opening the shop and resuming all reset it to 1.
	/// </summary>
	int menulygis;
	/// <summary>
	/// Material for pasirinktasis 9, assigned as is with no recolor.
	/// </summary>
	public Material trailus;
	/// <summary>
	/// One shared material that is recolored for pasirinktasis 1, 2, 3, 5, 6 and 7. Setting color
	/// on a Material changes it for every renderer that uses it, so only one tint exists at a time,
	/// and each frame the per-frame trail block sets it again.
	/// </summary>
	public Material trailas;
	/// <summary>
	/// Music choice read from key issaugojo every frame. 1 enables the muzika and dubstep audio
	/// sources, 2 stops and disables them, and 0 (never saved) leaves them as the scene set them.
	/// issaugotas1 works the same way through key issaugojo1 for the vemalai, klyksmas and Player
	/// sources.
	/// </summary>
	public int issaugotas;
	public int issaugotas1;
	/// <summary>
	/// Chosen skinas number, 1 to 9. It is loaded from pasirinktasis2 in Start and overwritten by
	/// each skin click. Only the resume handler reads it, to decide which skinas object to show.
	/// </summary>
	int pasirinktas2;
	/// <summary>
	/// Last clicked trail number, written straight to key pasirinktasis. The per-frame material
	/// block reads the key, not this field, so a new choice reaches the trail by the next frame at
	/// the latest.
	/// </summary>
	int pasirinktas;
	/// <summary>
	/// True while playing and false while the pause and shop screen is open. The restart check runs
	/// only when it is true; the paused exit, resume and shop handlers run only when it is false.
	/// The resume handler sets it true before the shop handler is reached, so the click that
	/// resumes cannot also open the shop.
	/// </summary>
	bool menuijungtas;

	//startas..
	void Start ()
	{
	//loadinu informacija, kuris skinas pasirinktas..
		pasirinktas2 = PlayerPrefs.GetInt ("pasirinktasis2");

		// Hides the skinas objects by setting their scale to zero instead of deactivating them.
		// GameObject.Find only returns active objects, so keeping them active lets the many later
		// Find calls still reach them.
		GameObject skinas1 = GameObject.Find ("skinas1");
		skinas1.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas2 = GameObject.Find ("skinas2");
		skinas2.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas4 = GameObject.Find ("skinas4");
		skinas4.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas5 = GameObject.Find ("skinas5");
		skinas5.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas6 = GameObject.Find ("skinas6");
		skinas6.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas7 = GameObject.Find ("skinas7");
		skinas7.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas8 = GameObject.Find ("skinas8");
		skinas8.transform.localScale = new Vector3 (0, 0, 0);

		GameObject skinas9 = GameObject.Find ("skinas9");
		skinas9.transform.localScale = new Vector3 (0, 0, 0);
		// The shop always opens first on the trail page.
		menulygis = 1;

		//iskart pradedant paslepiamos visos skinu beles
		GameObject kepurevisas = GameObject.Find ("kepurevisas");

		// These icons make up the shop's second page. They start hidden, the right arrow scales
		// them to 1, and the left arrow and resuming hide them again.
		GameObject glassesvisas = GameObject.Find ("glassesvisas");
		GameObject vikingvisas = GameObject.Find ("vikingvisas");
		GameObject unicormvisas = GameObject.Find ("unicormvisas");
		GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");

		GameObject bandita = GameObject.Find ("bandita");
		bandita.transform.localScale = new Vector3 (0, 0, 0);
		kepurevisas.transform.localScale = new Vector3 (0, 0, 0);
		glassesvisas.transform.localScale = new Vector3 (0, 0, 0);
		vikingvisas.transform.localScale = new Vector3 (0, 0, 0);
		unicormvisas.transform.localScale = new Vector3 (0, 0, 0);
		zombissusmegenimvisas.transform.localScale = new Vector3 (0, 0, 0);


		GameObject blackeye = GameObject.Find ("blackeye");
		GameObject zombypirate = GameObject.Find ("zombypirate");
		GameObject zomby = GameObject.Find ("zomby");
		zombypirate.transform.localScale = new Vector3 (0, 0, 0);
		zomby.transform.localScale = new Vector3 (0, 0, 0);
		blackeye.transform.localScale = new Vector3 (0, 0, 0);

		// The title screen is the starting state, so the resume2 handler is live from the first
		// frame.
		menu = true;
		//pagrindinio menu mygtukai
		GameObject menudesine = GameObject.Find ("menudesine");
		// The page arrows stay hidden until the shop button is clicked on the pause screen.
		menudesine.transform.localScale = new Vector3 (0, 0, 0);
		GameObject menukaire = GameObject.Find ("menukaire");
		menukaire.transform.localScale = new Vector3 (0, 0, 0);
		// Kept in a local so the renderer switches further down in Start can reach it without
		// another lookup.
		GameObject playeris = GameObject.Find ("Player");
		GameObject resetdata = GameObject.Find ("resetdata");
		// resetdata is shown (at scale 2) only when settings is opened. Clicking it erases every
		// saved key and quits.
		resetdata.transform.localScale = new Vector3 (0, 0, 0);
		GameObject restart = GameObject.Find ("restart");
		restart.transform.localScale = new Vector3 (0, 0, 0);
		GameObject resume2 = GameObject.Find ("resume2");
		GameObject credai = GameObject.Find ("credai");
		// Credits text is a GUIText, so it is shown and hidden with enabled rather than by scale.
		credai.guiText.enabled = false;
		resume2.transform.localScale = new Vector3 (0, 0, 0);
		GameObject particle = GameObject.Find ("Particle System");
		// Emission stays off on the title screen; the start click switches it back on.
		particle.particleSystem.enableEmission = false;
		GameObject startas = GameObject.Find ("start");
		// The title start button animates with the juda clip until the start click plays
		// startisnyksta instead.
		startas.animation.Play ("juda");
		//pradedant paslepiamas zaidejas
		// The player stays disabled and kinematic (set at the end of Start) until palauk runs
		// after start is pressed.
		playeris.GetComponent<Player> ().enabled = false;
		//paslepiamos kameros, kurios ateityje labai svarbios.
		GameObject camera3 = GameObject.FindGameObjectWithTag ("camera3");
		// The cameras tagged camera2 and camera3 run only during play: the start click and
		// resuming enable them, and pausing disables them. FindGameObjectWithTag needs these tags
		// to be defined and assigned in the scene.
		GameObject camera2 = GameObject.FindGameObjectWithTag ("camera2");
		camera2.camera.enabled = false;
		camera3.camera.enabled = false;
		GameObject fonas = GameObject.Find ("fonas");
		// The fonas sprite is shown from the start; pausing later tints it grey and resuming
		// replays its animation.
		fonas.GetComponent<SpriteRenderer> ().enabled = true;
		GameObject tekstasx = GameObject.Find ("tekstasx");
		// The in-game GUIText fields tekstasx, vyksta and deimantudisplay stay hidden until the
		// start click enables them.
		tekstasx.guiText.enabled = false;
		GameObject vyksta = GameObject.Find ("vyksta");
		vyksta.guiText.enabled = false;
		GameObject diamond = GameObject.Find ("deimantudisplay");
		diamond.guiText.enabled = false;
		// Both renderers stay off until the start click, so nothing of the player is drawn on the
		// title screen.
		playeris.GetComponent<TrailRenderer> ().enabled = false;
		playeris.GetComponent<SpriteRenderer> ().enabled = false;
		restart.GetComponent<SpriteRenderer> ().enabled = false;

		//pagrindinio meniu tekstai
		GameObject kaina = GameObject.Find ("kaina");
		// The seventeen kaina labels are price tags: kaina to kaina8 belong to the nine trails and
		// kaina9 to kaina16 to the eight paid skins. All start hidden. On the matching shop page,
		// each click shows the label of every item not yet bought.
		GameObject kaina1 = GameObject.Find ("kaina1");
		GameObject kaina2 = GameObject.Find ("kaina2");
		GameObject kaina3 = GameObject.Find ("kaina3");
		GameObject kaina4 = GameObject.Find ("kaina4");
		GameObject kaina5 = GameObject.Find ("kaina5");
		GameObject kaina6 = GameObject.Find ("kaina6");
		GameObject kaina7 = GameObject.Find ("kaina7");
		GameObject kaina8 = GameObject.Find ("kaina8");
		GameObject kaina9 = GameObject.Find ("kaina9");
		GameObject kaina10 = GameObject.Find ("kaina10");
		GameObject kaina11 = GameObject.Find ("kaina11");
		GameObject kaina12 = GameObject.Find ("kaina12");
		GameObject kaina13 = GameObject.Find ("kaina13");
		GameObject kaina14 = GameObject.Find ("kaina14");
		GameObject kaina15 = GameObject.Find ("kaina15");
		GameObject kaina16 = GameObject.Find ("kaina16");
		kaina.transform.localScale = new Vector3 (0, 0, 0);
		kaina1.transform.localScale = new Vector3 (0, 0, 0);
		kaina2.transform.localScale = new Vector3 (0, 0, 0);
		kaina3.transform.localScale = new Vector3 (0, 0, 0);
		kaina4.transform.localScale = new Vector3 (0, 0, 0);
		kaina5.transform.localScale = new Vector3 (0, 0, 0);
		kaina6.transform.localScale = new Vector3 (0, 0, 0);
		kaina7.transform.localScale = new Vector3 (0, 0, 0);
		kaina8.transform.localScale = new Vector3 (0, 0, 0);
		kaina9.transform.localScale = new Vector3 (0, 0, 0);
		kaina10.transform.localScale = new Vector3 (0, 0, 0);
		kaina11.transform.localScale = new Vector3 (0, 0, 0);
		kaina12.transform.localScale = new Vector3 (0, 0, 0);
		kaina13.transform.localScale = new Vector3 (0, 0, 0);
		kaina14.transform.localScale = new Vector3 (0, 0, 0);
		kaina15.transform.localScale = new Vector3 (0, 0, 0);
		kaina16.transform.localScale = new Vector3 (0, 0, 0);
		//pagrindinio meniu mygtukai
		GameObject exitas = GameObject.Find ("exit");
		// exit and settings start at x -10 and 10 with scale 2 on the title screen. The start
		// click moves them to (15, -5) and (15, 0) at zero scale, and the resume2 handler restores
		// scale 2.
		exitas.transform.position = new Vector3 (-10, 0, 0);
		exitas.transform.localScale = new Vector3 (2f, 2f, 2f);
		exitas.GetComponent<SpriteRenderer> ().enabled = true;

		GameObject settingsas = GameObject.Find ("settings");
		settingsas.transform.position = new Vector3 (10, 0, 0);
		settingsas.transform.localScale = new Vector3 (2f, 2f, 2f);
		settingsas.GetComponent<SpriteRenderer> ().enabled = true;

		// on and off are the toggles saved under issaugojo1, and on1 and off1 those saved under
		// issaugojo. All four, plus the music and sound labels, stay hidden until settings is
		// clicked.
		GameObject off = GameObject.Find ("off");
		GameObject off1 = GameObject.Find ("off1");
		GameObject on = GameObject.Find ("on");
		GameObject on1 = GameObject.Find ("on1");
		GameObject muzikosobj = GameObject.Find ("music");
		off.transform.localScale = new Vector3 (0, 0, 0);
		off1.transform.localScale = new Vector3 (0, 0, 0);
		on.transform.localScale = new Vector3 (0, 0, 0);
		on1.transform.localScale = new Vector3 (0, 0, 0);
		muzikosobj.GetComponent<SpriteRenderer> ().enabled = false;
		muzikosobj.transform.localScale = new Vector3 (0, 0, 0);

		GameObject soundobj = GameObject.Find ("sound");
		soundobj.transform.localScale = new Vector3 (0, 0, 0);
		soundobj.GetComponent<SpriteRenderer> ().enabled = false;

		// Starts in the playing state so the restart button can open the pause screen.
		menuijungtas = true;
		GameObject shopas = GameObject.Find ("shop");
		
		//trailu thumbnail skirtas parduotuves meniu
		GameObject varnele = GameObject.Find ("varnele");
		GameObject trail = GameObject.Find ("trail");
		trail.transform.localScale = new Vector3 (0, 0, 0);
		GameObject trail1 = GameObject.Find ("trail1");
		GameObject trail3 = GameObject.Find ("trail3");
		GameObject trail4 = GameObject.Find ("trail4");
		GameObject trail5 = GameObject.Find ("trail5");
		GameObject trail6 = GameObject.Find ("trail6");
		GameObject trail7 = GameObject.Find ("trail7");
		GameObject trail8 = GameObject.Find ("trail8");
		GameObject trail9 = GameObject.Find ("trail9");
		trail8.transform.localScale = new Vector3 (0, 0, 0);
		trail9.transform.localScale = new Vector3 (0, 0, 0);
		GameObject credits = GameObject.Find ("credits");
		// The credits button is part of the title screen at scale 1.5; the start click hides it.
		credits.transform.localScale = new Vector3 (1.5f, 1.5f, 1.5f);
		trail4.transform.localScale = new Vector3 (0, 0, 0);
		trail1.transform.localScale = new Vector3 (0, 0, 0);
		trail3.transform.localScale = new Vector3 (0, 0, 0);
		trail5.transform.localScale = new Vector3 (0, 0, 0);
		trail6.transform.localScale = new Vector3 (0, 0, 0);
		trail7.transform.localScale = new Vector3 (0, 0, 0);

		// The shop button's sprite stays off until the pause screen enables it.
		shopas.GetComponent<SpriteRenderer> ().enabled = false;
		varnele.GetComponent<SpriteRenderer> ().enabled = false;
		trail.GetComponent<SpriteRenderer> ().enabled = false;
		trail1.GetComponent<SpriteRenderer> ().enabled = false;
		trail3.GetComponent<SpriteRenderer> ().enabled = false;
		trail4.GetComponent<SpriteRenderer> ().enabled = false;
		// A kinematic body is not moved by physics, so the player stays in place until palauk
		// clears this flag after the start click.
		playeris.rigidbody2D.isKinematic = true;
		GameObject tutorial = GameObject.Find ("tutorial");
		tutorial.GetComponent<SpriteRenderer> ().enabled = false;
		// Runs while the title screen is shown and hides one sprite after 3 seconds of scaled
		// time.
		StartCoroutine (load1 ());
	}
	/// <summary>
	/// Runs every frame, paused or not, because Time.timeScale does not stop Update. Each click
	/// section repeats its own GetMouseButtonDown check and its own lookups, so one click passes
	/// through every section in source order, and several sections can react to it. Flags set by
	/// earlier sections (menulygis, galima, menuijungtas, the nusipirko fields) are already changed
	/// for later ones.
	/// </summary>
	void Update ()
	{
	//muzikos gameobjectai
		PlayerPrefs.GetInt ("pasirinktasis2");
		// Both audio choices are read again every frame, so a toggle saved near the end of Update
		// takes effect at the top of the next frame.
		issaugotas = PlayerPrefs.GetInt ("issaugojo");
		issaugotas1 = PlayerPrefs.GetInt ("issaugojo1");

		// Looked up once per frame and shared by the saved-state coloring just below and by the
		// toggle click handler near the end.
		GameObject off1 = GameObject.Find ("off1");
		GameObject on1 = GameObject.Find ("on1");
		GameObject off = GameObject.Find ("off");
		GameObject on = GameObject.Find ("on");

		if (Input.GetMouseButtonDown (0)) 
			{
				// Clicking resetdata deletes every PlayerPrefs key, including purchases, choices
				// and the deimantuturi balance, and then quits. Application.Quit does nothing in
				// the editor, so there the frame carries on and every flag reads 0 from the next
				// frame.
				GameObject resetdata = GameObject.Find ("resetdata");
			
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				// Most click sections turn the screen position into a point with the Convert
				// method of the cameras component on the MainCamera-tagged object. They then set z
				// to 0 so the point lies in the z = 0 plane before Bounds.Contains tests it
				// against a sprite's flat bounds.
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (resetdata.gameObject.renderer.bounds.Contains (mouse)) 
					{
						PlayerPrefs.DeleteAll ();
						Application.Quit ();
					}
			}
//Atidaro how to play
		if (Input.GetMouseButtonDown (0)) 
			{
				// Opens the tutorial from the title screen or from the pause screen, since both
				// show howtoplay at scale 1.
				GameObject howtoplaytekst = GameObject.Find ("howtoplay");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (howtoplaytekst.gameObject.renderer.bounds.Contains (mouse)) 
					{
						// The how-to-play button hides itself while the tutorial is open; the
						// resume2 and restart handlers bring it back at scale 1.
						howtoplaytekst.transform.localScale = new Vector3 (0, 0, 0);
						GameObject tutorial = GameObject.Find ("tutorial");
						tutorial.transform.localScale = new Vector3 (3, 3, 0);
						tutorial.GetComponent<SpriteRenderer> ().enabled = true;
						// The tutorial clip plays only on the title screen; when opened from the
						// pause screen the sprite is shown without it.
						if (menu) 
							{
								tutorial.animation.Play ();
							}
						GameObject tekstasx = GameObject.Find ("tekstasx");
						tekstasx.guiText.enabled = false;
						GameObject vyksta = GameObject.Find ("vyksta");
						vyksta.guiText.enabled = false;
						GameObject highscore = GameObject.Find ("highscore");
						highscore.guiText.enabled = false;
						GameObject diamond = GameObject.Find ("deimantudisplay");
						diamond.guiText.enabled = false;
						GameObject shopas = GameObject.Find ("shop");
						// Hides the pause screen's shop button and table too, in case the tutorial
						// was opened while paused.
						shopas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject fiksuotaspostas = GameObject.Find ("table");
						fiksuotaspostas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject credits = GameObject.Find ("credits");
						GameObject startas = GameObject.Find ("start");
						startas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject exitas = GameObject.Find ("exit");
						exitas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject settingsas = GameObject.Find ("settings");
						settingsas.transform.localScale = new Vector3 (0, 0, 0);
						credits.transform.localScale = new Vector3 (0, 0, 0);
						GameObject resume2 = GameObject.Find ("resume2");
						tutorial.transform.localScale = new Vector3 (3, 3, 0);
						resume2.GetComponent<SpriteRenderer> ().enabled = true;
						// resume2 is the back button for tutorial, credits and settings. Its
						// handler reacts only while menu is true.
						resume2.transform.localScale = new Vector3 (1, 1, 1);
						GameObject credai = GameObject.Find ("credai");
						credai.guiText.enabled = false;
					}
			}
		//Atidaro Creditus
		if (Input.GetMouseButtonDown (0)) 
			{ 
		
				// Credits can be opened from the title screen, where the credits button is visible
				// at scale 1.5.
				GameObject creditsmenu = GameObject.Find ("credits");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (creditsmenu.gameObject.renderer.bounds.Contains (mouse)) 
					{
						GameObject howtoplaytekst = GameObject.Find ("howtoplay");
						howtoplaytekst.transform.localScale = new Vector3 (0, 0, 0);
						GameObject startas = GameObject.Find ("start");
						startas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject exitas = GameObject.Find ("exit");
						exitas.transform.localScale = new Vector3 (0, 0, 0);
						GameObject settingsas = GameObject.Find ("settings");
						settingsas.transform.localScale = new Vector3 (0, 0, 0);
                   
						creditsmenu.transform.localScale = new Vector3 (0, 0, 0);
						GameObject resume2 = GameObject.Find ("resume2");
						// Setting menu true here keeps the resume2 back button working.
						menu = true;
						resume2.GetComponent<SpriteRenderer> ().enabled = true;
						resume2.transform.localScale = new Vector3 (1, 1, 1);
						GameObject credai = GameObject.Find ("credai");
						// Font size follows screen size with integer division: on 1280 by 720 it
						// is 1280/64 + 720/64 = 20 + 11 = 31.
						credai.guiText.fontSize = (Screen.width / 64) + (Screen.height / 64);
						credai.guiText.enabled = true;
					}
			}
		//iseina po veiksnio paspaudimo..
		if (Input.GetMouseButtonDown (0)) 
			{
	
				// The exit button quits from any state. It is visible on the title screen at scale
				// 2 and on the pause screen at scale 1, and hidden at scale 0 during play.
				GameObject exit = GameObject.Find ("exit");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (exit.gameObject.renderer.bounds.Contains (mouse)) 
					{
						Application.Quit ();
					}
			}

		if (Input.GetMouseButtonDown (0)) 
		//paskutinis buttongas..
			{
				// The start button begins play: it switches the title layout to the in-game layout
				// and starts palauk, which after 0.3 seconds frees the player.
				GameObject startas = GameObject.Find ("start");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (startas.gameObject.renderer.bounds.Contains (mouse)) 
					{
						GameObject resetdata = GameObject.Find ("resetdata");
						// Hidden in case settings had been opened on the title screen before
						// starting.
						resetdata.transform.localScale = new Vector3 (0, 0, 0);
						//meniu tekstai
						GameObject tekstas = GameObject.Find ("tekstasx");
						GameObject vyksta = GameObject.Find ("vyksta");
						GameObject diamond = GameObject.Find ("deimantudisplay");
						GameObject camera3 = GameObject.FindGameObjectWithTag ("camera3");
						GameObject camera2 = GameObject.FindGameObjectWithTag ("camera2");
						GameObject howtoplay = GameObject.Find ("howtoplay");
						GameObject restart = GameObject.Find ("restart");
						howtoplay.transform.localScale = new Vector3 (0, 0, 0);
						//pozicija, kur evengine atidaro menu po play..
						howtoplay.transform.position = new Vector3 (-15f, 5f, 0);

						// The restart button becomes clickable for the pause handler, which runs
						// only while menuijungtas is true.
						restart.transform.localScale = new Vector3 (1, 1, 1);


						// Leaving the title screen: from now on the resume2 handler ignores clicks
						// until credits are opened again.
						menu = false;

						GameObject credai = GameObject.Find ("credai");
						credai.guiText.enabled = false;



						GameObject credits = GameObject.Find ("credits");
						credits.transform.localScale = new Vector3 (0, 0, 0);

						GameObject resume2 = GameObject.Find ("resume2");
						resume2.transform.localScale = new Vector3 (0, 0, 0);
						//menu mygtukai pasku i apatine puse
						GameObject exitas = GameObject.Find ("exit");

						// Resets rotation and stops the juda clip so the button keeps the pose set
						// here rather than one left by the animation. Position and scale are set
						// before the stop.
						exitas.transform.position = new Vector3 (15, -5, 0);
						exitas.transform.rotation = Quaternion.identity;
						exitas.transform.localScale = new Vector3 (0f, 0f, 0f);
						exitas.animation.Stop ("juda");


						GameObject settingsas = GameObject.Find ("settings");
						
						// settings gets the same treatment as exit: zero scale, identity rotation
						// and the juda clip stopped.
						settingsas.transform.localScale = new Vector3 (0, 0, 0);
						
						settingsas.transform.rotation = Quaternion.identity;
						
						settingsas.transform.position = new Vector3 (15, 0, 0);
						
						settingsas.animation.Stop ("juda");

						GameObject particle = GameObject.Find ("Particle System");
						// Stops the system and sets its emission flag back on, undoing the flag
						// Start cleared.
						particle.GetComponent<ParticleSystem> ().Stop ();
						particle.GetComponent<ParticleSystem> ().enableEmission = true;
					//loadina 0.3 sekundes..
						StartCoroutine (palauk ());

						// Turns the two tagged cameras on for play; the pause turns them off and
						// resuming turns them on again.
						camera2.camera.enabled = true;
						camera3.camera.enabled = true;
						GameObject fonas = GameObject.Find ("fonas");
						// fonas plays its default clip when play starts, and again on each resume.
						fonas.animation.Play ();
						//Start zaidimas, logo atejimas, viskas iskart!

						startas.animation.Play ("startisnyksta");

						// Shows the in-game texts hidden by Start: tekstasx, vyksta and the
						// deimantai display.
						tekstas.guiText.enabled = true;
 
						vyksta.guiText.enabled = true;
						GameObject playeris = GameObject.Find ("Player");
		
						diamond.guiText.enabled = true;
						// The trail renderer is enabled here, but the check further down in Update
						// can turn it off again on the next frame when nothing has been bought.
						playeris.GetComponent<TrailRenderer> ().enabled = true;
						playeris.GetComponent<SpriteRenderer> ().enabled = true;
						restart.GetComponent<SpriteRenderer> ().enabled = true;
					}
			}
		// All seventeen purchase flags are read again each frame. A purchase writes the key and
		// also sets the field at once, so later sections of the same frame see it, and a wipe by
		// resetdata shows up on the next frame.
		nusipirko17 = PlayerPrefs.GetInt ("nusipirkotrail17");
		nusipirko16 = PlayerPrefs.GetInt ("nusipirkotrail16");
		nusipirko15 = PlayerPrefs.GetInt ("nusipirkotrail15");
		nusipirko14 = PlayerPrefs.GetInt ("nusipirkotrail14");
		nusipirko13 = PlayerPrefs.GetInt ("nusipirkotrail13");
		nusipirko12 = PlayerPrefs.GetInt ("nusipirkotrail12");
		nusipirko11 = PlayerPrefs.GetInt ("nusipirkotrail11");
		nusipirko10 = PlayerPrefs.GetInt ("nusipirkotrail10");
		nusipirko9 = PlayerPrefs.GetInt ("nusipirkotrail9");
		nusipirko8 = PlayerPrefs.GetInt ("nusipirkotrail8");
		nusipirko7 = PlayerPrefs.GetInt ("nusipirkotrail7");
		nusipirko6 = PlayerPrefs.GetInt ("nusipirkotrail6");
		nusipirko5 = PlayerPrefs.GetInt ("nusipirkotrail5");
		// The first four flags are paired with their keys in reverse order; purchase blocks write
		// nusipirko4 to nusipirkotrail1 and nusipirko to nusipirkotrail4, matching these reads.
		nusipirko4 = PlayerPrefs.GetInt ("nusipirkotrail1");
		nusipirko3 = PlayerPrefs.GetInt ("nusipirkotrail2");
		nusipirko2 = PlayerPrefs.GetInt ("nusipirkotrail3");
		nusipirko = PlayerPrefs.GetInt ("nusipirkotrail4");

		// Each frame the player's trail is switched off while every flag from nusipirko through
		// nusipirko11 is 0, which includes nusipirko10 and nusipirko11, the first two skin flags.
		// nusipirko12 to nusipirko17 are not part of the test. A single 1 among the tested flags
		// leaves the renderer as other code set it.
		if (nusipirko11 == 0 && nusipirko10 == 0 && nusipirko == 0 && nusipirko2 == 0 && nusipirko3 == 0 && nusipirko4 == 0 && nusipirko5 == 0 && nusipirko6 == 0 && nusipirko7 == 0 && nusipirko8 == 0 && nusipirko9 == 0) {
			GameObject playeris = GameObject.Find ("Player");
			playeris.GetComponent<TrailRenderer> ().enabled = false;
		}

		//atsimena, kokius buttonus paspaudus atsimins.. 1 reiskia kad nupirkus ir uztrintus data bus sviesus mygtukas, kad nupirktas, ir 2 atvirksciai
		if (issaugotas == 1) {
			// The active toggle is drawn at full alpha and the other at alpha 120. With issaugotas
			// 1 the two music sources are only enabled here, not played.
			on1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
			off1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 120);
			GameObject muzikaobj = GameObject.Find ("muzika");
			GameObject dubstep = GameObject.Find ("dubstep");
			dubstep.GetComponent<AudioSource> ().enabled = true;

			muzikaobj.GetComponent<AudioSource> ().enabled = true;
		}
		if (issaugotas1 == 2) {
			// With issaugotas1 2 the three sound sources are stopped and disabled every frame, so
			// any re-enabling elsewhere is undone on the next frame.
			on.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 120);
			off.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
			GameObject playeris = GameObject.Find ("Player");
			GameObject vemalai = GameObject.Find ("vemalai");
			GameObject klyksmas = GameObject.Find ("klyksmas");
			vemalai.GetComponent<AudioSource> ().Stop ();
			vemalai.GetComponent<AudioSource> ().enabled = false;
			klyksmas.GetComponent<AudioSource> ().Stop ();
			klyksmas.GetComponent<AudioSource> ().enabled = false;
			playeris.GetComponent<AudioSource> ().Stop ();
			playeris.GetComponent<AudioSource> ().enabled = false;
		}
		if (issaugotas1 == 1) {
			// issaugotas1 1 only enables the three sources; whether they play depends on their own
			// settings and on other callers.
			on.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
			off.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 120);
			GameObject playeris = GameObject.Find ("Player");
			GameObject vemalai = GameObject.Find ("vemalai");
			GameObject klyksmas = GameObject.Find ("klyksmas");
			vemalai.GetComponent<AudioSource> ().enabled = true;
			klyksmas.GetComponent<AudioSource> ().enabled = true;

			playeris.GetComponent<AudioSource> ().enabled = true;
		}
		if (issaugotas == 2) {
			// Mirrors the issaugotas 1 branch: the toggle colors are swapped, and muzika and
			// dubstep are stopped and disabled every frame.
			on1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 120);
			off1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
			GameObject muzikaobj = GameObject.Find ("muzika");
			GameObject dubstep = GameObject.Find ("dubstep");
			muzikaobj.GetComponent<AudioSource> ().Stop ();
			dubstep.GetComponent<AudioSource> ().Stop ();
			dubstep.GetComponent<AudioSource> ().enabled = false;
			muzikaobj.GetComponent<AudioSource> ().enabled = false;
		}

		//skinu saugojimas ir iskyrimas
		int nusipirkoskin = PlayerPrefs.GetInt ("nusipirko");
		//uzkrove kuris skinas nupirktas
		int pasirinkto = PlayerPrefs.GetInt ("pasirinktasis");

		//zmogeliux skinu visa kodas zemiau, apsakymai vienodais raktazodziais ivirsu..
		//uzkrove kuris skinas pasirinktas

		if (pasirinkto == 8) {
			// 8 assigns ugnis unchanged.
			GameObject playeris = GameObject.Find ("Player");

			playeris.GetComponent<TrailRenderer> ().material = ugnis;

		}
		
		if (pasirinkto == 6) {
		
			// Values 1, 2, 3, 5, 6 and 7 all tint the shared trailas material and then assign it,
			// so the tint of whichever value is saved wins each frame. This one uses Color32 (255,
			// 132, 0, 255).
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color32 (255, 132, 0, 255);
			playeris.GetComponent<TrailRenderer> ().material = trailas;

		}
		
		if (pasirinkto == 3) {
		
			// 3 sets only the green channel of trailas.
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color (0, 255, 0);
			playeris.GetComponent<TrailRenderer> ().material = trailas;

		}
		if (pasirinkto == 4) {
		
			// 4 assigns rainbow unchanged; selecting trail4 in the shop sets no material itself,
			// so this block applies it on the next frame.
			GameObject playeris = GameObject.Find ("Player");
			playeris.GetComponent<TrailRenderer> ().material = rainbow;
			
		}

		if (pasirinkto == 2) {
		
			// 2 sets only the blue channel of trailas.
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color (0, 0, 255);
			playeris.GetComponent<TrailRenderer> ().material = trailas;
			
		}
		if (pasirinkto == 1) {
		
			// 1 sets only the red channel of trailas.
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color (255, 0, 0);
			playeris.GetComponent<TrailRenderer> ().material = trailas;
			
		}
		if (pasirinkto == 5) {
			// 5 uses Color32 (255, 228, 0, 255), the same value its selection handler sets.
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color32 (255, 228, 0, 255);
			playeris.GetComponent<TrailRenderer> ().material = trailas;
		}
		if (pasirinkto == 7) {
			// 7 uses Color32 (255, 84, 166, 255), the same value its selection handler sets.
			GameObject playeris = GameObject.Find ("Player");
			trailas.color = new Color32 (255, 84, 166, 255);
			playeris.GetComponent<TrailRenderer> ().material = trailas;
		}
		if (pasirinkto == 9) {
			// 9 assigns trailus unchanged.
			GameObject playeris = GameObject.Find ("Player");
			playeris.GetComponent<TrailRenderer> ().material = trailus;
		}




		if (Input.GetMouseButtonDown (0)) 
			{
				// Opens the pause screen. This is the one hit test that converts the mouse with
				// this component's own camera and ScreenToWorldPoint, not with the cameras
				// component on the MainCamera object.
				GameObject restart = GameObject.Find ("restart");
					
					
						Vector3 mouse = camera.ScreenToWorldPoint (Input.mousePosition);
						mouse.z = 0;
						// Only while playing. The handler sets menuijungtas false at its end, so a
						// second click on restart cannot open the pause again and clone a second
						// resume button.
						if (menuijungtas == true) {
							if (restart.gameObject.renderer.bounds.Contains (mouse)) {
							//kai atidaro meniu, istrina visus skinus..
								GameObject skinas9 = GameObject.Find ("skinas9");
								skinas9.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas8 = GameObject.Find ("skinas8");
								skinas8.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas7 = GameObject.Find ("skinas7");
								skinas7.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas6 = GameObject.Find ("skinas6");
								skinas6.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas5 = GameObject.Find ("skinas5");
								skinas5.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas4 = GameObject.Find ("skinas4");
								skinas4.transform.localScale = new Vector3 (0, 0, 0);
								GameObject kparty = GameObject.Find ("kparty");
								kparty.transform.localScale = new Vector3 (0, 0, 0);
								GameObject start = GameObject.Find ("start");
								start.transform.localScale = new Vector3 (0, 0, 0);
								GameObject blackas = GameObject.Find ("blackas");
								blackas.transform.localScale = new Vector3 (0, 0, 0);
								GameObject howtoplay = GameObject.Find ("howtoplay");
								// How-to-play, settings and exit return at scale 1 as pause screen
								// buttons.
								howtoplay.transform.localScale = new Vector3 (1, 1, 1);
								GameObject tutorial = GameObject.Find ("tutorial");
								tutorial.GetComponent<SpriteRenderer> ().enabled = false;
								GameObject fonas = GameObject.Find ("fonas");
								// Tints fonas grey and half transparent (142, 142, 142, alpha 160)
								// behind the pause screen; the tint is not set back when play
								// resumes.
								fonas.GetComponent<SpriteRenderer> ().color = new Color32 (142, 142, 142, 160);
								GameObject settingsas = GameObject.Find ("settings");
								settingsas.transform.localScale = new Vector3 (1, 1, 1);
								settingsas.GetComponent<SpriteRenderer> ().enabled = true;
								GameObject playeris = GameObject.Find ("Player");
								GameObject skinas1 = GameObject.Find ("skinas1");
								skinas1.transform.localScale = new Vector3 (0, 0, 0);
								GameObject skinas2 = GameObject.Find ("skinas2");
								skinas2.transform.localScale = new Vector3 (0, 0, 0);

								// Hides the player and the restart button while paused; resuming
								// re-enables both sprites.
								playeris.GetComponent<TrailRenderer> ().enabled = false;
								playeris.GetComponent<SpriteRenderer> ().enabled = false;
								restart.GetComponent<SpriteRenderer> ().enabled = false;
								GameObject diamond = GameObject.Find ("deimantudisplay");
								diamond.guiText.enabled = false;
								//atidaro parduotuve..
								GameObject shopas = GameObject.Find ("shop");
								// The shop button appears at scale 1 with its sprite on; clicking
								// it opens the trail page.
								shopas.transform.localScale = new Vector3 (1, 1, 1);
								shopas.GetComponent<SpriteRenderer> ().enabled = true;
								// Instantiate adds the clone to the scene at once, so the Find for
								// resume1(Clone) a few lines below already finds it.
								Object.Instantiate (resume);

								//stabdo viska pauzes metu..
								GameObject fiksuotaspostas = GameObject.Find ("table");
								// The table sprite is the pause screen's backdrop and is scaled up
								// from zero to this fixed size.
								fiksuotaspostas.transform.localScale = new Vector3 (2.67754f, 2.67754f, 1f);

								GameObject tekstas = GameObject.Find ("tekstasx");
								GameObject vyksta = GameObject.Find ("vyksta");
								GameObject highscore = GameObject.Find ("highscore");
								GameObject resumeas = GameObject.Find ("resume1(Clone)");
								highscore.guiText.enabled = true;
								// Places the resume clone 8.4 units below the table's centre.
								resumeas.transform.position = new Vector3 (fiksuotaspostas.transform.position.x, fiksuotaspostas.transform.position.y - 8.4f, 0);
								// Pause layout: black text at font size 20, offset vertically as a
								// share of screen height. On a 720-pixel screen highscore sits at
								// +108, vyksta at 0 and tekstasx at -108.
								vyksta.guiText.fontSize = 20;
								highscore.guiText.fontSize = 20;
								tekstas.guiText.fontSize = 20;
								// Vector4 converts implicitly to Color for these assignments.
								vyksta.guiText.color = new Vector4 (0, 0, 0, 255);
								highscore.guiText.color = new Vector4 (0, 0, 0, 255);
								tekstas.guiText.color = new Vector4 (0, 0, 0, 255);
								diamond.guiText.fontSize = 12;
				
								vyksta.guiText.pixelOffset = new Vector2 (0, Screen.height * (0));
								tekstas.guiText.pixelOffset = new Vector2 (0, Screen.height * (-0.15f));
								highscore.guiText.pixelOffset = new Vector2 (0, Screen.height * (0.15f));

								GameObject camera3 = GameObject.FindGameObjectWithTag ("camera3");
								GameObject camera2 = GameObject.FindGameObjectWithTag ("camera2");
								// The two play cameras stay off while paused and come back on in
								// the resume handler.
								camera2.camera.enabled = false;
								camera3.camera.enabled = false;

								GameObject exitas = GameObject.Find ("exit");
								exitas.transform.localScale = new Vector3 (1, 1, 1);
								fonas.GetComponent<SpriteRenderer> ().enabled = true;
								fiksuotaspostas.GetComponent<SpriteRenderer> ().enabled = true;

								
								// Stops physics and scaled time while paused. Update keeps
								// running, so the shop still takes clicks. WaitForSeconds in
								// palauk or load1 counts scaled time and stalls until resuming
								// sets the scale back to 1.
								Time.timeScale = 0f;
								menuijungtas = false;

							}
						}
			}
		// While paused, exit is shown at scale 1 and quits when clicked.
		if (menuijungtas == false) {
				if (Input.GetMouseButtonDown (0)) 
					{
						GameObject exit = GameObject.Find ("exit");
				
						GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
						Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
						mouse.z = 0;
						if (exit.gameObject.renderer.bounds.Contains (mouse)) 
							{
								Application.Quit ();
							}
					}
		}
		if (menuijungtas == false) {
				if (Input.GetMouseButtonDown (0)) 
					{
						// The resume button is the clone made by the pause handler. If it is
						// missing, for example because the pause handler has not run, Find returns
						// null and the bounds test throws.
						GameObject resumeas = GameObject.Find ("resume1(Clone)");
				
						GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
						Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
						mouse.z = 0;
						// pasirinktas2 holds the chosen skin: Start loads the saved value and each
						// pick in the shop updates it. With none saved it is 0, which matches no
						// branch, so no skin is rescaled.
						if (resumeas.gameObject.renderer.bounds.Contains (mouse)) {
							// 3 hides skinas1, skinas2 and skinas9 and shows none. Every other
							// value shows exactly the matching skinasN at scale 1.
							if (pasirinktas2 == 3) {
						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
								}
							// Values 1 and 2 touch only skinas1, skinas2 and skinas9; skinas4 to
							// skinas8 are already at zero from the pause.
							if (pasirinktas2 == 1) {
						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (1, 1, 1);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
								}
							if (pasirinktas2 == 2) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
						skinas2.transform.localScale = new Vector3 (1, 1, 1);
								}
							// Values 4 to 9 set every skinas object they name, so each leaves only
							// its own skinas visible.
							if (pasirinktas2 == 4) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (0, 0, 0);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas4 = GameObject.Find ("skinas4");
						skinas4.transform.localScale = new Vector3 (1, 1, 1);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);

								}
							if (pasirinktas2 == 5) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (1, 1, 1);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (0, 0, 0);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas4 = GameObject.Find ("skinas4");
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
						skinas4.transform.localScale = new Vector3 (0, 0, 0);



								}
							if (pasirinktas2 == 6) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (1, 1, 1);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (0, 0, 0);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas4 = GameObject.Find ("skinas4");
						skinas4.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
								}

							if (pasirinktas2 == 7) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (0, 0, 0);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (1, 1, 1);

						GameObject skinas4 = GameObject.Find ("skinas4");
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
						skinas4.transform.localScale = new Vector3 (0, 0, 0);
								}

							if (pasirinktas2 == 8) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (1, 1, 1);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas4 = GameObject.Find ("skinas4");
						skinas4.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (0, 0, 0);
								}

							if (pasirinktas2 == 9) {
						GameObject skinas1 = GameObject.Find ("skinas1");
						skinas1.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas2 = GameObject.Find ("skinas2");
						skinas2.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas5 = GameObject.Find ("skinas5");
						skinas5.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas6 = GameObject.Find ("skinas6");
						skinas6.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas8 = GameObject.Find ("skinas8");
						skinas8.transform.localScale = new Vector3 (0, 0, 0);


						GameObject skinas7 = GameObject.Find ("skinas7");
						skinas7.transform.localScale = new Vector3 (0, 0, 0);

						GameObject skinas4 = GameObject.Find ("skinas4");
						skinas4.transform.localScale = new Vector3 (0, 0, 0);
						GameObject skinas9 = GameObject.Find ("skinas9");
						skinas9.transform.localScale = new Vector3 (1, 1, 1);
								}
							// Once the skin is chosen the shop is taken down: skin icons, arrows,
							// resetdata, tutorial, howtoplay and resume2 are hidden, and fonas
							// replays its clip.
							GameObject zombypirate = GameObject.Find ("zombypirate");
							GameObject blackeye = GameObject.Find ("blackeye");
							GameObject zomby = GameObject.Find ("zomby");
							GameObject glassesvisas = GameObject.Find ("glassesvisas");
							GameObject unicormvisas = GameObject.Find ("unicormvisas");
							GameObject vikingvisas = GameObject.Find ("vikingvisas");
							GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
							GameObject bandita = GameObject.Find ("bandita");
							bandita.transform.localScale = new Vector3 (0, 0, 0);
							zombissusmegenimvisas.transform.localScale = new Vector3 (0, 0, 0);
							vikingvisas.transform.localScale = new Vector3 (0, 0, 0);
							unicormvisas.transform.localScale = new Vector3 (0, 0, 0);
							glassesvisas.transform.localScale = new Vector3 (0, 0, 0);
							GameObject kepurevisas = GameObject.Find ("kepurevisas");
					
							kepurevisas.transform.localScale = new Vector3 (0, 0, 0);
							zomby.transform.localScale = new Vector3 (0, 0, 0);
					
							zombypirate.transform.localScale = new Vector3 (0, 0, 0);
					
							blackeye.transform.localScale = new Vector3 (0, 0, 0);
							GameObject menudesine = GameObject.Find ("menudesine");
							menudesine.transform.localScale = new Vector3 (0, 0, 0);
							GameObject menukaire = GameObject.Find ("menukaire");
							menukaire.transform.localScale = new Vector3 (0, 0, 0);

							GameObject resetdata = GameObject.Find ("resetdata");
							resetdata.transform.localScale = new Vector3 (0, 0, 0);
							GameObject tutorial = GameObject.Find ("tutorial");
							tutorial.GetComponent<SpriteRenderer> ().enabled = false;
							GameObject howtoplay = GameObject.Find ("howtoplay");
							howtoplay.transform.localScale = new Vector3 (0, 0, 0);

							GameObject fonas = GameObject.Find ("fonas");

							GameObject resume2 = GameObject.Find ("resume2");
							resume2.transform.localScale = new Vector3 (0, 0, 0);
							fonas.animation.Play ();
							// With galima false and menulygis set to 1 just below, neither trail
							// nor skin purchases can fire until the shop is opened again.
							galima = false;
							//shopo daiktai kurie atejus pasislepia..
							GameObject exit = GameObject.Find ("exit");
							exit.transform.localScale = new Vector3 (0, 0, 0);

							menulygis = 1;
							
							// Every price label is hidden so none stays on screen during play.
							GameObject kaina16 = GameObject.Find ("kaina16");
							GameObject kaina15 = GameObject.Find ("kaina15");
							GameObject kaina14 = GameObject.Find ("kaina14");
							GameObject kaina13 = GameObject.Find ("kaina13");
							GameObject kaina12 = GameObject.Find ("kaina12");
							GameObject kaina11 = GameObject.Find ("kaina11");
							GameObject kaina10 = GameObject.Find ("kaina10");
							GameObject kaina9 = GameObject.Find ("kaina9");
							GameObject kaina8 = GameObject.Find ("kaina8");
							GameObject kaina7 = GameObject.Find ("kaina7");
							GameObject kaina4 = GameObject.Find ("kaina4");
							GameObject kaina5 = GameObject.Find ("kaina5");
							GameObject kaina6 = GameObject.Find ("kaina6");
							GameObject kaina1 = GameObject.Find ("kaina1");
							GameObject kaina2 = GameObject.Find ("kaina2");
							GameObject kaina3 = GameObject.Find ("kaina3");
							GameObject kaina = GameObject.Find ("kaina");
							kaina16.transform.localScale = new Vector3 (0, 0, 0);
							kaina15.transform.localScale = new Vector3 (0, 0, 0);
							kaina14.transform.localScale = new Vector3 (0, 0, 0);
							kaina13.transform.localScale = new Vector3 (0, 0, 0);
							kaina12.transform.localScale = new Vector3 (0, 0, 0);
							kaina11.transform.localScale = new Vector3 (0, 0, 0);
							kaina10.transform.localScale = new Vector3 (0, 0, 0);
							kaina9.transform.localScale = new Vector3 (0, 0, 0);
							kaina7.transform.localScale = new Vector3 (0, 0, 0);
							kaina8.transform.localScale = new Vector3 (0, 0, 0);
							kaina4.transform.localScale = new Vector3 (0, 0, 0);
							kaina5.transform.localScale = new Vector3 (0, 0, 0);
							kaina6.transform.localScale = new Vector3 (0, 0, 0);
							kaina.transform.localScale = new Vector3 (0, 0, 0);
							kaina1.transform.localScale = new Vector3 (0, 0, 0);
							kaina2.transform.localScale = new Vector3 (0, 0, 0);
							kaina3.transform.localScale = new Vector3 (0, 0, 0);

							GameObject muzikosobj = GameObject.Find ("music");
							// The audio toggles and labels are hidden in case settings was opened
							// from the pause screen.
							off.transform.localScale = new Vector3 (0, 0, 0);
							off1.transform.localScale = new Vector3 (0, 0, 0);
							on.transform.localScale = new Vector3 (0, 0, 0);
							on1.transform.localScale = new Vector3 (0, 0, 0);
							muzikosobj.GetComponent<SpriteRenderer> ().enabled = false;
							muzikosobj.transform.localScale = new Vector3 (0, 0, 0);
							GameObject soundobj = GameObject.Find ("sound");
							soundobj.transform.localScale = new Vector3 (0, 0, 0);
							soundobj.GetComponent<SpriteRenderer> ().enabled = false;
					
							GameObject settingsas = GameObject.Find ("settings");
							// settings goes back to zero scale with its sprite off for play.
							settingsas.GetComponent<SpriteRenderer> ().enabled = false;

							settingsas.transform.localScale = new Vector3 (0, 0, 0);
							
							GameObject playeris = GameObject.Find ("Player");
							// The player sprite and the restart button come back; the Player
							// script and physics were never switched off by the pause.
							playeris.GetComponent<SpriteRenderer> ().enabled = true;

							GameObject restartas = GameObject.Find ("restart");
							restartas.GetComponent<SpriteRenderer> ().enabled = true;
							GameObject shopas = GameObject.Find ("shop");
							shopas.transform.localScale = new Vector3 (1, 1, 1);
					
							// Restores normal time, which restarts physics and any WaitForSeconds
							// in progress.
							Time.timeScale = 1f;
							GameObject tekstas = GameObject.Find ("tekstasx");
							GameObject vyksta = GameObject.Find ("vyksta");
							GameObject highscore = GameObject.Find ("highscore");
							GameObject diamond = GameObject.Find ("deimantudisplay");
					
							// Restores the play layout. On 1280 by 720 the display's font is
							// 720/30 = 24 and the others 720/20 = 36. The display's offset is
							// (512, 72), and highscore, vyksta and tekstasx sit at 360, 288 and
							// 216.
							diamond.guiText.enabled = true;
							tekstas.guiText.enabled = true;
							vyksta.guiText.enabled = true;
							highscore.guiText.enabled = true;
							diamond.guiText.fontSize = Screen.height / 30;
							highscore.guiText.fontSize = Screen.height / 20;
							vyksta.guiText.fontSize = Screen.height / 20;
							tekstas.guiText.fontSize = Screen.height / 20;
							diamond.guiText.color = new Color32 (255, 255, 255, 255);
							vyksta.guiText.color = new Vector4 (255, 255, 255, 255);
							highscore.guiText.color = new Vector4 (255, 255, 255, 255);
							tekstas.guiText.color = new Vector4 (255, 255, 255, 255);
							diamond.guiText.pixelOffset = new Vector2 (Screen.width * 0.4f, Screen.height * 0.1f);
							highscore.guiText.pixelOffset = new Vector2 (0, Screen.height * (0.5f));
							vyksta.guiText.pixelOffset = new Vector2 (0, Screen.height * (0.4f));
							tekstas.guiText.pixelOffset = new Vector2 (0, Screen.height * (0.3f));

							GameObject camera3 = GameObject.FindGameObjectWithTag ("camera3");
							GameObject camera2 = GameObject.FindGameObjectWithTag ("camera2");
							// Turns the two play cameras back on.
							camera2.camera.enabled = true;
							camera3.camera.enabled = true;
					
							GameObject fiksuotaspostas = GameObject.Find ("table");
							fiksuotaspostas.GetComponent<SpriteRenderer> ().enabled = false;
							shopas.GetComponent<SpriteRenderer> ().enabled = false;
							// Set before the shop section below is reached, so that section skips
							// this click.
							menuijungtas = true;
							shopas.GetComponent<SpriteRenderer> ().enabled = false;
							// Destroy takes effect at the end of the frame; the clone is not used
							// again in this Update, and the next pause makes a new one.
							Destroy (resumeas);

							GameObject trail8 = GameObject.Find ("trail8");
							GameObject trail9 = GameObject.Find ("trail9");
							// Every trail thumbnail returns to zero scale for play.
							trail8.transform.localScale = new Vector3 (0, 0, 0);
							trail9.transform.localScale = new Vector3 (0, 0, 0);
							GameObject trail4 = GameObject.Find ("trail4");
							trail4.transform.localScale = new Vector3 (0, 0, 0);

							GameObject trail = GameObject.Find ("trail");
							trail.transform.localScale = new Vector3 (0, 0, 0);
							GameObject trail3 = GameObject.Find ("trail3");
							trail3.transform.localScale = new Vector3 (0, 0, 0);
							GameObject trail1 = GameObject.Find ("trail1");
							trail1.transform.localScale = new Vector3 (0, 0, 0);

							GameObject trail5 = GameObject.Find ("trail5");
							trail5.transform.localScale = new Vector3 (0, 0, 0);
							GameObject trail6 = GameObject.Find ("trail6");
							trail6.transform.localScale = new Vector3 (0, 0, 0);
							GameObject trail7 = GameObject.Find ("trail7");
							trail7.transform.localScale = new Vector3 (0, 0, 0);

							GameObject varnele = GameObject.Find ("varnele");
							// The trail renderer is enabled again; the no-purchase check at the
							// top of Update may turn it off on the next frame.
							playeris.GetComponent<TrailRenderer> ().enabled = true;
							varnele.GetComponent<SpriteRenderer> ().enabled = false;
							trail3.GetComponent<SpriteRenderer> ().enabled = false;
							trail1.GetComponent<SpriteRenderer> ().enabled = false;
							trail.GetComponent<SpriteRenderer> ().enabled = false;
							// highscore is switched on above and off here, so it ends hidden
							// during play.
							highscore.guiText.enabled = false;

							playeris.GetComponent<TrailRenderer> ().enabled = true;
						}
					}
			}

		
//parduotuves tekstai

		if (menuijungtas == false) {
				if (Input.GetMouseButtonDown (0)) 
					{
						// Shop section, run only while paused. All thumbnails, price labels and
						// arrows are looked up first so the shop-opening branch and both arrow
						// branches can share them.
						GameObject shopo = GameObject.Find ("shop");
				
						GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
						Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
						mouse.z = 0;
					
						GameObject kaina16 = GameObject.Find ("kaina16");
						GameObject kaina15 = GameObject.Find ("kaina15");
						GameObject kaina14 = GameObject.Find ("kaina14");
						GameObject kaina13 = GameObject.Find ("kaina13");
						GameObject kaina12 = GameObject.Find ("kaina12");
						GameObject kaina11 = GameObject.Find ("kaina11");
						GameObject kaina10 = GameObject.Find ("kaina10");
						GameObject kaina9 = GameObject.Find ("kaina9");
						GameObject kaina8 = GameObject.Find ("kaina8");
						GameObject kaina7 = GameObject.Find ("kaina7");
						GameObject kaina4 = GameObject.Find ("kaina4");
						GameObject kaina5 = GameObject.Find ("kaina5");
						GameObject kaina6 = GameObject.Find ("kaina6");
						GameObject kaina1 = GameObject.Find ("kaina1");
						GameObject kaina2 = GameObject.Find ("kaina2");
						GameObject kaina3 = GameObject.Find ("kaina3");
						GameObject kaina = GameObject.Find ("kaina");
						GameObject trail = GameObject.Find ("trail");
						GameObject trail1 = GameObject.Find ("trail1");
						GameObject trail3 = GameObject.Find ("trail3");
						GameObject trail4 = GameObject.Find ("trail4");
						GameObject trail5 = GameObject.Find ("trail5");
						GameObject trail6 = GameObject.Find ("trail6");
						GameObject trail7 = GameObject.Find ("trail7");
						GameObject trail8 = GameObject.Find ("trail8");
						GameObject trail9 = GameObject.Find ("trail9");
						GameObject menudesine = GameObject.Find ("menudesine");
						GameObject menukaire = GameObject.Find ("menukaire");
						//shopo atidarymas, pasirodo trailai desineje
						if (shopo.gameObject.renderer.bounds.Contains (mouse)) {
							// Opening the shop shows the trail page. The arrows appear at scale
							// 0.7, the left one mirrored by its negative x scale, with the right
							// arrow bright and the left dimmed. All nine trail thumbnails are
							// shown, the deimantai display turns black at font size
							// Screen.height/20 and y offset 0.4 of the height (36 and 288 on 720),
							// and galima is set true so the trail purchase blocks below react.
							GameObject varnele = GameObject.Find ("varnele");
							varnele.GetComponent<SpriteRenderer> ().enabled = false;
							menulygis = 1;
							menudesine.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
							menukaire.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							menudesine.transform.localScale = new Vector3 (0.7f, 0.7f, 1);
							menukaire.transform.localScale = new Vector3 (-0.7f, 0.7f, 1);
							GameObject howtoplay = GameObject.Find ("howtoplay");

							// How-to-play, exit and settings are hidden so they cannot be clicked
							// through the open shop.
							howtoplay.transform.localScale = new Vector3 (0, 0, 0);
								
							GameObject exit = GameObject.Find ("exit");
							exit.transform.localScale = new Vector3 (0, 0, 0);

							GameObject settingsas = GameObject.Find ("settings");
							settingsas.GetComponent<SpriteRenderer> ().enabled = false;
							settingsas.transform.localScale = new Vector3 (0, 0, 0);
							GameObject diam = GameObject.Find ("deimantudisplay");
							diam.guiText.color = new Color32 (0, 0, 0, 255);
							
							diam.guiText.fontSize = Screen.height / 20;

							
							diam.guiText.pixelOffset = new Vector2 (0, Screen.height * (0.4f));
							diam.guiText.enabled = true;
							
							shopo.GetComponent<SpriteRenderer> ().enabled = false;

							trail8.transform.localScale = new Vector3 (1, 1, 1);
							trail7.transform.localScale = new Vector3 (1, 1, 1);
							trail6.transform.localScale = new Vector3 (1, 1, 1);
							trail5.transform.localScale = new Vector3 (1, 1, 1);
							trail4.transform.localScale = new Vector3 (1, 1, 1);
							trail.transform.localScale = new Vector3 (1, 1, 1);
							trail3.transform.localScale = new Vector3 (1, 1, 1);
							trail1.transform.localScale = new Vector3 (1, 1, 1);
							trail9.transform.localScale = new Vector3 (1, 1, 1);
							trail4.GetComponent<SpriteRenderer> ().enabled = true;
							trail3.GetComponent<SpriteRenderer> ().enabled = true;
							trail1.GetComponent<SpriteRenderer> ().enabled = true;
							trail.GetComponent<SpriteRenderer> ().enabled = true;
							GameObject tekstas = GameObject.Find ("tekstasx");
							GameObject vyksta = GameObject.Find ("vyksta");
							GameObject highscore = GameObject.Find ("highscore");
							GameObject fiksuotaspostas = GameObject.Find ("table");


							tekstas.guiText.enabled = false;
							vyksta.guiText.enabled = false;
							highscore.guiText.enabled = false;
												
							fiksuotaspostas.GetComponent<SpriteRenderer> ().enabled = false;
							galima = true;
						}
						//meniu perkelimas desin,kair
						if (menulygis == 1) {  
								// Right arrow: goes to the skin page. Because menulygis becomes 2
								// here, the page-2 block just below runs in the same frame and
								// hides the trail thumbnails and prices.
								if (menudesine.gameObject.renderer.bounds.Contains (mouse)) {
									GameObject varnele = GameObject.Find ("varnele");
									varnele.GetComponent<SpriteRenderer> ().enabled = false;
									menulygis = 2;
									GameObject blackey = GameObject.Find ("blackeye");
									GameObject zomb = GameObject.Find ("zomby");
									GameObject pyrate = GameObject.Find ("zombypirate");
									GameObject glasses = GameObject.Find ("glassesvisas");
									GameObject unicrom = GameObject.Find ("unicormvisas");
									GameObject viking = GameObject.Find ("vikingvisas");
									GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
									GameObject banditis = GameObject.Find ("bandita");
									// Shows all nine skin icons at scale 1 and clears galima so
									// the skin purchase blocks react while trail purchases stop.
									banditis.transform.localScale = new Vector3 (1, 1, 1);
									zombissusmegenimvisas.transform.localScale = new Vector3 (1, 1, 1);
									viking.transform.localScale = new Vector3 (1, 1, 1);
									unicrom.transform.localScale = new Vector3 (1, 1, 1);
									zomb.transform.localScale = new Vector3 (1, 1, 1);
									GameObject kepurevisas = GameObject.Find ("kepurevisas");
									kepurevisas.transform.localScale = new Vector3 (1, 1, 1);
									glasses.transform.localScale = new Vector3 (1, 1, 1);
									pyrate.transform.localScale = new Vector3 (1, 1, 1);
									blackey.transform.localScale = new Vector3 (1, 1, 1);
									galima = false;
									
								}
						
						}
						// Runs on every paused click while page 2 is open, not only on arrow
						// clicks. Each time it hides the shop button and the trail thumbnails and
						// prices again and shows the left arrow bright and the right one dimmed.
						if (menulygis == 2) {
						
							GameObject parduotuve = GameObject.Find ("shoping");
							shopo.transform.localScale = new Vector3 (0, 0, 0);
							kaina7.transform.localScale = new Vector3 (0, 0, 0);
							kaina8.transform.localScale = new Vector3 (0, 0, 0);
							kaina4.transform.localScale = new Vector3 (0, 0, 0);
							kaina5.transform.localScale = new Vector3 (0, 0, 0);
							kaina6.transform.localScale = new Vector3 (0, 0, 0);
							kaina.transform.localScale = new Vector3 (0, 0, 0);
							kaina1.transform.localScale = new Vector3 (0, 0, 0);
							kaina2.transform.localScale = new Vector3 (0, 0, 0);
							kaina3.transform.localScale = new Vector3 (0, 0, 0);
							trail7.transform.localScale = new Vector3 (0, 0, 0);
							trail8.transform.localScale = new Vector3 (0, 0, 0);
							trail9.transform.localScale = new Vector3 (0, 0, 0);
							trail6.transform.localScale = new Vector3 (0, 0, 0);
							trail5.transform.localScale = new Vector3 (0, 0, 0);
							trail4.transform.localScale = new Vector3 (0, 0, 0);
							trail.transform.localScale = new Vector3 (0, 0, 0);
							trail3.transform.localScale = new Vector3 (0, 0, 0);
							trail1.transform.localScale = new Vector3 (0, 0, 0);
							trail4.GetComponent<SpriteRenderer> ().enabled = false;
							trail3.GetComponent<SpriteRenderer> ().enabled = false;
							trail1.GetComponent<SpriteRenderer> ().enabled = false;
							trail.GetComponent<SpriteRenderer> ().enabled = false;
							GameObject blackey = GameObject.Find ("blackeye");
							GameObject zomb = GameObject.Find ("zomby");
							GameObject pyrate = GameObject.Find ("zombypirate");
							GameObject glasses = GameObject.Find ("glassesvisas");
		
							GameObject kepurevisas = GameObject.Find ("kepurevisas");
							GameObject unicrom = GameObject.Find ("unicormvisas");
							GameObject viking = GameObject.Find ("vikingvisas");
							GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
							GameObject banditis = GameObject.Find ("bandita");
							menukaire.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
							menudesine.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							if (menukaire.gameObject.renderer.bounds.Contains (mouse)) {
									// Left arrow: back to page 1. galima becomes true again, the
									// arrow colors swap, the skin icons and the prices kaina9 to
									// kaina16 are hidden, and the nine trail thumbnails return.
									GameObject varnele = GameObject.Find ("varnele");
									varnele.GetComponent<SpriteRenderer> ().enabled = false;
									galima = true;
									menudesine.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
									menukaire.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
									menulygis = 1;
							
								banditis.transform.localScale = new Vector3 (0, 0, 0);
								zombissusmegenimvisas.transform.localScale = new Vector3 (0, 0, 0);
								glasses.transform.localScale = new Vector3 (0, 0, 0);
								viking.transform.localScale = new Vector3 (0, 0, 0);
								kepurevisas.transform.localScale = new Vector3 (0, 0, 0);
								unicrom.transform.localScale = new Vector3 (0, 0, 0);
								pyrate.transform.localScale = new Vector3 (0, 0, 0);
								zomb.transform.localScale = new Vector3 (0, 0, 0);
								blackey.transform.localScale = new Vector3 (0, 0, 0);
								kaina10.transform.localScale = new Vector3 (0, 0, 0);
								kaina9.transform.localScale = new Vector3 (0, 0, 0);
								kaina11.transform.localScale = new Vector3 (0, 0, 0);
								kaina12.transform.localScale = new Vector3 (0, 0, 0);
								kaina13.transform.localScale = new Vector3 (0, 0, 0);
								kaina14.transform.localScale = new Vector3 (0, 0, 0);
								kaina15.transform.localScale = new Vector3 (0, 0, 0);
								kaina16.transform.localScale = new Vector3 (0, 0, 0);
								trail9.transform.localScale = new Vector3 (1, 1, 1);
								trail8.transform.localScale = new Vector3 (1, 1, 1);
								trail7.transform.localScale = new Vector3 (1, 1, 1);
								trail6.transform.localScale = new Vector3 (1, 1, 1);
								trail5.transform.localScale = new Vector3 (1, 1, 1);
								trail4.transform.localScale = new Vector3 (1, 1, 1);
								trail3.transform.localScale = new Vector3 (1, 1, 1);
								trail1.transform.localScale = new Vector3 (1, 1, 1);
								trail.transform.localScale = new Vector3 (1, 1, 1);
								trail4.GetComponent<SpriteRenderer> ().enabled = true;
								trail3.GetComponent<SpriteRenderer> ().enabled = true;
								trail1.GetComponent<SpriteRenderer> ().enabled = true;
								trail.GetComponent<SpriteRenderer> ().enabled = true;
							}
						}
						}
				}
		if (menu) {
				if (Input.GetMouseButtonDown (0)) 
					{
						// Back button for tutorial, credits and settings. It rebuilds the title
						// layout: howtoplay at 1, credits at 1.5, start at 2.5, exit and settings
						// at 2. It hides resetdata, the four audio toggles, the music and sound
						// labels and the credits text.
						GameObject resume2 = GameObject.Find ("resume2");
				
						GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
						Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
						mouse.z = 0;
						if (resume2.gameObject.renderer.bounds.Contains (mouse)) {
					
								GameObject resetdata = GameObject.Find ("resetdata");
								resetdata.transform.localScale = new Vector3 (0, 0, 0);
					
								GameObject howtoplay = GameObject.Find ("howtoplay");
								howtoplay.transform.localScale = new Vector3 (1, 1, 1);
								GameObject tutorial = GameObject.Find ("tutorial");
								tutorial.GetComponent<SpriteRenderer> ().enabled = false;
								GameObject credits = GameObject.Find ("credits");
								credits.transform.localScale = new Vector3 (1.5f, 1.5f, 1.5f);
					
								resume2.transform.localScale = new Vector3 (0, 0, 0);
								GameObject startas = GameObject.Find ("start");
								startas.transform.localScale = new Vector3 (2.5f, 2.5f, 2.5f);

								GameObject exit = GameObject.Find ("exit");
								exit.transform.localScale = new Vector3 (2, 2, 2);
							GameObject settingsas = GameObject.Find ("settings");
							settingsas.transform.localScale = new Vector3 (2, 2, 2);
							GameObject muzikosobj = GameObject.Find ("music");
							off.transform.localScale = new Vector3 (0, 0, 0);
							on.transform.localScale = new Vector3 (0, 0, 0);
							muzikosobj.transform.localScale = new Vector3 (0, 0, 0);
							GameObject credai = GameObject.Find ("credai");
							off1.transform.localScale = new Vector3 (0, 0, 0);
							on1.transform.localScale = new Vector3 (0, 0, 0);
							credai.guiText.enabled = false;
							GameObject soundobj = GameObject.Find ("sound");
							soundobj.transform.localScale = new Vector3 (0, 0, 0);
				
						}
				}
		}
		if (Input.GetMouseButtonDown (0)) 
		//Peiksluciai
			{
				// Opening settings works from the title screen and from the pause screen, where
				// the pause handler shows settings at scale 1.
				GameObject settingsas = GameObject.Find ("settings");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
				mouse.z = 0;
				if (settingsas.gameObject.renderer.bounds.Contains (mouse)) {
						GameObject resetdata = GameObject.Find ("resetdata");
						// resetdata shows only inside settings, at scale 2.
						resetdata.transform.localScale = new Vector3 (2, 2, 2);
						GameObject howtoplay = GameObject.Find ("howtoplay");
						howtoplay.transform.localScale = new Vector3 (0, 0, 0);
					GameObject tutorial = GameObject.Find ("tutorial");
					tutorial.GetComponent<SpriteRenderer> ().enabled = false;
						GameObject credai = GameObject.Find ("credai");
						credai.guiText.enabled = false;
						GameObject credits = GameObject.Find ("credits");
						credits.transform.localScale = new Vector3 (0, 0, 0);

						GameObject resume2 = GameObject.Find ("resume2");
						resume2.transform.localScale = new Vector3 (1, 1, 1);
						GameObject startas = GameObject.Find ("start");
						startas.transform.localScale = new Vector3 (0, 0, 0);

						GameObject exit = GameObject.Find ("exit");
						exit.transform.localScale = new Vector3 (0, 0, 0);
					GameObject muzikosobj = GameObject.Find ("music");
					// Shows the four audio toggles with the music and sound labels; their saved
					// colors come from the coloring blocks near the top of Update.
					off.transform.localScale = new Vector3 (1, 1, 1);
					on.transform.localScale = new Vector3 (1, 1, 1);
					muzikosobj.GetComponent<SpriteRenderer> ().enabled = true;
					muzikosobj.transform.localScale = new Vector3 (1, 1, 1);
				
					GameObject soundobj = GameObject.Find ("sound");
					soundobj.transform.localScale = new Vector3 (1, 1, 1);
					soundobj.GetComponent<SpriteRenderer> ().enabled = true;
					off1.transform.localScale = new Vector3 (1, 1, 1);
					on1.transform.localScale = new Vector3 (1, 1, 1);
					GameObject shopas = GameObject.Find ("shop");

						// The shop button, table and score texts are hidden so settings can
						// replace the pause screen; resume2 is shown as the back button.
						shopas.transform.localScale = new Vector3 (0, 0, 0);
						settingsas.transform.localScale = new Vector3 (0, 0, 0);


						GameObject fiksuotaspostas = GameObject.Find ("table");
						fiksuotaspostas.GetComponent<SpriteRenderer> ().enabled = false;
						GameObject tekstas = GameObject.Find ("tekstasx");
						GameObject vyksta = GameObject.Find ("vyksta");
						GameObject highscore = GameObject.Find ("highscore");
						tekstas.guiText.enabled = false;
						vyksta.guiText.enabled = false;
						highscore.guiText.enabled = false;

				}
			}

		if (Input.GetMouseButtonDown (0)) {
			//muzika ir sound pasidarymas, i pasirinkus.. Saugoti..
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition); 
			mouse.z = 0;
			if (on1.gameObject.renderer.bounds.Contains (mouse)) {
				// on1 and off1 write 1 or 2 under issaugojo, which drives the muzika and dubstep
				// sources.
				issaugotas = 1;
				PlayerPrefs.SetInt ("issaugojo", issaugotas);
			}
			if (off1.gameObject.renderer.bounds.Contains (mouse)) {
				issaugotas = 2;

				PlayerPrefs.SetInt ("issaugojo", issaugotas);
			}

			if (on.gameObject.renderer.bounds.Contains (mouse)) {
				// on and off write 1 or 2 under issaugojo1, which drives the vemalai, klyksmas and
				// Player sources.
				issaugotas1 = 1;
				PlayerPrefs.SetInt ("issaugojo1", issaugotas1);
			}

			if (off.gameObject.renderer.bounds.Contains (mouse)) {
				issaugotas1 = 2;

				PlayerPrefs.SetInt ("issaugojo1", issaugotas1);
			}

		}
		//tikrina kuris nupirktas buvo paskutinis ir toki paveikslelio rezima palieka
		if (nusipirko4 == 1 && Input.GetMouseButtonDown (0)) {
			// Each of the nine trail thumbnails has two blocks: a selection block when it is
			// bought and a purchase block when it is not. Selecting saves pasirinktasis, brightens
			// the chosen thumbnail, dims the others to grey at alpha 120 and moves varnele beside
			// it. This thumbnail is trail, value 1.
			GameObject trail = GameObject.Find ("trail");
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			//jei mygtukas nupirktas jau paspaudus pasibalinu ant buttono baltas paliekamas..
			if (trail.gameObject.renderer.bounds.Contains (mouse)) {
				pasirinktas = 1;
				PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);

				// pasirinktas was set to 1 just above, so this inner test always passes; the same
				// holds for the inner tests of the other selection blocks.
				if (pasirinktas == 1) {
						GameObject trail3 = GameObject.Find ("trail3");
						// Tints trailas at once; the per-frame material block assigns it to the
						// trail from the saved value.
						trailas.color = new Color (255, 0, 0);
					GameObject trail8 = GameObject.Find ("trail8");
					GameObject trail9 = GameObject.Find ("trail9");
					trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						// varnele sits 5 units to the right of thumbnails trail through trail5 and
						// 6 units to the right of trail6 through trail9.
						varnele.transform.position = new Vector3 (trail.transform.position.x + 5, trail.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
				}

			}
		}
		//jei nupirko, ant jo paspaudimo..
		if (Input.GetMouseButtonDown (0) && nusipirko4 == 0) {
			// The purchase block runs on every click while this trail is unbought, wherever the
			// click lands. It dims the thumbnail and, while galima is true, shows the price label
			// kaina. The shop-opening handler sets galima before this point, so prices appear on
			// the same click that opens the trail page.
			GameObject trail = GameObject.Find ("trail");
			//forward baltas
			trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
	
			if (galima == true) {
				GameObject kaina = GameObject.Find ("kaina");
				kaina.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
		
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				//kaina 5 blokai
				if (trail.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						// A purchase needs the click inside the thumbnail and at least 5
						// deimantai. For example, 12 becomes 7 and is written to deimantuturi at
						// once; with 4, nothing changes and the price stays shown.
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko4 = 1;
						
						kaina.transform.localScale = new Vector3 (0, 0, 0);
						// The selection block for this thumbnail has already run this frame, so
						// the newly bought trail is selected by a later click.
						PlayerPrefs.SetInt ("nusipirkotrail1", nusipirko4);
						
					}
				}
			}
		
		//sekantisbutton
		if (nusipirko3 == 1 && Input.GetMouseButtonDown (0)) {
			// trail1 is value 2 and is gated by nusipirko3, which is saved as nusipirkotrail2.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;

			
			if (trail1.gameObject.renderer.bounds.Contains (mouse)) {
				pasirinktas = 2;
				PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
				
				if (pasirinktas == 2) {

						// Tints trailas blue; the per-frame block applies it from the saved value.
						trailas.color = new Color (0, 0, 255);
					trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail1.transform.position.x + 5, trail1.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
				}
				
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko3 == 0) {
			// Purchase block for trail1: dims it, shows kaina1 on the trail page and charges 5
			// deimantai.
			GameObject trail1 = GameObject.Find ("trail1");
			trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina1 = GameObject.Find ("kaina1");
				kaina1.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail1.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko3 = 1;
						kaina1.transform.localScale = new Vector3 (0, 0, 0);
						
						PlayerPrefs.SetInt ("nusipirkotrail2", nusipirko3);
					}
				}
			}
		//nebepaaiskinu toki apsakyma arba metoda
		if (Input.GetMouseButtonDown (0)) {
			// trail3 is value 3 and is gated by nusipirko2, which is saved as nusipirkotrail3.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko2 == 1) {
				if (trail3.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 3;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					if (pasirinktas == 3) {
							GameObject varnele = GameObject.Find ("varnele");
							trailas.color = new Color (0, 255, 0);
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail3.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
							trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							varnele.transform.position = new Vector3 (trail3.transform.position.x + 5, trail3.transform.position.y, 0);
							varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// Purchase block for trail3 with price label kaina2 and cost 5; the flag is saved as
			// nusipirkotrail3.
			GameObject trail3 = GameObject.Find ("trail3");
			if (nusipirko2 == 0) {
				trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
				
				if (galima == true) {
					GameObject kaina2 = GameObject.Find ("kaina2");
					kaina2.transform.localScale = new Vector3 (1, 1, 1);
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (trail3.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko2 = 1;
						kaina2.transform.localScale = new Vector3 (0, 0, 0);
						
						PlayerPrefs.SetInt ("nusipirkotrail3", nusipirko2);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// trail4 is value 4 and is gated by nusipirko, which is saved as nusipirkotrail4.
			// Unlike values 5 to 9, this selection sets no material; the per-frame block assigns
			// rainbow from the saved value.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko == 1) {			
				if (trail4.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 4;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					if (pasirinktas == 4) {

						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail4.transform.position.x + 5, trail4.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko == 0) {
			// Purchase block for trail4 with price label kaina3 and cost 5.
			GameObject trail4 = GameObject.Find ("trail4");
			trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina3 = GameObject.Find ("kaina3");
				kaina3.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail4.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
					playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
					PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
					nusipirko = 1;
						kaina3.transform.localScale = new Vector3 (0, 0, 0);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						PlayerPrefs.SetInt ("nusipirkotrail4", nusipirko);
					}
				}
			}
		//speedo trailo atsiskair
		if (Input.GetMouseButtonDown (0)) {
			// trail5 is value 5, gated by nusipirko5. From here on each selection block also
			// assigns the material itself, so the trail changes in the same frame.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko5 == 1) {
				if (trail5.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 5;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					// Value 5 is the yellow tint; the per-frame material block reapplies it.
					if (pasirinktas == 5) {
						
						GameObject playeris = GameObject.Find ("Player");
						// trailas is assigned, recolored, then assigned again; the recolor reaches
						// the trail either way because it is the same material object.
						playeris.GetComponent<TrailRenderer> ().material = trailas;
							trailas.color = new Color32 (255, 228, 0, 255);
							playeris.GetComponent<TrailRenderer> ().material = trailas;
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail5.transform.position.x + 5, trail5.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko5 == 0) {
			// Purchase block for trail5 with price label kaina4 and cost 5; the flag is saved as
			// nusipirkotrail5.
			GameObject trail5 = GameObject.Find ("trail5");
			trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina4 = GameObject.Find ("kaina4");
				kaina4.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail5.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko5 = 1;
						kaina4.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail5", nusipirko5);
					}
				}
			}
		//stabdzio atsiskair
		if (Input.GetMouseButtonDown (0)) {
			// trail6 is value 6, gated by nusipirko6.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko6 == 1) {
				if (trail6.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 6;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
				
					if (pasirinktas == 6) {
					
						GameObject playeris = GameObject.Find ("Player");
						playeris.GetComponent<TrailRenderer> ().material = trailas;
							// The selection tints with Color (255, 132, 0), while the per-frame
							// block uses Color32 (255, 132, 0, 255) for the same value; the
							// per-frame one is applied on every frame after this.
							trailas.color = new Color (255, 132, 0);
							playeris.GetComponent<TrailRenderer> ().material = trailas;
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
							trail6.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
							varnele.transform.position = new Vector3 (trail6.transform.position.x + 6, trail6.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko6 == 0) {
			// Purchase block for trail6 with price label kaina5 and cost 5.
			GameObject trail6 = GameObject.Find ("trail6");
			trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina5 = GameObject.Find ("kaina5");
				kaina5.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail6.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko6 = 1;
						kaina5.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail6", nusipirko6);
					}
				}
			}
		//dagio
		if (Input.GetMouseButtonDown (0)) {
			// trail7 is value 7, gated by nusipirko7.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko7 == 1) {
				if (trail7.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 7;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					// Value 7 is the pink tint; the per-frame material block reapplies it.
					if (pasirinktas == 7) {

						GameObject playeris = GameObject.Find ("Player");
						playeris.GetComponent<TrailRenderer> ().material = trailas;
							trailas.color = new Color32 (255, 84, 166, 255);
							playeris.GetComponent<TrailRenderer> ().material = trailas;
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail7.transform.position.x + 6, trail7.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko7 == 0) {
			// Purchase block for trail7 with price label kaina6 and cost 5.
			GameObject trail7 = GameObject.Find ("trail7");
			trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina6 = GameObject.Find ("kaina6");
				kaina6.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail7.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko7 = 1;
						kaina6.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail7", nusipirko7);
					}
				}
			}
		
		if (Input.GetMouseButtonDown (0)) {
			// trail8 is value 8, gated by nusipirko8; it assigns ugnis directly instead of tinting
			// trailas.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko8 == 1) {
				if (trail8.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 8;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					if (pasirinktas == 8) {
						
						GameObject playeris = GameObject.Find ("Player");
						playeris.GetComponent<TrailRenderer> ().material = ugnis;
						
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail8.transform.position.x + 6, trail8.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko8 == 0) {
			// Purchase block for trail8 with price label kaina7 and cost 5.
			GameObject trail8 = GameObject.Find ("trail8");
			trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina7 = GameObject.Find ("kaina7");
				kaina7.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail8.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko8 = 1;
						
					kaina7.transform.localScale = new Vector3 (0, 0, 0);
					PlayerPrefs.SetInt ("nusipirkotrail8", nusipirko8);
						
					}
				}
			}
		
		if (Input.GetMouseButtonDown (0)) {
			// trail9 is value 9, gated by nusipirko9; it assigns trailus directly.
			GameObject trail4 = GameObject.Find ("trail4");
			GameObject trail = GameObject.Find ("trail");
			GameObject trail1 = GameObject.Find ("trail1");
			GameObject trail3 = GameObject.Find ("trail3");
			GameObject trail5 = GameObject.Find ("trail5");
			GameObject trail6 = GameObject.Find ("trail6");
			GameObject trail7 = GameObject.Find ("trail7");
			GameObject trail8 = GameObject.Find ("trail8");
			GameObject trail9 = GameObject.Find ("trail9"); 
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko9 == 1) {
				if (trail9.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas = 9;
					PlayerPrefs.SetInt ("pasirinktasis", pasirinktas);
					
					// Value 9 uses the trailus material; the per-frame material block reapplies it.
					if (pasirinktas == 9) {
						
						GameObject playeris = GameObject.Find ("Player");
						playeris.GetComponent<TrailRenderer> ().material = trailus;
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail7.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail8.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail6.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail4.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail3.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail1.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						trail5.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (trail9.transform.position.x + 6, trail9.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko9 == 0) {
			// Purchase block for trail9 with price label kaina8 and cost 5; the flag is saved as
			// nusipirkotrail9.
			GameObject trail9 = GameObject.Find ("trail9");
			trail9.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			
			if (galima == true) {
				GameObject kaina8 = GameObject.Find ("kaina8");
				kaina8.transform.localScale = new Vector3 (1, 1, 1);
				GameObject playeris = GameObject.Find ("Player");
				
				GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
				Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
				if (trail9.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 5) {
						trail9.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 5;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko9 = 1;
						kaina8.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail9", nusipirko9);
					}
				}
			}
		//skinai
		if (Input.GetMouseButtonDown (0)) {
			// Each skin icon has the same pair of blocks. A selection saves pasirinktasis2,
			// brightens the icon, dims the others and moves varnele beside it, but shows no skinas
			// object. The chosen one appears only when the resume clone is clicked. blackeye is
			// value 1, gated by nusipirko10.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko10 == 1) {
				if (blackeye.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 1;
					GameObject skinas1 = GameObject.Find ("skinas1");
					// blackeye and zombypirate selection hide skinas1 and skinas2 respectively
					// right away; while paused they are already at zero from the pause.
					skinas1.transform.localScale = new Vector3 (0, 0, 0);
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 1) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (blackeye.transform.position.x + 5, blackeye.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko10 == 0) {
			// Skin purchase block: runs on every click while the skin is unbought and dims its
			// icon. On the skin page (galima false and menulygis 2) it shows price label kaina9.
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject kaina9 = GameObject.Find ("kaina9");
			blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina9.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
				
					// Skins cost 10 deimantai. For example, 23 becomes 13 and is saved to
					// deimantuturi; with 9, nothing happens.
					if (blackeye.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko10 = 1;
						kaina9.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail10", nusipirko10);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// zombypirate is value 2, gated by nusipirko11.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko11 == 1) {
				if (zombypirate.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 2;
					GameObject skinas2 = GameObject.Find ("skinas2");
					skinas2.transform.localScale = new Vector3 (0, 0, 0);
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 2) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (zombypirate.transform.position.x + 5, zombypirate.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko11 == 0) {
			// Purchase block for zombypirate with price label kaina10 and cost 10.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject kaina10 = GameObject.Find ("kaina10");
			zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina10.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (zombypirate.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko11 = 1;
						kaina10.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail11", nusipirko11);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// zomby is value 3.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			// zomby has no purchase flag or price label, so it can be selected as soon as the skin
			// page shows it. Its value 3 makes the resume handler show no skinas object.
			if (zomby.gameObject.renderer.bounds.Contains (mouse)) {
				pasirinktas2 = 3;
				PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
				
				if (pasirinktas2 == 3) {
					
					kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					zomby.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
					zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
					GameObject varnele = GameObject.Find ("varnele");
					varnele.transform.position = new Vector3 (zomby.transform.position.x + 5, zomby.transform.position.y, 0);
					varnele.GetComponent<SpriteRenderer> ().enabled = true;
				}
				
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// glassesvisas is value 4, gated by nusipirko12.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko12 == 1) {
				if (glassesvisas.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 4;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 4) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (glassesvisas.transform.position.x + 5, glassesvisas.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko12 == 0) {
			// Purchase block for glassesvisas with price label kaina11 and cost 10.
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject kaina11 = GameObject.Find ("kaina11");
			glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina11.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (glassesvisas.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko12 = 1;
						kaina11.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail12", nusipirko12);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// kepurevisas is value 5, gated by nusipirko13.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko13 == 1) {
				if (kepurevisas.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 5;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 5) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (kepurevisas.transform.position.x + 5, kepurevisas.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko13 == 0) {
			// Purchase block for kepurevisas with price label kaina12 and cost 10.
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject kaina12 = GameObject.Find ("kaina12");
			kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina12.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (kepurevisas.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko13 = 1;
						kaina12.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail13", nusipirko13);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// unicormvisas is value 6, gated by nusipirko14.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko14 == 1) {
				if (unicormvisas.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 6;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 6) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (unicormvisas.transform.position.x + 5, unicormvisas.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko14 == 0) {
			// Purchase block for unicormvisas with price label kaina13 and cost 10.
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject kaina13 = GameObject.Find ("kaina13");
			unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina13.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (unicormvisas.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko14 = 1;
						kaina13.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail14", nusipirko14);
						
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// vikingvisas is value 7, gated by nusipirko15.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko15 == 1) {
				if (vikingvisas.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 7;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 7) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (vikingvisas.transform.position.x + 5, vikingvisas.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko15 == 0) {
			// Purchase block for vikingvisas with price label kaina14 and cost 10.
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject kaina14 = GameObject.Find ("kaina14");
			vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina14.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (vikingvisas.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko15 = 1;
						kaina14.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail15", nusipirko15);
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// zombissusmegenimvisas is value 8, gated by nusipirko16.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko16 == 1) {
				if (zombissusmegenimvisas.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 8;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 8) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (zombissusmegenimvisas.transform.position.x + 5, zombissusmegenimvisas.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko16 == 0) {
			// Purchase block for zombissusmegenimvisas with price label kaina15 and cost 10.
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject kaina15 = GameObject.Find ("kaina15");
			zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina15.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (zombissusmegenimvisas.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko16 = 1;
						kaina15.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail16", nusipirko16);
					}
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0)) {
			// bandita is value 9, gated by nusipirko17.
			GameObject zombypirate = GameObject.Find ("zombypirate");
			GameObject blackeye = GameObject.Find ("blackeye");
			GameObject bandita = GameObject.Find ("bandita");
			GameObject zomby = GameObject.Find ("zomby");
			GameObject kepurevisas = GameObject.Find ("kepurevisas");
			GameObject glassesvisas = GameObject.Find ("glassesvisas");
			GameObject vikingvisas = GameObject.Find ("vikingvisas");
			GameObject unicormvisas = GameObject.Find ("unicormvisas");
			GameObject zombissusmegenimvisas = GameObject.Find ("zombissusmegenimvisas");
			GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
			Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
			mouse.z = 0;
			
			if (nusipirko17 == 1) {
				if (bandita.gameObject.renderer.bounds.Contains (mouse)) {
					pasirinktas2 = 9;
					PlayerPrefs.SetInt ("pasirinktasis2", pasirinktas2);
					
					if (pasirinktas2 == 9) {
						
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombissusmegenimvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						glassesvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						// bandita is dimmed a few lines up and brightened here, so it ends at full
						// color as the chosen icon.
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						blackeye.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zomby.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						zombypirate.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						kepurevisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						unicormvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						vikingvisas.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
						GameObject varnele = GameObject.Find ("varnele");
						varnele.transform.position = new Vector3 (bandita.transform.position.x + 5, bandita.transform.position.y, 0);
						varnele.GetComponent<SpriteRenderer> ().enabled = true;
					}
					
				}
			}
		}
		
		if (Input.GetMouseButtonDown (0) && nusipirko17 == 0) {
			// Purchase block for bandita with price label kaina16 and cost 10; the flag is saved
			// as nusipirkotrail17.
			GameObject bandita = GameObject.Find ("bandita");
			GameObject kaina16 = GameObject.Find ("kaina16");
			bandita.GetComponent<SpriteRenderer> ().color = new Color32 (163, 163, 163, 120);
			if (galima == false) {
				if (menulygis == 2) {
					kaina16.transform.localScale = new Vector3 (1, 1, 1);
					
					GameObject playeris = GameObject.Find ("Player");
					
					GameObject kameraras = GameObject.FindGameObjectWithTag ("MainCamera");
					Vector3 mouse = kameraras.GetComponent<cameras> ().Convert (Input.mousePosition);
					
					if (bandita.gameObject.renderer.bounds.Contains (mouse) && playeris.GetComponent<Player> ().deimantai >= 10) {
						bandita.GetComponent<SpriteRenderer> ().color = new Color32 (255, 255, 255, 255);
						playeris.GetComponent<Player> ().deimantai = playeris.GetComponent<Player> ().deimantai - 10;
						PlayerPrefs.SetInt ("deimantuturi", playeris.GetComponent<Player> ().deimantai);
						nusipirko17 = 1;
						kaina16.transform.localScale = new Vector3 (0, 0, 0);
						PlayerPrefs.SetInt ("nusipirkotrail17", nusipirko17);
						
					}
				}
			}
		}
		
	
    
   
	}
	
	/// <summary>
	/// Started by the start click. WaitForSeconds counts scaled time, so pausing within the 0.3
	/// seconds delays it. Afterwards it enables the Player script, hides start and clears
	/// isKinematic, so physics begins moving the player.
	/// </summary>
	IEnumerator palauk()
	{
		yield return new WaitForSeconds (0.3f);
		GameObject playeris = GameObject.Find ("Player");
		playeris.GetComponent<Player> ().enabled = true;
		
		GameObject startas = GameObject.Find ("start");
		startas.transform.localScale = new Vector3 (0, 0, 0);
		playeris.rigidbody2D.isKinematic = false;
	}
	/// <summary>
	/// Started from Start. After 3 seconds of scaled time it disables the sprite of the object it
	/// finds by name; if that object is missing, Find returns null and the call throws.
	/// </summary>
	IEnumerator load1()
	{
		yield return new WaitForSeconds (3);
		GameObject lanroro = GameObject.Find ("LanroroLogo");
		lanroro.GetComponent<SpriteRenderer> ().enabled = false;
	}
   }
