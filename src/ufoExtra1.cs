/*
 * Moves a bonus UFO toward the world origin while it orbits the origin about the z axis, and
 * handles its destruction. Start adds it to the shared Organizer.iloscUfoExtra count, picks random
 * speeds and finds scene objects. Each Update starts OblsugaOgonu, which eases CelTrans, the
 * target of the tail's LookAtConstraint, toward a UFO position sampled shortly before. Update then
 * moves and spins the UFO using the distance that Odleglosc stores. Hits from tagged triggers go
 * once through Dostalem, which scores, plays effects and replaces the UFO with UfoDuze, while the
 * ground tag removes it without scoring.
 */
using UnityEngine;
using System.Collections;

public class ufoExtra1 : MonoBehaviour {

	public Transform trans;
	public Transform tarcza;
	public GameObject Ogon;
	public LookAtConstraint LookaAt;
	public Transform Planeta;
	public float odleglosc;
	/// <summary>
	/// One-shot guards: a for hit triggers, a2 for Dostalem, a4 for the sampling in OblsugaOgonu
	/// and aa for the ground trigger, so repeated triggers or overlapping coroutine calls act only
	/// once.
	/// </summary>
	bool  a;
	bool  a2;
	bool  a4;
	bool  aa;

	public Transform CelTrans;
	public Vector3  starytPos;
	public GameObject UfoDuze;
	public Transform PanelC;
	public AudioClip audioBoom;
	public GameObject AudioSource2;
	public GameObject kamHolder;
	public GameObject OrganizerO;

	public GameObject partikle1;
	public GameObject partikle2;
	public GameObject partikle3;
	public GameObject Boom;

	public float randoml;

	public float speed;
	public GameObject boom1;

	

	public float randomSpeed;
	public float odlSepped;
	

	public  IEnumerator Start () {
		// Per-UFO offset added to the inward drift speed in Update and to the outward push during
		// NowyLewel.
		randomSpeed = Random.Range (-0.1111f,0.1113f);
	
		Organizer.iloscUfoExtra += 1;

		speed = Random.Range (-Organizer.MaxRotSpeed,Organizer.MaxRotSpeed);
		// Both arguments are ints, so the int overload applies and randoml is a whole number of
		// degrees per second from -50 to 49, spinning the UFO about its own z axis.
		randoml = Random.Range (-50,50);
		AudioSource2 = GameObject.Find ("AudioSource0");


		PanelC = GameObject.Find ("PanelCenter").transform;
		Planeta = GameObject.Find ("Ziemiaa").transform;
		
		trans = gameObject.transform;


		LookaAt = (LookAtConstraint)Ogon.GetComponent (typeof(LookAtConstraint));
		
		LookaAt.target = CelTrans;
		kamHolder = GameObject.Find ("kamHolder");
		OrganizerO = GameObject.Find ("Organizer");
		
		// starytPos starts 2 units from Planeta toward this UFO, e.g. planet at (0,0,0) and UFO at
		// (5,0,0) give (2,0,0).
		Vector3 nowyWektor = transform.position - Planeta.position;
		nowyWektor = nowyWektor.normalized;
		Vector3 pozycja = Planeta.position + 2 * nowyWektor;
		
		
		starytPos = pozycja;




		 // The constraint is off from 0.5 s to 1 s after spawn and stays on afterwards.
		 yield return new WaitForSeconds(0.5f);
		LookaAt.enabled =false;
		yield return new WaitForSeconds(0.5f);
		LookaAt.enabled =true;
	}
	
	public  IEnumerator OblsugaOgonu () {
		// This line runs on every call, and Update starts a call each frame, so the tail target
		// eases toward starytPos by a deltaTime fraction per frame.
		CelTrans.position = Vector3.Lerp (CelTrans.position, starytPos,1* Time.deltaTime);
		
		// a4 stays set for the 0.4 s a sampling run waits, so concurrent calls only do the Lerp;
		// the position read after 0.2 s becomes the target 0.2 s later.
		if (!a4) {
			a4 = true;
			yield return new WaitForSeconds(0.2f);
			Vector3 starePos0 = trans.position;
			
			yield return new WaitForSeconds(0.2f);
			starytPos = starePos0;
			a4 = false;
		}
	}

