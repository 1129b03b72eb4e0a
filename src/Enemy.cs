/*
 * Runs one spawned pickup or hazard. Each frame it drifts diagonally. When it touches the object
 * named Player, it changes that Player component's health, kills, taskai or deimantai according to
 * its own tag, name and scale, and starts the matching effects. It then removes itself a second
 * later. Each instance's Start also moves the enemy, enemy2, enemy3 and pica originals that Player
 * spawns from. Contact with trigeris1 to trigeris4 destroys it. The count behind deimantai is
 * stored in PlayerPrefs under "deimantuturi" and is read back into Player every frame.
 */
using UnityEngine;
using System.Collections;
public class Enemy : MonoBehaviour {
	/// <summary>
	/// This step is added to both x and y in Update, so the object drifts along a diagonal. It is a
	/// float between -0.1 and 0.1, picked once per instance.
	/// </summary>
	float rand=Random.Range (0.1f, -0.1f);
	/// <summary>
	/// Integer Random.Range excludes the upper bound, so this is 1, 2 or 3. Start applies it as the
	/// uniform scale that the scale blocks in OnTriggerEnter2D compare against.
	/// </summary>
	int randomas=Random.Range(1,4);

	void Start () {
		GameObject player=GameObject.Find ("Player");
		// Instantiate with only an original copies that original's transform. So moving these
		// referenced originals decides where Player's next copies appear. Integer Random.Range
		// gives -25 to 24 on each axis.
		player.GetComponent<Player>().enemy.transform.position=new Vector3(Random.Range(-25,25), Random.Range(-25,25),0);
		player.GetComponent<Player>().enemy2.transform.position=new Vector3(Random.Range(-25,25), Random.Range(-25,25),0);
		player.GetComponent<Player>().enemy3.transform.position=new Vector3(Random.Range(-25,25), Random.Range(-25,25),0);
		player.GetComponent<Player>().pica.transform.position=new Vector3(Random.Range(-25,25), Random.Range(-25,25),0);
		// Z scale is 0 so the value matches the Vector3 constants tested on contact. For example,
		// a non-carrot object at scale 2 later gives +4 health.
		gameObject.transform.localScale = new Vector3(randomas, randomas, 0);	
	}

	/// <summary>
	/// The blocks are not exclusive. Every matching block runs in order, and the scale blocks run
	/// for every kind of object. For example, a chili at scale 1 gives -5 then +2 health (net -3),
	/// -10 then +2 taskai (net -8), and +1 kills.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.name == "Player"){

		// Tag fries or pica gives +5 health, +1 kills and +15 taskai. The scale block below adds
		// its reward on top of this.
		if (gameObject.tag=="fries"||gameObject.tag=="pica"){
			GameObject player=GameObject.Find ("Player");	
			player.GetComponent<Player>().health=player.GetComponent<Player>().health+5;
			player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+15;
		}
		// Carrot and radish clones turn off the camera animation, kparty and ketchupsplash. They
		// then show and play puke, re-enable camera4 and play the vemalai sound.
		if (gameObject.name=="carrot(Clone)"||gameObject.name=="radish(Clone)"){
			GameObject kameraras=GameObject.FindGameObjectWithTag("MainCamera");
			kameraras.animation.enabled=false;	
			GameObject kparty=GameObject.Find ("kparty");
			kparty.GetComponent<SpriteRenderer>().enabled=false;
			GameObject camera4=GameObject.FindGameObjectWithTag("camera4");
			camera4.camera.enabled=false;	
			GameObject ketchupsplash=GameObject.Find ("ketchupsplash");
			ketchupsplash.GetComponent<SpriteRenderer>().enabled=false;
			GameObject puke=GameObject.Find ("puke");
			puke.GetComponent<SpriteRenderer>().enabled=true;
			puke.animation.Play();
			camera4.camera.enabled=true;
			GameObject vemalai=GameObject.Find("vemalai");
			vemalai.GetComponent<AudioSource>().Play();
		}

