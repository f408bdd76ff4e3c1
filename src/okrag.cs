/*
 * Animates a set of 20 dots: Do grows them outward one at a time and Od pulls them back in. Both
 * coroutines share wlacz, set by the pressing script, and robiony, which Do counts up per dot and
 * Od counts down. Each waits 0.01 s per dot and checks wlacz again, so a quick press and release
 * halts a pass midway.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class okrag : MonoBehaviour {

	public GameObject[] kulkiOb;
	public bool wlacz;
	public bool a;
	public float robiony;
	public float wielkosc;
	public bool wylacz;

	public okrag(){
		wielkosc = 5;
	}
	
	public virtual void Start () {
		// kulkiOb needs at least 20 entries. Zero x and y scale hides every dot until Do grows it
		// to wielkosc.
		for(int i = 0; (i <= 19); i++){
			kulkiOb[i].transform.localScale = new Vector3( 0 , 0 ,1);
		}
	}
	
	public virtual void Update () {
	}
	
	/// <summary>
	/// Grows dots in index order 0 to 19, one every 0.01 s, and skips the whole pass once dot 19
	/// already sits at local z 40; wlacz is checked again after each wait so a release stops
	/// further dots.
	/// </summary>
	public virtual IEnumerator Do () {
		if( wlacz ){
			if( ( kulkiOb[19].transform.localPosition.z != 40 ) ){
				robiony = 0;
				for(int x = 0; (x <= 19); x++){
					robiony++;
					yield return new WaitForSeconds (0.01f);
					if( wlacz ){
						iTween.MoveTo( kulkiOb[x] , new Hashtable() {{"z",40},{"time",0.9f},{"islocal",true},{"easetype","easeOutElastic"} });
						iTween.ScaleTo( kulkiOb[x] , new Hashtable() {{"x",wielkosc},{"y",wielkosc},{"time",0.1f},{"islocal",true},{"easetype","linear"},{"delay",0.1f} });
					}
				}
			}
		}
	}
	
	public virtual IEnumerator Od () {
		// At 19 or more, all dots are sent back at once with no waits. Otherwise only the first
		// robiony dots return, last first; for example, robiony 7 walks r from 6 down to 0, one
		// every 0.01 s.
		if( ( robiony >= 19 ) ){
			for(int i = 19; ( i >= 0 ); i--){
				if( wlacz == false ){
					robiony--;
					iTween.MoveTo( kulkiOb[i] , new Hashtable() {{"z",0},{"time",1.3f},{"islocal",true},{"easetype","easeOutElastic"} });
					iTween.ScaleTo( kulkiOb[i] , new Hashtable() {{"x",0},{"y",0},{"time",0.1f},{"islocal",true},{"easetype","linear"},{"delay",0.01f} });
				}
			}
		}
		else {
			for(float r = ( robiony - 1); ( r >= 0 ); r--){
				yield return new WaitForSeconds (0.01f);
				if( wlacz == false ){
					robiony--;
					iTween.MoveTo( kulkiOb[(int)r] , new Hashtable() {{"z",0},{"time",1f},{"islocal",true},{"easetype","easeOutElastic"} });
					iTween.ScaleTo( kulkiOb[(int)r] , new Hashtable() {{"x",0},{"y",0},{"time",0.1f},{"islocal",true},{"easetype","linear"},{"delay",0.1f} });
				}
			}
		}
	}
}