	public virtual void Update () {
		
		StartCoroutine (OblsugaOgonu ());

		float selfSearchDistance = Organizer.SpeedP;
		Odleglosc ();
		
		// Within 1.9 units of Planeta an extra inward term applies, e.g. odleglosc 1.0 gives
		// odlSepped 0.6; farther out it is 0.
		if (odleglosc <= 1.9)
						odlSepped = 0.5f + odleglosc / 10;
				else
						odlSepped = 0;
		// Scales the position toward the world origin, not toward Planeta, by (MaxSpeed +
		// randomSpeed + odlSepped)/(2 * odleglosc) per second, so the pull grows as the distance
		// shrinks.
		trans.position -= trans.position * ((Organizer.MaxSpeed + randomSpeed + odlSepped) / (odleglosc * 2)) * Time.deltaTime;
		// A negative SpeedP subtracts a negative fraction and pushes the UFO outward; zero changes
		// nothing.
		if (selfSearchDistance <= 0)
			trans.position -= trans.position * (selfSearchDistance *1)/(odleglosc*2)* Time.deltaTime;


		var katy = trans.localEulerAngles;
		katy.z += randoml * Time.deltaTime;
		trans.localEulerAngles = katy;

		

		trans.RotateAround(Vector3.zero, new Vector3(0,0,1), speed * Time.deltaTime);
		
		// During NowyLewel, UFOs farther than 0.3 units are pushed outward by (silaOddalnia +
		// randomSpeed)/(40 * odleglosc) per second.
		if (Organizer.NowyLewel) {
			if (odleglosc > 0.3f) {
			
				
				
				trans.position += trans.position * ((Organizer.silaOddalnia + randomSpeed *1 )/1 )/(odleglosc*40)* Time.deltaTime;
			
				}
				}
		

		
				
		}
	
	
	public virtual void Dostalem () {
		// a2 keeps the counters, sound and spawns from running twice if several triggers reach
		// here.
		if (!a2) {	
			
			
			
			
			

			Organizer.trafioneBonusowe += 1;
			Organizer.iloscUfoExtra -= 1;
			GameObject boom = (GameObject)Instantiate (Boom, trans.position, trans.rotation);
			boom.transform.parent = PanelC;	
			boom.transform.position = trans.position;
			AudioSource2.audio.clip = audioBoom;
			AudioSource2.audio.pitch = 1;
			AudioSource2.audio.volume = 1;
			AudioSource2.audio.Play ();
			a2 = true;

			kamHolder.SendMessage ("Shake");


			Instantiate(partikle3,trans.position,trans.rotation);

			// Each extra particle needs a free slot under the shared cap of 30; at 29 only
			// partikle1 spawns and partikle2 is skipped.
			if(Organizer.LiczbaPartikli < 30 ){

			Organizer.LiczbaPartikli +=1;
				Instantiate(partikle1,trans.position,trans.rotation);
			}
			
			if(Organizer.LiczbaPartikli < 30 ){
			
			Organizer.LiczbaPartikli +=1;
				Instantiate(partikle2,trans.position,trans.rotation);
			}

			GameObject boss = (GameObject)Instantiate (UfoDuze, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
			
			boss.transform.parent = PanelC;
			// Sets the scale of UfoDuze relative to PanelC, which it is now a child of.
			boss.transform.localScale = new Vector3 (113, 113, 1);
			
			// Destroy takes effect at the end of the frame, so callers still finish their own
			// lines.
			Destroy (this.gameObject);
		}
	}

	
	public void Odleglosc () {
		odleglosc = Vector3.Distance (trans.position, Planeta.position);
	}
	
	public void OnTriggerEnter (Collider other) {
		// Pocisk, Boom2 and Boom all reach Dostalem through flag a, but only Pocisk destroys the
		// other object and raises BezPudla.
		if (other.gameObject.tag == "Pocisk") {
			if (!a) {
				a =true;
				Organizer.BezPudla++;
				Destroy(other.gameObject);
				Dostalem();
			}
				
		} else {
			if (other.gameObject.tag == "Boom2") {
				if (!a) {
					a =true;
					Dostalem();
				}
			} else {
				if (other.gameObject.tag == "Boom") {
					if (!a) {
						a =true;
						Dostalem();
					}
				} else {
					if (other.gameObject.tag == "DoZiemi") {
						
						// Reaching the planet lowers iloscUfoExtra, which Start raised, and plays
						// no sound or shake.
						if (!aa) {
							
							// Unlike Dostalem, this branch spawns no UfoDuze or partikle3 and does
							// not raise trafioneBonusowe.
							aa =true;
							GameObject boom = (GameObject)Instantiate (Boom, trans.position, trans.rotation);							
							boom.transform.parent = PanelC;	
							boom.transform.position = trans.position;
							
							Organizer.iloscUfoExtra -= 1;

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
