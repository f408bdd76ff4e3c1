/*
 * Drives a boss UFO that orbits and closes in on the world origin. Start counts it in
 * Organizer.iloscUfoBoss, picks a random orbit rate and speed offset, finds the scene objects it
 * needs by name, and toggles the trail's LookAtConstraint off and on. Update refreshes the
 * distance through Odleglosc, then rotates and moves the UFO using speeds taken from Organizer. A
 * projectile or explosion hit goes through Dostalem, which scores the hit, plays effects and
 * destroys the UFO. Touching a "DoZiemi" trigger removes it with a smaller effect. The trafiony,
 * wybuchl and spadl flags make each outcome happen at most once.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ufoBoss2 : MonoBehaviour
{
		public Transform trans;
		public Transform tarcza;
		public GameObject Ogon;
		public LookAtConstraint LookaAt;
		public Transform Planeta;
		private float odleglosc;
		public float odlSepped;
		private bool trafiony;
		private bool wybuchl;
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
		public GameObject boom1;
		public float randomSpeed;
		public float randArraund;
		private bool spadl;

		/// <summary>
		/// Start this instance.
		/// </summary>
		public virtual IEnumerator Start ()
		{
				Organizer.iloscUfoBoss += 1;
				// randArraund is the orbit rate in degrees per second about the z axis, and its
				// sign sets the direction. randomSpeed is added to the approach speed.
				randArraund = UnityEngine.Random.Range (-2.023f, 2.023f);
				randomSpeed = UnityEngine.Random.Range (-0.0511f, 0.0613f);
				AudioSource2 = GameObject.Find ("AudioSource0");
				PanelC = GameObject.Find ("PanelCenter").transform;
				Planeta = GameObject.Find ("Ziemiaa").transform;
				trans = this.gameObject.transform;
				LookaAt = (LookAtConstraint)Ogon.GetComponent (typeof(LookAtConstraint));
				LookaAt.target = Planeta;
				kamHolder = GameObject.Find ("kamHolder");
				OrganizerO = GameObject.Find ("Organizer");
				// The constraint targets the planet, is disabled after half a second, and is
				// enabled again half a second later.
				yield return new WaitForSeconds(0.5f);
				LookaAt.enabled = false;
				yield return new WaitForSeconds(0.5f);
				LookaAt.enabled = true;
		}

		/// <summary>
		/// Update this instance.
		/// </summary>
		public virtual void Update ()
		{
			
				float SpeedP = Organizer.SpeedP;
				Odleglosc ();

					// Example: at distance 3 the extra speed is 0.2 + 0.3 = 0.5. Within 1.9 units
					// it drops to 0.
					if (odleglosc <= 1.9f)
					odlSepped = 0.0f;
				else
					odlSepped = 0.2f + odleglosc / 10;
				// Both the rotation and the approach act relative to the world origin, because the
				// step subtracts a fraction of trans.position itself. Example: with MaxSpeed 1,
				// odlSepped 0.5, randomSpeed 0 and a distance of 3, the position shrinks by 1.5/6
				// = 0.25 of itself per second.
				trans.RotateAround (Vector3.zero, new Vector3 (0, 0, 1), randArraund * Time.deltaTime);
				trans.position -= trans.position * ((Organizer.MaxSpeed + odlSepped + randomSpeed) / (odleglosc * 2)) * Time.deltaTime;
				// When SpeedP is negative, this subtraction adds to the position and pushes the
				// UFO outward. For example, SpeedP -2 at distance 3 moves it out by 3/6 = 0.5 of
				// its position per second.
				if (SpeedP <= 0)
						trans.position -= trans.position * ((SpeedP * 1.5f) / (odleglosc * 2)) * Time.deltaTime;
		// While Organizer.NowyLewel is set, the UFO is also pushed outward, but only while it is
		// farther than 0.3 units.
		if (Organizer.NowyLewel == true){
						if (odleglosc > 0.3f){
								trans.position += trans.position * ((Organizer.silaOddalnia / 1.5f) / (odleglosc * 40)) * Time.deltaTime;
						}
				
		}
		}
		
		
			/// <summary>
			/// Dostalem this instance.
			/// </summary>
		public virtual void Dostalem ()
		{			
				// The wybuchl guard makes the score change, sound, camera shake and destruction
				// happen once, even if both OnTriggerEnter and a SendMessage call reach this
				// method.
				if (wybuchl != true) {
						Organizer.trafioneBonusowe += 1;
						Organizer.iloscUfoBoss -= 1;
						GameObject wybuch = (GameObject)GameObject.Instantiate (Boom, trans.position, trans.rotation);
						wybuch.transform.parent = PanelC;
						wybuch.transform.position = trans.position;
						AudioSource2.audio.clip = audioBoom;
						AudioSource2.audio.pitch = 1;
						AudioSource2.audio.volume = 1;
						AudioSource2.audio.Play ();
						wybuchl = true;
						kamHolder.SendMessage ("Shake2");
						GameObject.Instantiate (partikle3, trans.position, trans.rotation);
						// The two optional particle prefabs are limited by the shared counter
						// LiczbaPartikli, capped at 30, which this class only ever increases.
						// partikle3 is spawned every time.
						if (Organizer.LiczbaPartikli < 30) {
								Organizer.LiczbaPartikli += 1;
								GameObject.Instantiate (partikle1, trans.position, trans.rotation);
						}
						if (Organizer.LiczbaPartikli < 30) {
								Organizer.LiczbaPartikli += 1;
								GameObject.Instantiate (partikle2, trans.position, trans.rotation);
						}
						
						GameObject.Destroy (this.gameObject);
				}
		}
	
			/// <summary>
			/// Odleglosc this instance.
			/// </summary>
		public virtual void Odleglosc ()
		{
				// This distance divides the movement terms in Update, so it has to be refreshed
				// before they run.
				odleglosc = Vector3.Distance (trans.position, Planeta.position);
		}
		
		public virtual void OnTriggerEnter (Collider other)
		{
		
				// A "Pocisk" hit also counts toward BezPudla and destroys the projectile, while
				// "Boom" and "Boom2" only trigger Dostalem. The trafiony flag limits each UFO to
				// one scored hit.
				if (other.gameObject.tag == "Pocisk") {
						if (trafiony != true) {
								trafiony = true;
								Organizer.BezPudla++;
								GameObject.Destroy (other.gameObject);
								Dostalem ();				
						}
				} else if (other.gameObject.tag == "Boom2" || other.gameObject.tag == "Boom") {
						if (trafiony != true) {
								trafiony = true;
								Dostalem ();
						}
				} else if (other.gameObject.tag == "DoZiemi"){
						if(spadl != true){
								Organizer.iloscUfoBoss -= 1;
								spadl = true;
								GameObject wybuch = (GameObject)GameObject.Instantiate (boom1, trans.position, trans.rotation);
								wybuch.transform.parent = PanelC;
								wybuch.transform.position = trans.position;						
						
								if (Organizer.LiczbaPartikli < 30) {
										Organizer.LiczbaPartikli += 1;
										GameObject.Instantiate (partikle1, trans.position, trans.rotation);
								}
								if (Organizer.LiczbaPartikli < 30) {
										Organizer.LiczbaPartikli += 1;
										GameObject.Instantiate (partikle2, trans.position, trans.rotation);
								}
								GameObject.Destroy (this.gameObject);
						}
				}
		}


}
