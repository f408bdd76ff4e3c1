/*
 * Drives the camera zoom speed, combo scoring and end-of-game handling for Organizer through
 * coroutines that share its fields. Obnizanie restarts itself every cycle to ease SpeedP back into
 * a slow zoom-in. Oddalanie and Oddalanie2 push SpeedP negative for a short burst and raise
 * ooddalanie, so that cycle skips its zoom-in meanwhile. ZliczanieRozwalonych turns per-shot hit
 * counters into records, sounds, bonuses and a combo popup. SprawdzajLife saves totals and returns
 * to the menu once lives run out.
 */
using UnityEngine;
using System.Collections;

public partial class Organizer : MonoBehaviour
{	
	/// <summary>
	/// Each pass zeros SpeedP and waits PredkoscPrzyb seconds. Unless a pull-back is under way, it
	/// then plays the zoom clip and sets a slow positive speed. After 0.2 seconds more it starts a
	/// fresh copy of itself, so once started it keeps cycling until its coroutines are stopped.
	/// </summary>
	public virtual IEnumerator Obnizanie ()
	{
		//przywrcenie normalnej predkosci
		SpeedP=0;
		//jesli pocisk odwrocony powracaj gdy SpeedP na 0
		yield return new WaitForSeconds(PredkoscPrzyb);
		//Odczekanie i w czesci uruchomienie przyblizania
		if (ooddalanie==false){
			audio.clip=audioPrzyblizanie;
			// Pitch falls as GlobalOdlegosc grows: at 4, the value Oddalanie sets, it is 3 -
			// 4/1.5, about 0.33.
			audio.pitch=3-(GlobalOdlegosc)/1.5f;
			audio.Play();
			print("GlobalOdlegosc"+GlobalOdlegosc);
			SpeedP=0.3f;
		}
		
		
		yield return new WaitForSeconds(0.2f);
		ObnizaniePrzekaznik();
	}
	
	/// <summary>
	/// Starting a new coroutine instead of looping lets each Obnizanie pass end as the next one
	/// begins.
	/// </summary>
	public virtual void  ObnizaniePrzekaznik ()
	{
		StartCoroutine(Obnizanie());
	}
	
