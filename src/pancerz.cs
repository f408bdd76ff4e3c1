/*
 * Opens and closes a segmented shield made of a centre piece and three pairs of plates. Setting a
 * to true makes Update start Rozwin once, and setting it to false starts Zwin once; a2 remembers
 * which ran last. Rozwin plays blacha1, enables kolider, pops srodek in from double size, then
 * slides the d plates from +y and the g plates from -y to the centre in 0.1 s steps. Zwin plays
 * blacha2, disables kolider, slides the plates back out, then hides them and squashes srodek.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pancerz : MonoBehaviour {
	
	public GameObject srodek;
	public GameObject g1;
	public GameObject g2;
	public GameObject g3;
	public GameObject d1;
	public GameObject d2;
	public GameObject d3;
	public bool a;
	public bool a2;
	public AudioClip blacha1;
	public AudioClip blacha2;
	public GameObject kolider;
	public bool zwijanie;
	
	public virtual void Awake () {
		// Every part starts disabled, so nothing of the shield shows until the first Rozwin.
		srodek.SetActive(false);
		g1.SetActive(false);
		g2.SetActive(false);
		g3.SetActive(false);
		d1.SetActive(false);
		d2.SetActive(false);
		d3.SetActive(false);
	}
	
	public virtual IEnumerator Rozwin () {
		// Setting zwijanie to true tells a Zwin still waiting between its steps to skip the rest.
		// Without it, a quick reopen could hide the plates that were just brought in.
		zwijanie = true;
		kolider.SetActive(true);
		audio.clip = blacha1;
		audio.Play();
		srodek.SetActive(true);
		// srodek starts at scale 2 and shrinks to 1 over 0.1 s. The 0.15 s wait lets that finish
		// before the first plates appear.
		srodek.transform.localScale = new Vector3( 2 , 2 , 2);
		iTween.ScaleTo( srodek , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",0.1f},{"islocal",true},{"easetype","linear"} });
		yield return new WaitForSeconds (0.15f);
		d1.SetActive(true);
		(d1.transform).transform.localPosition = new Vector3( 0 , 38 , 0);
		d1.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( d1 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBounce"} });
		iTween.MoveTo( d1 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.1f},{"islocal",true},{"easetype","easeOutBack"} });
		g1.SetActive(true);
		(g1.transform).transform.localPosition =(new Vector3( 0 , -38 , 0));
		g1.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( g1 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBounce"} });
		iTween.MoveTo( g1 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.1f},{"islocal",true},{"easetype","easeOutBack"} });
		// Pairs start 0.1 s apart, so the inner pair leads. The middle pair (±66) moves in 0.2 s
		// and the outer pair (±95) in 0.3 s.
		yield return new WaitForSeconds (0.1f);
		d2.SetActive(true);
		(d2.transform).transform.localPosition =(new Vector3( 0 , 66 , 0));
		d2.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( d2 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBounce"} });
		iTween.MoveTo( d2 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.2f},{"islocal",true},{"easetype","easeOutBack"} });
		g2.SetActive(true);
		(g2.transform).transform.localPosition =(new Vector3( 0 , -66 , 0));
		g2.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( g2 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBounce"} });
		iTween.MoveTo( g2 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.2f},{"islocal",true},{"easetype","easeOutBack"} });
		yield return new WaitForSeconds (0.1f);
		d3.SetActive(true);
		(d3.transform).transform.localPosition =(new Vector3( 0 , 95 , 0));
		d3.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( d3 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBounce"} });
		iTween.MoveTo( d3 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.3f},{"islocal",true},{"easetype","easeOutBack"} });
		g3.SetActive(true);
		(g3.transform).transform.localPosition =(new Vector3( 0 , -95 , 0));
		g3.transform.localScale =(new Vector3( 1 , 1 , 1));
		iTween.ScaleTo( g3 , new Hashtable() {{"x",1},{"y",1},{"z",1},{"time",1.3f},{"islocal",true},{"easetype","easeOutBack"} });
		iTween.MoveTo( g3 , new Hashtable() {{"x",0},{"y",0},{"z",0},{"time",0.3f},{"islocal",true},{"easetype","easeOutBack"} });
	}
	
	public virtual IEnumerator Zwin () {
		// zwijanie is cleared first so that each later check can detect a Rozwin started during
		// the waits. If Rozwin sets it to true, every remaining step here is skipped.
		zwijanie = false;
		audio.clip = blacha2;
		audio.Play();
		kolider.SetActive(false);
		srodek.SetActive(true);
		if( zwijanie == false ){
			// Plates slide back outward, outer pair first, to ±95, then ±66, then ±35, using
			// easeInBack.
			iTween.MoveTo( g3 , new Hashtable() {{"x",0},{"y",-95},{"z",0},{"time",0.2f},{"islocal",true},{"easetype","easeInBack"} });
			iTween.MoveTo( d3 , new Hashtable() {{"x",0},{"y",95},{"z",0},{"time",0.2f},{"islocal",true},{"easetype","easeInBack"} });
		}
		yield return new WaitForSeconds (0.1f);
		if( zwijanie == false ){
			iTween.MoveTo( g2 , new Hashtable() {{"x",0},{"y",-66},{"z",0},{"time",0.15f},{"islocal",true},{"easetype","easeInBack"} });
			iTween.MoveTo( d2 , new Hashtable() {{"x",0},{"y",66},{"z",0},{"time",0.15f},{"islocal",true},{"easetype","easeInBack"} });
		}
		yield return new WaitForSeconds (0.1f);
		if( zwijanie == false ){
			iTween.MoveTo( g1 , new Hashtable() {{"x",0},{"y",-35},{"z",0},{"time",0.1f},{"islocal",true},{"easetype","easeInBack"} });
			iTween.MoveTo( d1 , new Hashtable() {{"x",0},{"y",35},{"z",0},{"time",0.1f},{"islocal",true},{"easetype","easeInBack"} });
		}
		yield return new WaitForSeconds (0.1f);
		if( zwijanie == false ){
			// Plates are disabled only while a is still false, so a shield being reopened keeps
			// them visible.
			if( a == false ){
				g1.SetActive(false);
				g2.SetActive(false);
				g3.SetActive(false);
				d1.SetActive(false);
				d2.SetActive(false);
				d3.SetActive(false);
			}
			// srodek is squashed to zero y and z over 0.1 s. The 0.2 s wait lets that finish
			// before it is disabled.
			iTween.ScaleTo( srodek , new Hashtable() {{"x",1},{"y",0},{"z",0},{"time",0.1f},{"islocal",true},{"easetype","linear"} });
		}
		yield return new WaitForSeconds (0.2f);
		if( zwijanie == false ){
			if( a == false ){
				srodek.SetActive(false);
			}
		}
	}
	
	public virtual void Update () {
		// a2 holds the last state acted on, so Rozwin and Zwin each start only when a changes, not
		// every frame.
		if( a ){
			if( a2 == false ){
				a2 = true;
				StartCoroutine (Rozwin ());
			}
		}
		if( ( a == false ) ){
			if( a2 ){
				a2 = false;
				StartCoroutine (Zwin ());
			}
		}
	}
}
