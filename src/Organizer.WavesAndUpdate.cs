/*
 * Drives the Organizer each frame: Update starts a set of coroutines, and the shown ones use their
 * own flags so that a second copy does nothing while the first is waiting. A wave spawns UFOs at
 * the spawner points whenever fewer than 12 are counted. The per-wave cap grows by one until it
 * reaches 30. kolorrowanie flashes the icon colour between two values while extra UFOs remain.
 * LiczbaPartkilkli counts down the particle and blocking counters once per second.
 */
using UnityEngine;
using System.Collections;

public partial class Organizer : MonoBehaviour {

	public void ObslugaCzasuPrzekaz () {PrzkeazCzas();}
	
	public void PrzkeazCzas () {StartCoroutine( ObslugaObnizaniaCzas());}

	public IEnumerator FSpawnowanieUfo (){
		// spawnowanieUfo holds off the next Update's start until this wave's 0.1 s wait is over.
		if (spawnowanieUfo == false){
			spawnowanieUfo = true;
			Lewel += 1;
			StartCoroutine(LevelShow(Lewel));
			int c = 0;
			
			while ( c <= UfoSpawnery.Length -1) {
				// The int overload excludes 7, so the roll is 1 to 6: rolls 1 to 4 spawn a large
				// UFO, 6 calls SpamowanieUfo2, and 5 spawns nothing at this spawner.
				int RandomLiczb = Random.Range ( 1, 7);
				if (RandomLiczb < 5 && ! (WysraneUfoLicz >= licznUfodoStworzenia)) {
					
					GameObject noweufo = (GameObject) Instantiate (UfoDuze , 
					                                               UfoSpawnery[c].position, 
					                                               UfoDuze.transform.rotation);
					
					noweufo.transform.parent = Panel2.transform ;
					// Parenting under Panel2 keeps the world transform, so the local scale is
					// reset to 1.
					noweufo.transform.localScale = new Vector3 (1,1,1);
					
					noweufo.transform.position = UfoSpawnery[c].position;
					WysraneUfoLicz += 1;
				} // ma szanse spawnowania obiektu
				if (RandomLiczb > 5 && ! (WysraneUfoLicz >= licznUfodoStworzenia)) {
					
					SpamowanieUfo2(UfoSpawnery[c].position);
					WysraneUfoLicz += 1;
				}
				
				c ++;
				
			}
			// The counter is reset so the next wave starts from zero against a cap one higher, up
			// to 30.
			WysraneUfoLicz = 0;
			
			if (! (licznUfodoStworzenia >= 30))  licznUfodoStworzenia += 1;
			
			yield return new WaitForSeconds (0.1f);
			spawnowanieUfo = false;
		}
		
	}
	
	public IEnumerator kolorrowanie (){
		if (iloscUfoExtra > 0){
			if (przygotKolory == false) {
				
				// The sequence ends with kolor at 2, so in this file it only restarts after
				// iloscUfoExtra drops to 0 and the else branch sets kolor back to 1.
				if(kolor == 1){
					
					przygotKolory = true;
					kolor = 2;
					KamHolder.SendMessage ( "Shake2");
					
					audio.clip = audioNoc;
					audio.pitch =  1;
					audio.volume = 1;
					audio.Play(); // PIO pippppp....
					yield return new WaitForSeconds(0.1f);
					kolor = 1;
					yield return new WaitForSeconds(0.1f);
					kolor = 2;
					yield return new WaitForSeconds(0.2f);
					kolor = 1;
					yield return new WaitForSeconds(0.2f);
					kolor = 2;
					
					yield return new WaitForSeconds(0.1f);
					KamHolder.SendMessage ( "OutTo2");
					kolor = 1;
					yield return new WaitForSeconds(0.1f);
					kolor = 2;
					przygotKolory = false;
					kolor = 2;
				}
			}
		}else kolor = 1;
	}
	
	public void Update (){

			StartCoroutine (BonusPancerz());
						
			StartCoroutine (Zbroja());

			Pauza();
			SprawdzanieAchivmentow ();
			
			lewell = Lewel;
			
			//////////////////////////////////////////////////	
			
			if (kolor == 1) kolorIkonek = new Color (0.5f , 0.7f, 0 , 1);
			if( kolor == 2) kolorIkonek = new Color ( 0, 0.8f , 0.95f , 1);
			
			///////////////////
			LiczbaUfo2 = LiczbaUfo;
			
			/////////////////////////////////////////
			StartCoroutine ( kolorrowanie());
			// GAME OVER 
  			if (BezPudlaReset) {
				// The flag is cleared at once so pudla grows by one for each time it is set.
				BezPudlaReset = false;
				pudla += 1;
			}
			// Spawnowanie ufo
			if ( ! ( LiczbaUfo >= 12 )) StartCoroutine(FSpawnowanieUfo());

			// The keyboard axis is read only when the on-screen control isn't held.
			if (! wciskanybyn) Sterowanie = Input.GetAxis ("Horizontal");
		
		// komparator zniszczonych ufo
		StartCoroutine(ZliczanieRozwalonych());
		StartCoroutine (KropkiTrafienia());
		// OSLONY
		
		StartCoroutine (SprawdzajLife());
		StartCoroutine(LiczbaPartkilkli ());
			
	} // update
	
	public IEnumerator LiczbaPartkilkli () {
		// LICZNIK ZYCIA
		if (LiczbaPartikli > 0 && ! odliczaniePartikli) {
			odliczaniePartikli = true;
			LiczbaPartikli -= 1;
			yield return new WaitForSeconds (1);
			odliczaniePartikli = false;
		}
		// koniec licznika zycia
		
		if (blokada1 > 0 && blokada2 != 0 && bnaliczanie == false || blokada2 > 0 && blokada2 != 0 && bnaliczanie == false) {
			
			// bnaliczanie keeps a second timer from starting while one is waiting.
			bnaliczanie = true;
			
			yield return new WaitForSeconds(1);
			bnaliczanie = false;
			
			// The counters only tick while blokada2 is nonzero. For example, with blokada1 = 3 and
			// blokada2 = 0 neither side of the condition holds, so blokada1 stays at 3.
			if (blokada1 > 0) blokada1 -= 1;
			if (blokada2 > 0) blokada2 -= 1;
			
		} // koniec licznika ogolnego
	} 
} // class Organizer
