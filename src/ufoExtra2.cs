/*
 * Moves a bonus UFO that first moves away from the world origin and then toward it, while orbiting
 * the origin about the z axis. Start adds it to Organizer.iloscUfoExtra and sets speed to minus
 * (MaxSpeed + randomSpeed). About 0.3 s later Start sets doPrzodu and gotowyDoZabicia. Every
 * Update starts ObslugaPreksoci, which eases the tail target toward a recent position and steps
 * speed; Update then sizes the tail from speed and moves the UFO. Tagged triggers call Dostalem
 * once for a scoring kill that may spawn obiekt, and the ground tag removes the UFO without
 * scoring.
 */
using UnityEngine;
using System.Collections;

public class ufoExtra2 : MonoBehaviour {
	
	public Transform trans;
	public Transform tarcza;
	public GameObject Ogon;
	public Transform ogontTrams;
	public LookAtConstraint LookaAt;
	public Transform Planeta;
	public float odleglosc;
	/// <summary>
	/// One-shot guards as in ufoExtra1, plus a3, which limits how often ObslugaPreksoci changes
	/// speed.
	/// </summary>
	bool  a;
	bool  a2;
	bool  a3;
	bool  a4;
	bool  aa;
	
	public Transform CelTrans;
	public Vector3  starytPos;
	public GameObject obiekt;
	public Transform PanelC;
	public AudioClip audioBoom;
	public GameObject AudioSource2;
	public GameObject kamHolder;
	public GameObject OrganizerO;

	public float MySpeed;
	public GameObject partikle1;
	public GameObject partikle2;
	public GameObject partikle3;
	public GameObject Boom;
	
	

	
	
	public float speed;
	public bool  doPrzodu;
	public float speedd;
	public Vector3 oldpos;
	public  Vector3 newpos;
	public Vector3 media;
	public Vector3 velocity;
	public bool  gotowyDoZabicia;
	public GameObject boom1;


	public float randomSpeed;
	public float odlSepped;

		

	public ufoExtra2 () {
		// Start overwrites this with 0.7.
		MySpeed = 0.5f;
		}
	
	public  IEnumerator Start () {

		randomSpeed = Random.Range (-0.1111f,0.1113f);
		
		Organizer.iloscUfoExtra += 1;

		speedd = Random.Range (-Organizer.MaxRotSpeed,Organizer.MaxRotSpeed);
		oldpos = transform.position;
		MySpeed = 0.7f;
		// A negative speed makes Update push the UFO outward at first, e.g. MaxSpeed 1 and
		// randomSpeed 0 give -1.
		speed = - ( Organizer.MaxSpeed  + randomSpeed) ;
		ogontTrams = Ogon.transform;
		AudioSource2 = GameObject.Find ("AudioSource0");
		
		PanelC = GameObject.Find ("PanelCenter").transform;
		Planeta = GameObject.Find ("Ziemiaa").transform;
		
		trans = gameObject.transform;
	
		LookaAt = (LookAtConstraint)Ogon.GetComponent (typeof(LookAtConstraint));
		
		LookaAt.target = CelTrans;
		kamHolder = GameObject.Find ("kamHolder");
		OrganizerO = GameObject.Find ("Organizer");

		
		// Until gotowyDoZabicia is set, about 0.3 s after spawn, OnTriggerEnter ignores projectile
		// and explosion hits, and until doPrzodu is set ObslugaPreksoci takes the slowing branch.
		yield return new WaitForSeconds (0.1f);
		
		LookaAt.enabled = false;
		yield return new WaitForSeconds (0.2f);
		LookaAt.enabled = true;
		doPrzodu = true;
		gotowyDoZabicia =true;
	}
	
	public  IEnumerator ObslugaPreksoci () {
		
		// The tail target eases toward starytPos at twice the rate used in ufoExtra1.
		if (CelTrans != null)
			CelTrans.position = Vector3.Lerp (CelTrans.position, starytPos, 2 * Time.deltaTime);
		// The call that starts sampling waits 0.4 s before reaching the speed step, while calls
		// that find a4 set go straight to it.
		if (!a4) {
			a4 = true;
			yield return new WaitForSeconds(0.2f);
			Vector3 starePos0 = trans.position;

			yield return new WaitForSeconds(0.2f);
			starytPos = starePos0;
			a4 = false;
		}
		// a3 lets one speed step through per 0.01 s wait, so speed changes at most once per frame;
		// e.g. with MaxSpeed 1, going from -1 takes 100 steps of 0.01 to reach 0 and then 200
		// steps of 0.005 to reach 1.
		if (!a3) {	
				a3 = true;
				// This test is true only while doPrzodu is false; speed then drops by 0.01 per
				// step while above -MaxSpeed + randomSpeed.
				if (!doPrzodu == true) {
				if (speed > -Organizer.MaxSpeed + randomSpeed)
					speed -= 0.01f;
				} else {
						if (speed < Organizer.MaxSpeed + randomSpeed) {
							if (speed < 0)
								speed += 0.01f;
								else
								speed += 0.005f;
						}
				}
			
				yield return new WaitForSeconds (0.01f);
				a3 = false;
		}
	}
	