		if (gameObject.name=="diamond(Clone)"){
			GameObject player=GameObject.Find ("Player");	

			player.GetComponent<Player>().deimantai=player.GetComponent<Player>().deimantai+1;	
		   	// The value is saved at once because both Enemy.Update and Player.Update overwrite
		   	// deimantai from this key every frame. An unsaved increment would be lost on the next
		   	// frame.
		   	PlayerPrefs.SetInt("deimantuturi",player.GetComponent<Player>().deimantai);//issaugojam deimanto statistika
		
		}
		// Chili hides puke and kparty, plays klyksmas, ketchupsplash, the camera animation and
		// every skinas animation, and costs 5 health and 10 taskai.
		if (gameObject.name=="chili(Clone)"){
		
			GameObject puke=GameObject.Find ("puke");
			puke.GetComponent<SpriteRenderer>().enabled=false;
			GameObject kparty=GameObject.Find ("kparty");
			kparty.GetComponent<SpriteRenderer>().enabled=false;

			GameObject klyksmas=GameObject.Find("klyksmas");
			klyksmas.gameObject.GetComponent<AudioSource>().Play();
			GameObject kameraras=GameObject.FindGameObjectWithTag("MainCamera");
				GameObject camera4=GameObject.FindGameObjectWithTag("camera4");
				GameObject ketchupsplash=GameObject.Find ("ketchupsplash");
				ketchupsplash.GetComponent<SpriteRenderer>().enabled=true;
				ketchupsplash.animation.Play();
				camera4.camera.enabled=true;	
				kameraras.animation.enabled=true;
				GameObject player=GameObject.Find ("Player");
				player.animation.Play();
				GameObject skinas1=GameObject.Find ("skinas1");
				skinas1.animation.Play();
				GameObject skinas2=GameObject.Find ("skinas2");
				skinas2.animation.Play();
				GameObject skinas4=GameObject.Find ("skinas4");
				skinas4.animation.Play();
				GameObject skinas5=GameObject.Find ("skinas5");
				skinas5.animation.Play();
				GameObject skinas6=GameObject.Find ("skinas6");
				skinas6.animation.Play();
				GameObject skinas7=GameObject.Find ("skinas7");
				skinas7.animation.Play();
				GameObject skinas8=GameObject.Find ("skinas8");
				skinas8.animation.Play();
				GameObject skinas9=GameObject.Find ("skinas9");
				skinas9.animation.Play();
				skinas2.animation.Play();
				player.GetComponent<Player>().health=player.GetComponent<Player>().health-5;
				player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai-10;
		}
		// Ketchup-tagged objects show kparty at scale 4.2 with the dubstep sound, ketchupsplash
		// and the camera animation. They give +20 health, +1 kills and +20 taskai.
		if (gameObject.tag=="ketchup"){
			
			GameObject kparty=GameObject.Find ("kparty");
			kparty.transform.localScale = new Vector3(4.2f, 4.2f, 1);
			GameObject dubstep=GameObject.Find("dubstep");
			dubstep.gameObject.GetComponent<AudioSource>().Play();

			GameObject puke=GameObject.Find ("puke");
			dubstep.gameObject.GetComponent<AudioSource>().Play();
			puke.GetComponent<SpriteRenderer>().enabled=false;	
			kparty.GetComponent<SpriteRenderer>().enabled=true;
			kparty.animation.Play();
			GameObject kameraras=GameObject.FindGameObjectWithTag("MainCamera");
			GameObject camera4=GameObject.FindGameObjectWithTag("camera4");
			GameObject ketchupsplash=GameObject.Find ("ketchupsplash");
			ketchupsplash.GetComponent<SpriteRenderer>().enabled=true;
			ketchupsplash.animation.Play();
			camera4.camera.enabled=true;	
			kameraras.animation.enabled=true;
			kameraras.animation.Play();
			GameObject player=GameObject.Find ("Player");
			player.GetComponent<Player>().health=player.GetComponent<Player>().health+20;
			player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+20;
		}
		// Carrot and radish cost 4, 8, 16 or 18 of both health and taskai for scales 1 to 4. Any
		// other object gives twice its scale in health and taskai plus one kill, with the player's
		// sound and the Particle System. Unity's == on Vector3 compares approximately.
		if (gameObject.transform.localScale==new Vector3(1,1,0)){
			if (gameObject.name=="carrot(Clone)"||gameObject.name=="radish(Clone)"){
				GameObject player=GameObject.Find ("Player");	
			player.GetComponent<Player>().health=player.GetComponent<Player>().health-4;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai-4;
			}	
			else{
		GameObject player=GameObject.Find ("Player");	
		GameObject particle=GameObject.Find("Particle System");
		player.GetComponent<AudioSource>().Play();
		particle.particleSystem.Play();
		player.GetComponent<Player>().health=player.GetComponent<Player>().health+2;
		player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
		player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+2;
			}
		}
		if (gameObject.transform.localScale==new Vector3(2,2,0)){
			if (gameObject.name=="carrot(Clone)"||gameObject.name=="radish(Clone)"){
			GameObject player=GameObject.Find ("Player");	
			player.GetComponent<Player>().health=player.GetComponent<Player>().health-8;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai-8;
			}	
			else{
		GameObject player=GameObject.Find ("Player");	
		GameObject particle=GameObject.Find("Particle System");
		particle.particleSystem.Play();
		player.GetComponent<AudioSource>().Play();
		player.GetComponent<Player>().health=player.GetComponent<Player>().health+4;
		player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
		player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+4;
			}
		}
		if (gameObject.transform.localScale==new Vector3(3,3,0)){
			if (gameObject.name=="carrot(Clone)"||gameObject.name=="radish(Clone)"){
			GameObject player=GameObject.Find ("Player");	
			player.GetComponent<Player>().health=player.GetComponent<Player>().health-16;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai-16;
			}	
			else{
		GameObject player=GameObject.Find ("Player");	
		GameObject particle=GameObject.Find("Particle System");
		particle.particleSystem.Play();
		player.GetComponent<AudioSource>().Play();
		player.GetComponent<Player>().health=player.GetComponent<Player>().health+6;
		player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
		player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+6;
			}
		}
		if (gameObject.transform.localScale==new Vector3(4,4,0)){
			if (gameObject.name=="carrot(Clone)"||gameObject.name=="radish(Clone)"){
			GameObject player=GameObject.Find ("Player");	
			player.GetComponent<Player>().health=player.GetComponent<Player>().health-18;
			player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai-18;
			}
			else{
		GameObject player=GameObject.Find ("Player");	
		GameObject particle=GameObject.Find("Particle System");
		particle.particleSystem.Play();
		player.GetComponent<AudioSource>().Play();
		player.GetComponent<Player>().health=player.GetComponent<Player>().health+8;
		player.GetComponent<Player>().kills=player.GetComponent<Player>().kills+1;
		player.GetComponent<Player>().taskai=player.GetComponent<Player>().taskai+8;
			}
		}

