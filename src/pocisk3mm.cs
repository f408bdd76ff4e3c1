/*
 * Moves a projectile around srodek at speed degrees per second, drifting 0.3 units per second
 * along its local x in the direction set by gora, while shortening its trail. It is destroyed
 * after life seconds or once naliczanie exceeds 4. Each counted hit adds one and sends a hit
 * message.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pocisk3mm : MonoBehaviour {
	
	public Transform srodek;
	public Transform trans;
	public float naliczanie;
	public bool gora;
	public TrailRenderer trail;
	public bool a1;
	public float speed;
	public float life;
	public GameObject matka;
	
	public pocisk3mm(){
		speed = 360;
		life = 2;
	}
	
	public virtual IEnumerator Start () {
		trail = (TrailRenderer)GetComponent(typeof(TrailRenderer));
		trans = gameObject.transform;
		yield return new WaitForSeconds (life);
		Destroy(gameObject);
	}
	
	public virtual void Update () {
		StartCoroutine (trailll ());
		trans.RotateAround (srodek.position, new Vector3( 0 , 0 , -1), speed * Time.deltaTime);
		if( gora == false ){
			trans.Translate (0.3f * Time.deltaTime, 0, 0);
		}
		if( gora ){
			trans.Translate (-0.3f * Time.deltaTime, 0, 0);
		}
		if( naliczanie > 4 ){
			Destroy(gameObject);
		}
	}
	
	public virtual IEnumerator trailll () {
		// Update starts this every frame, but a1 lets only one copy act per 0.01 s wait. So trail
		// time drops by 0.01 at most that often and stops at zero or just below.
		if( a1 == false ){
			a1 = true;
			if( trail.time > 0 ){
				trail.time = trail.time - 0.01f;
			}
			yield return new WaitForSeconds (0.01f);
			a1 = false;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if( other.gameObject.name == "Ufo" ){
			if( naliczanie < 5 ){
				naliczanie++;
				other.gameObject.SendMessage ("Dostalem");
			}
		}
		else if( other.gameObject.name == "ufo_male" && matka.name == "Pocisk3ML(Clone)" ){
			if( naliczanie < 5 ){
				naliczanie++;
				other.gameObject.SendMessage ("Dostalem");
			}
		}
		else if( other.gameObject.name == "ufo_male" && matka.name == "Pocisk3MR(Clone)" ){
			if( naliczanie < 5 ){
				naliczanie++;
				other.gameObject.SendMessage ("Dostalem2");
			}
		}
	}
}