	public virtual IEnumerator Oddalanie ()
	{
		// Sets the distance that the next zoom-in pitch is computed from.
		GlobalOdlegosc=4;
		blokada1+=1;
		// While ooddalanie is true, an Obnizanie pass that finishes its wait plays no zoom sound
		// and does not set its slow speed.
		ooddalanie=true;
		
		// The pull-back gets stronger with each call through blokada1, and with Lewel; with
		// PredkoscPrzyb at 1 and those two terms at zero it is -0.5 - 0.5 = -1.
		SpeedP=-0.5f-(0.5f/PredkoscPrzyb)-(blokada1/10)-(Lewel/30);
		
		yield return new WaitForSeconds(0.2f);
		//stop
		SpeedP=0;
		ooddalanie=false;
	}
	/// <summary>
	/// Like Oddalanie, but it lasts only 0.05 seconds and uses a larger base of 0.7. It has its own
	/// counter, blokada2, and leaves GlobalOdlegosc unchanged.
	/// </summary>
	public virtual IEnumerator Oddalanie2 ()
	{
		blokada2+=1;
		ooddalanie=true;
		
		SpeedP=-(0.7f+(0.5f/PredkoscPrzyb)+(blokada2/10)+(Lewel/30));
		
		yield return new WaitForSeconds(0.05f);
		//stop
		SpeedP=0;
		ooddalanie=false;
	}
	/// <summary>
	/// Runs in two parts: a combo popup, shown when theHComboHit has changed since it was last
	/// shown, then one step of per-shot hit bookkeeping. When the popup runs, its yields delay the
	/// bookkeeping by about 1.6 seconds.
	/// </summary>
	public virtual IEnumerator ZliczanieRozwalonych ()
	{
		if (theHComboHit!=theHComboHitTemp && puszczamAnim==false){
			// puszczamAnim stays true for the whole popup, so a second call cannot start an
			// overlapping one.
			puszczamAnim=true;
			yield return new WaitForSeconds(0.7f);
			// Milestone flags are raised once the combo reaches 30, 50 or 65.
			if (theHComboHit>=30 && Destroued30Enemis==false){
				Destroued30Enemis=true;
			}
			if (theHComboHit>=50 && Destroued50Enemis==false){
				Destroued50Enemis=true;
			}
			if (theHComboHit>=65 && Destroued65Enemis==false){
				Destroued65Enemis=true;
			}
			Master.ComboZliczanieTraf=theHComboHit;
			// Recording the shown value makes the outer check false until theHComboHit changes
			// again.
			theHComboHitTemp=theHComboHit;
			combo.SetActive(true);
			comboSrodek.transform.localScale=new Vector3(0,0,0);
			iTween.ScaleTo(comboSrodek, iTween.Hash("x",20,"y",20,"z",20, "islocal", true, "time", 1.2f, "easetype", "easeOutElastic"));
			celBonus.transform.position=BoomPozycja;
			combNr.text=theHComboHitTemp.ToString();
		// LiczbaPartikli caps the popup's particle spawns at 30; it is not decremented here.
		if(LiczbaPartikli<30){
			LiczbaPartikli+=1;
			var partki= Instantiate(partiklebonus, celBonus.transform.position, celBonus.transform.rotation);
		}
			AudioSource2.audio.clip=AudioCombo;
			AudioSource2.audio.pitch=0.3f+theHComboHitTemp/20;
			AudioSource2.audio.Play();
			yield return new WaitForSeconds(0.6f);
			iTween.ScaleTo(comboSrodek, iTween.Hash("x",0,"y",0,"z",0, "islocal", true, "time", 0.3f, "easetype", "easeInQuad"));
			yield return new WaitForSeconds(0.3f);
			combo.SetActive(false);
			puszczamAnim=false;
		}
		
		// IDStrzalu indexes the 11-slot counter arrays; reaching slot 10 marks that a full round
		// has passed.
		if (IDStrzalu==10){
			przeszlaKolejka=true;
		}
		// When the index wraps back to 0 after a full round, every slot's counted hits are added
		// to Punkty and both arrays are cleared. poczekacz blocks a repeat until the index moves
		// on to 1.
		if (IDStrzalu==0 && przeszlaKolejka==true && poczekacz==false){
			poczekacz=true;
			//liczba trafien mina trafiona
			int x=0;
			while (x<11){
				Punkty+=ZliczaneStrzaly2[x];
			x+=1;
			}
			x=0;
			while (x<11){
				ZliczaneStrzaly[x]=0;
				ZliczaneStrzaly2[x]=0;
			x+=1;
			}
		}
		if(IDStrzalu==1 && poczekacz==true){
			poczekacz=false;
		}
			
		// ZliczaneStrzaly2 trails ZliczaneStrzaly and advances by one per call, so a shot with 3
		// hits takes three calls to catch up. Each step counts as one destroyed enemy and plays
		// the next, higher note.
		if (ZliczaneStrzaly[IDStrzalu]!=ZliczaneStrzaly2[IDStrzalu]){
			ZliczaneStrzaly2[IDStrzalu]=ZliczaneStrzaly2[IDStrzalu]+1;
			ZliczanieTrafien=ZliczaneStrzaly2[IDStrzalu];
			//Ustalanie TheHDwithOneShoot
			if (Master.TheHDwithOneShoot<ZliczanieTrafien){
				Master.jestComboRekord=true;
				Master.TheHDwithOneShoot=ZliczanieTrafien;
			}
			//sumowanie HDestroyedEnemys 
			if (ZliczanieTrafien>=1){
				Master.TotDestEnemy+=1;
			}
			//Ustalanie lewela THD
			if (theHComboHit<=ZliczanieTrafien){
				theHComboHit=ZliczanieTrafien;
			}
			//fancy stuff
			if (ZliczanieTrafien==1){
				AudioSource2.audio.pitch=0.2f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==2){
				AudioSource3.audio.pitch=0.3f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==3){
				AudioSource2.audio.pitch=0.35f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==4){
				AudioSource3.audio.pitch=0.4f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			// From 5 hits, each step spawns a bonus at BoomPozycja: SpawnBonus1 for 5 to 9,
			// SpawnBonus2 for 10 to 14, and SpawnBonus3 from 15. A count of 12 matches no branch
			// and gives neither sound nor bonus.
			if (ZliczanieTrafien==5){
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch=0.45f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==6){
				SpawnBonus1(BoomPozycja);
				AudioSource3.audio.pitch=0.5f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==7){
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch=0.6f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==8){
				SpawnBonus1(BoomPozycja);
				AudioSource3.audio.pitch=0.7f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==9){
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch=0.8f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==10){
				SpawnBonus2(BoomPozycja);
				AudioSource3.audio.pitch=0.9f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==11){
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch=1.0f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==13){
				SpawnBonus2(BoomPozycja);
				AudioSource3.audio.pitch=1.1f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==14){
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch=1.2f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==15){
				StartCoroutine(SpamowanieNocy());
				SpawnBonus3(BoomPozycja);
				AudioSource3.audio.pitch=1.3f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==16){
				SpawnBonus3(BoomPozycja);
				AudioSource2.audio.pitch=1.4f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==17){
				SpawnBonus3(BoomPozycja);
				AudioSource3.audio.pitch=1.5f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			if (ZliczanieTrafien==18){
				SpawnBonus3(BoomPozycja);
				AudioSource2.audio.pitch=1.6f;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien==19){
				SpawnBonus3(BoomPozycja);
				AudioSource3.audio.pitch=1.7f;
				AudioSource3.audio.clip=AudioBonus;
				AudioSource3.audio.Play();
			}
			// Every count from 20 up shares this branch.
			if (ZliczanieTrafien>=20){
				SpawnBonus3(BoomPozycja);
				AudioSource2.audio.pitch=1.7f + ZliczanieTrafien/100;
				AudioSource2.audio.clip=AudioBonus;
				AudioSource2.audio.Play();
			}
		}
	}
	
	/// <summary>
	/// Once lives reach zero, saves the totals, closes the scene behind a shrinking mask and loads
	/// the Menu scene with the run's results in Master. The quit path shows the menu without the
	/// first one-second wait.
	/// </summary>
	public virtual IEnumerator SprawdzajLife ()
	{
		// koniecZapisany makes the save and menu return happen only once after lives reach zero.
		if (Life<=0 && koniecZapisany==false) {
			//zapisujemy wystrzaly
				if (quit==false){
					wynik=Ammo;
					
					Master.PlayTime+=PlayTime;
					// Setting koniecZapisany before the first yield stops calls made during the
					// waits from saving again.
					koniecZapisany=true;
					Save.SaveFloat("TotDestEnemy", Master.TotDestEnemy);
					Save.SaveFloat("TheHDwithOneShoot", Master.TheHDwithOneShoot);
					Save.SaveFloat("TheHDLewel", Master.TheHDLewel);
					Save.SaveFloat("PlayTime", Master.PlayTime);
					Save.SaveFloat("AmmoBron1", Master.AmmoBron1);
					Save.SaveFloat("AmmoBron2", Master.AmmoBron2);
					Save.SaveFloat("AmmoBron3", Master.AmmoBron3);
					Save.SaveFloat("AmmoBron4", Master.AmmoBron4);
					Save.SaveFloat("AmmoBron5", Master.AmmoBron5);
					Save.SaveFloat("AmmoBron6", Master.AmmoBron6);
					Save.SaveFloat("AmmoBron7", Master.AmmoBron7);
					Save.SaveFloat("AmmoBron8", Master.AmmoBron8);
					yield return new WaitForSeconds(1);
					Menu.SetActive(true);
					iTween.ScaleTo(MaskaKolo, iTween.Hash("x",0.01f,"y",0.01f,"z",0.01f,"time",0.4f, "easetype", "easeOutCubic"));
					yield return new WaitForSeconds(1);
					//Wyliczanie accuracy
					if (OddanyStrzal>0){
						// With floating-point counts, 5 misses in 20 shots gives 100 - 0.25*100 =
						// 75. The guard keeps zero shots from dividing by zero.
						Master.LastAccuracy=100 - (pudla/OddanyStrzal)*100;
					}else{
						Master.LastAccuracy=0;
					}
					Master.PodStrona=3;
					// The final score stored is the remaining Ammo.
					Master.Wynik=wynik;
					Master.LastLewelAchive=Lewel;
					Application.LoadLevel("Menu");
				}
				if (quit==true){
					wynik=Ammo;
					Master.PlayTime+=PlayTime;
					koniecZapisany=true;
					Save.SaveFloat("TotDestEnemy", Master.TotDestEnemy);
					Save.SaveFloat("TheHDwithOneShoot", Master.TheHDwithOneShoot);
					Save.SaveFloat("TheHDLewel", Master.TheHDLewel);
					Save.SaveFloat("PlayTime", Master.PlayTime);
					Save.SaveFloat("AmmoBron1", Master.AmmoBron1);
					Save.SaveFloat("AmmoBron2", Master.AmmoBron2);
					Save.SaveFloat("AmmoBron3", Master.AmmoBron3);
					Save.SaveFloat("AmmoBron4", Master.AmmoBron4);
					Save.SaveFloat("AmmoBron5", Master.AmmoBron5);
					Save.SaveFloat("AmmoBron6", Master.AmmoBron6);
					Save.SaveFloat("AmmoBron7", Master.AmmoBron7);
					Save.SaveFloat("AmmoBron8", Master.AmmoBron8);
					Menu.SetActive(true);
					iTween.ScaleTo(MaskaKolo, iTween.Hash("x",0.01f,"y",0.01f,"z",0.01f,"time",0.4f, "easetype", "easeOutCubic"));
					yield return new WaitForSeconds(1);
					Master.PodStrona=3;
					Master.Wynik=wynik;
					Master.LastLewelAchive=Lewel;
					if (OddanyStrzal>0){
						Master.LastAccuracy=100 - (pudla/OddanyStrzal)*100;
					}else{
						Master.LastAccuracy=0;
					}
					Application.LoadLevel("Menu");
				}
			
			
		}	
	}
	
}