		// The object's own animation plays during the one-second delay before it is destroyed.
		animation.Play();
		
		// The collider is turned off so this contact cannot apply its effects a second time before
		// moznapalaukt destroys the object.
		collider2D.enabled=false;
		StartCoroutine(moznapalaukt());
		// Health is capped only after every block has added its amount. For example, health 23
		// with a scale-2 pica becomes 23+5+4=32, then 25. There is no lower limit here;
		// Player.Update reacts to health at or below zero.
		Health();
		}
		// The same trigeris objects that place Player at ±33 on one axis simply destroy this
		// object.
		if (other.name=="trigeris1"){
			Destroy(gameObject);
		}

		if (other.name=="trigeris2"){
			Destroy(gameObject);
		}

		if (other.name=="trigeris3"){
			Destroy(gameObject);
		}

		if (other.name=="trigeris4"){
			Destroy(gameObject);
		}
	}
		
	/// <summary>
	/// Reloading deimantai from PlayerPrefs keeps it equal to the saved count. The drift step has
	/// no Time.deltaTime factor, so its speed follows the frame rate.
	/// </summary>
	void Update () {	
		GameObject player=GameObject.Find ("Player");
		player.GetComponent<Player>().deimantai=PlayerPrefs.GetInt("deimantuturi");		
		gameObject.transform.position = new Vector3(gameObject.transform.position.x + rand, gameObject.transform.position.y + rand, 0);	
	}
	/// <summary>
	/// This is an upper cap only: health above 25, the value Player.Start sets, is cut back to 25.
	/// </summary>
	void Health(){
		GameObject player=GameObject.Find ("Player");
		if (player.GetComponent<Player>().health>25){
			player.GetComponent<Player>().health=25;
		}

	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the object is never
	/// destroyed.
	/// </summary>
	IEnumerator moznapalaukt() {
		
		yield return new WaitForSeconds(1);
		Destroy(gameObject);	
	}

	IEnumerator waitas() {
		
		yield return new WaitForSeconds(4);

		
	}
}
