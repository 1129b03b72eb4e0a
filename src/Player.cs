/*
 * Holds the state that Enemy objects change (health, kills, taskai and deimantai) and runs the
 * round around it. Update shows these values in GUI texts, saves a new best taskai and drains
 * health on a half-second cycle that grows with kills. It also keeps spawner coroutines going with
 * bool flags: a flag is cleared when its coroutine starts and set again when it ends, so one of
 * each is pending at a time. FixedUpdate steers toward the mouse while the button is held. At
 * health 0 or below the death screen runs, and a click reloads level 1.
 */
using UnityEngine;
using System.Collections;

public class Player : MonoBehaviour {
public float health;

public GameObject deimantas;
public GameObject chili;

public GameObject enemy;
public GameObject enemy2;
public GameObject enemy3;
public GameObject radish;
public GameObject pica;
/// <summary>
/// Set when Update may run the next drain cycle; wait() sets it back to true half a second later.
/// </summary>
bool nuima;

bool enemy3spawn;
bool galimaspawn;
/// <summary>
/// Kept so that the death branch can stop the one-second enemy spawner.
/// </summary>
IEnumerator spawnas;
/// <summary>
/// Once true, nothing in this class clears it. So the death block runs every frame until the level
/// reloads.
/// </summary>
bool mires;
public int taskai;

public int deimantai;
bool enemy2spawn;
public int kills;
float lastX;

public GameObject enemy4;
public bool enemy4spawn;

public bool enemy5spawn;
public GameObject submarinas;

/// <summary>
/// The offset to the mouse point is divided by this, so each fixed step covers one twentieth of the
/// remaining distance.
/// </summary>
private float speed = 20.0f;
	// Use this for initialization
	void Start () {
		GameObject dead=GameObject.Find("dead");
		dead.GetComponent<SpriteRenderer>().enabled=false;
		GameObject table=GameObject.Find("table");
		table.GetComponent<SpriteRenderer>().enabled=false;

		GameObject deimantuturi=GameObject.Find("deimantudisplay");
		


		GameObject highscore=GameObject.Find("highscore");
		GameObject vyksta=GameObject.Find("vyksta");
		GameObject kiekiaistas=GameObject.Find("tekstasx");

		// These use integer division. For example, a 600-pixel-high screen gives 20 for the coin
		// text and 30 for the others.
		deimantuturi.guiText.fontSize=Screen.height/30;
		highscore.guiText.fontSize=Screen.height/20;
		vyksta.guiText.fontSize=Screen.height/20;
		kiekiaistas.guiText.fontSize=Screen.height/20;

		deimantuturi.guiText.pixelOffset=new Vector2(Screen.width*0.4f,Screen.height*0.1f);
		highscore.guiText.pixelOffset=new Vector2(0,Screen.height*0.5f);
		vyksta.guiText.pixelOffset=new Vector2(0,Screen.height*0.4f);
		kiekiaistas.guiText.pixelOffset=new Vector2(0,Screen.height*0.3f);
		highscore.guiText.enabled=false;

		GameObject kparty=GameObject.Find ("kparty");
		kparty.animation.Stop();
		GameObject camera4=GameObject.FindGameObjectWithTag("camera4");
		camera4.camera.enabled=false;	
		GameObject kameraras=GameObject.FindGameObjectWithTag("MainCamera");
		kameraras.animation.Stop();

		// All spawn and drain flags start true, so Update starts each coroutine on its first
		// frame.
		enemy2spawn=true;
		lastX = transform.position.x;
	
		mires=false;
		taskai=0;
		health=25;
		kills=0;
		nuima=true;
		enemy3spawn=true;
		galimaspawn=true;
		enemy4spawn=true;
		enemy5spawn=true;
	}
	