	public virtual void Update () {
		Odleglosc ();
		StartCoroutine(ObslugaPreksoci());

		odleglosc = Vector3.Distance (trans.position, Planeta.position);
	
		// Within 1.9 units of Planeta the inward term is small, e.g. odleglosc 1.0 gives 0.12.
		if (odleglosc <= 1.9)
						odlSepped = 0.02f + odleglosc / 10;
				else
						odlSepped = 0;
		
		float selfSearchDistance = Organizer.SpeedP;
		var skalaOgona = ogontTrams.localScale;
		// The tail length follows |speed| over its top value: 1 at spawn, 0 when speed crosses
		// zero and 1 again at full forward speed.
		skalaOgona.x = Mathf.Abs (speed / (Organizer.MaxSpeed + randomSpeed));
		ogontTrams.localScale = skalaOgona;

		
		// The fraction per second toward the world origin is speed/(2 * odleglosc) + odlSepped,
		// e.g. speed -1 at odleglosc 2 gives -0.25, moving outward by a quarter of the position
		// per second until speed turns positive.
		trans.position -= trans.position * ( speed / ( odleglosc * 2) + odlSepped ) * Time.deltaTime;
		if (selfSearchDistance <= 0)
						trans.position -= trans.position * selfSearchDistance / (odleglosc * 2) * Time.deltaTime;
		

		trans.RotateAround(Vector3.zero, new Vector3(0,0,1), speedd * Time.deltaTime);


		if (Organizer.NowyLewel) {
			if (odleglosc > 0.3f) {
				
				
				
				// Same outward push as ufoExtra1 but without randomSpeed.
				trans.position += trans.position * ((Organizer.silaOddalnia  )/1 )/(odleglosc*40)* Time.deltaTime;
				
			}
		}
		
		
	}
	
	public virtual void Dostalem () {
		if (!a2) {	
			
			Organizer.trafioneBonusowe += 1;
			Organizer.iloscUfoExtra-=1;
			GameObject boom = (GameObject)Instantiate (Boom, trans.position, trans.rotation);
			boom.transform.parent = PanelC;	
			boom.transform.position = trans.position;
			// Only an object named ufoEkstra4 stores its death position in Organizer.BoomPozycja2.
			if(name == "ufoEkstra4")
				Organizer.BoomPozycja2 = trans.position;
			AudioSource2.audio.clip = audioBoom;
			AudioSource2.audio.pitch = 1;
			AudioSource2.audio.volume = 1;
			AudioSource2.audio.Play ();
			a2 = true;

			kamHolder.SendMessage ("Shake");
			
			Instantiate(partikle3,trans.position,trans.rotation);
			// Extra particles share the cap of 30 in LiczbaPartikli.
			if(Organizer.LiczbaPartikli < 30 ){
				
				Organizer.LiczbaPartikli +=1;
				Instantiate(partikle1,trans.position,trans.rotation);
			}
			
			if(Organizer.LiczbaPartikli < 30 ){
				
				Organizer.LiczbaPartikli +=1;
				Instantiate(partikle2,trans.position,trans.rotation);
			}
			// With no obiekt assigned nothing replaces the UFO; otherwise the copy joins PanelC at
			// scale 90.
			if( obiekt != null){
			
			GameObject boss = (GameObject)Instantiate (obiekt, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
			
			boss.transform.parent = PanelC;
			boss.transform.localScale = new Vector3 (90, 90, 1);
			}
			Destroy (this.gameObject);
		}
	}
	
	public virtual void Odleglosc () {
		odleglosc = Vector3.Distance (trans.position, Planeta.position);
	}
	
	public void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "Pocisk") {
			// Pocisk, Boom2 and Boom count only once gotowyDoZabicia is set, but the DoZiemi
			// branch is not gated and can act during the first 0.3 s.
			if (gotowyDoZabicia) {
				if (!a) {
					a = true;
					Organizer.BezPudla ++;
					Destroy (other.gameObject);
					Dostalem ();
				}
			}
			
		} else {
			if (other.gameObject.tag == "Boom2") {
				if (gotowyDoZabicia) {
					if (!a) {
						a = true;
						Dostalem ();
					}
				}
				
			} else {
				if (other.gameObject.tag == "Boom") {
					if (gotowyDoZabicia) {
						if (!a) {
							a = true;
							Dostalem ();
						}
					}
				} else {
					if (other.gameObject.tag == "DoZiemi") {
						
						// Landing lowers iloscUfoExtra and spawns effects but skips the sound,
						// shake, partikle3, trafioneBonusowe and obiekt.
						if (!aa) {
							aa = true;
							GameObject boom = (GameObject)Instantiate (Boom, trans.position, trans.rotation);				
							boom.transform.parent = PanelC;	
							boom.transform.position = trans.position;

							Organizer.iloscUfoExtra-=1;
							
							
							if(Organizer.LiczbaPartikli < 30 ){
								
								Organizer.LiczbaPartikli+=1;
								Instantiate(partikle1,trans.position,trans.rotation);
							}
							
							if(Organizer.LiczbaPartikli < 30 ){
								
								Organizer.LiczbaPartikli+=1;
								Instantiate(partikle2,trans.position,trans.rotation);
							}
							
							Destroy (this.gameObject);
						}
					}
				}
			}
		}
	}	
	
	
}