	// Update is called once per frame
	void Update () {
		

		// Best is raised the moment taskai passes it, so the high score is stored before the death
		// screen.
		deimantai=PlayerPrefs.GetInt("deimantuturi");
			if (taskai>PlayerPrefs.GetInt("Best")){
				PlayerPrefs.SetInt("Best",taskai);
			}
			
		// lastX still holds last frame's x here, because it is updated only below. Scale x flips
		// to -1 after a move left and to 1 after a move right; no movement keeps the current
		// facing.
		if(lastX > transform.position.x){
        	transform.localScale = new Vector3(-1,1,0);          
    	}        
    	if(lastX < transform.position.x){
        	transform.localScale = new Vector3(1,1,0);          
    	}	
		
		
		GameObject kiekiaistas=GameObject.Find("tekstasx");
		GameObject highscore=GameObject.Find("highscore");
		GameObject vyksta=GameObject.Find("vyksta");
		GameObject deimantuturi=GameObject.Find("deimantudisplay");

		deimantuturi.guiText.text="Coins: "+deimantai;
        kiekiaistas.guiText.text="Eaten: " +kills;
		vyksta.guiText.text="Score: " +taskai;
		highscore.guiText.text="High Score: "+ PlayerPrefs.GetInt ("Best");

		lastX = transform.position.x;
		
		
		

		// Each cycle takes 0.5 at once. The thresholds of 10, 15, 20 and 30 kills each queue
		// another 0.3 half a second later, and 125, 150, 200 and 405 take more at once. For
		// example, at 25 kills the cycle takes 0.5 + 3×0.3 = 1.4; at 405 kills it takes 3.0 + 1.2
		// = 4.2.
		if (nuima){
			health=health-0.5f;
		StartCoroutine(wait());
		nuima=false;
					if (kills>=15){
					StartCoroutine(wait5());
		}
					if (kills>=20){
						StartCoroutine(wait5());
			}
					if (kills>=30){
							StartCoroutine(wait5());
			}
					if (kills>=10){
						StartCoroutine(wait5());
			}
					if (kills>=125){
						health=health-0.5f;
			}
					if (kills>=150){
						health=health-0.5f;
			}
					if (kills>=200){
						health=health-0.5f;
			}
					if (kills>=405){
						health=health-1f;
			}
					// From 50 kills on, a pica spawns four seconds after a check. The flag stops a
					// second wait6 from being queued in the meantime.
					if (kills>=50 && enemy5spawn){
					StartCoroutine(wait6());
					enemy5spawn=false;
			}

		}
		// Restarts the one-second enemy spawner whenever the previous one has finished. The handle
		// is kept for StopCoroutine on death.
		if (galimaspawn){
				StartCoroutine(spawnas=wait2());
				galimaspawn=false;
		}

		
			if (enemy2spawn){
					StartCoroutine(wait3());
					enemy4spawn=false;
					enemy2spawn=false;
			}
		if (enemy3spawn){
					StartCoroutine(wait4());
					enemy3spawn=false;
			}
		if (health<=0){
				mires=true;
			
		}


		// Moves the texts to the death layout, turns off camera2 and camera3, and starts mirtis.
		// Because this block runs every frame, mirtis is started again on each frame.
		if (mires){

			deimantuturi.guiText.fontSize=Screen.height/30;
			highscore.guiText.fontSize=Screen.height/20;
			vyksta.guiText.fontSize=Screen.height/20;
			kiekiaistas.guiText.fontSize=Screen.height/20;

			deimantuturi.guiText.pixelOffset=new Vector2(0,Screen.height*-0.4f);
			highscore.guiText.pixelOffset=new Vector2(0,Screen.height*0.4f);
			vyksta.guiText.pixelOffset=new Vector2(0,Screen.height*0.3f);
			kiekiaistas.guiText. pixelOffset=new Vector2(0,Screen.height*0.2f);

		GameObject puke=GameObject.Find ("puke");
		puke.GetComponent<SpriteRenderer>().enabled=true;
		puke.animation.Play();

		animation.Play("mirsta");
		StopCoroutine(spawnas);
		
		GameObject resetuotibutton=GameObject.Find("restart");
		resetuotibutton.GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject camera2=GameObject.FindGameObjectWithTag("camera2");
		GameObject camera3=GameObject.FindGameObjectWithTag("camera3");
		
		highscore.guiText.enabled=true;
		camera3.camera.enabled=false;
		camera2.camera.enabled=false;
			
		GameObject dead=GameObject.Find("dead");
		dead.GetComponent<SpriteRenderer>().enabled=true;
		dead.animation.Play();
		StartCoroutine(mirtis());

		if (Input.GetMouseButtonDown(0))
			{
 				// Time.timeScale carries over between level loads, so it is set back to 1 after
 				// mirtis set it to 0.
 				Application.LoadLevel(1);
				Time.timeScale=1;
			}
		}


		// Sets the health bar width: full health of 25 gives an x scale of 50.
		GameObject white=GameObject.Find("white");
		white.transform.localScale=new Vector3(health*2,white.transform.localScale.y,white.transform.localScale.z);	
		
	}
	/// <summary>
	/// These are fixed positions, not offsets. trigeris1 sets y to 33, trigeris2 sets y to -33,
	/// trigeris3 sets x to 33 and trigeris4 sets x to -33. The other axis is kept and z is set to
	/// 0.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name=="trigeris1"){
			transform.position = new Vector3(transform.position.x,33,0);
		}
		
		if (other.gameObject.name=="trigeris3"){
			transform.position = new Vector3(33,transform.position.y,0);
		}
		
		if (other.gameObject.name=="trigeris4"){
			transform.position = new Vector3(-33,transform.position.y,0);
		}

		if (other.gameObject.name=="trigeris2"){
			transform.position = new Vector3(transform.position.x,-33,0);
		}
	}

    void FixedUpdate()
    {
      // While the left button is held, moves toward the point from Convert on the main camera's
      // cameras component by one twentieth of the offset. For example, a target 10 units away
      // gives a step of 0.5 at timeScale 1, so motion slows on approach.
      if (Input.GetMouseButton(0))
        {
		
			GameObject kameraras = GameObject.FindGameObjectWithTag("MainCamera");
            Vector3 position = kameraras.GetComponent<cameras>().Convert(Input.mousePosition);
		
            transform.Translate((position - gameObject.transform.position * Time.timeScale * 1.0f) / speed);
        }
       	
    }
	/// <summary>
	/// WaitForSeconds counts scaled time, so draining stops once mirtis sets timeScale to 0.
	/// </summary>
	IEnumerator wait() {
		
		yield return new WaitForSeconds(0.5f);
		nuima=true;
	}



	IEnumerator mirtis() {
		
		yield return new WaitForSeconds(1);
		Time.timeScale=0;
	}
	

	/// <summary>
	/// Spawns one enemy per second at the original's position, which Enemy.Start keeps moving.
	/// </summary>
	IEnumerator wait2() {

		yield return new WaitForSeconds(1);
		
			Instantiate(enemy);

		galimaspawn=true;
	}

	IEnumerator wait5() {
		
		yield return new WaitForSeconds(0.5f);
		health=health-0.3f;
	}

	/// <summary>
	/// Every 25 seconds this spawns enemy2, deimantas and chili.
	/// </summary>
	IEnumerator wait3() {

		yield return new WaitForSeconds(25);
		
			Instantiate(enemy2);
			Instantiate(deimantas);
			Instantiate(chili);
			enemy2spawn=true;
	}

	/// <summary>
	/// Every 10 seconds this spawns enemy3, submarinas, radish and enemy4.
	/// </summary>
	IEnumerator wait4() {
	
		yield return new WaitForSeconds(10);
		
			Instantiate(enemy3);
			Instantiate(submarinas);
			Instantiate(radish);
			Instantiate(enemy4);
			enemy3spawn=true;
			enemy4spawn=true;
	}
	
		IEnumerator wait6() {

		yield return new WaitForSeconds(4);
			Instantiate(pica);
			enemy5spawn=true;

	}
}
