/*
 * Runs two timed sequences as coroutines on the Organizer. OFFS stops SpeedP, waits, may play an
 * approach sound whose pitch depends on GlobalOdlegosc, and then calls ObnizaniePrzekaznik.
 * ZliczanieCombo shows a growing and shrinking combo popup whenever theHComboHit has changed since
 * the last popup. It then moves the per-shot hit tally in ZliczaneStrzaly2 one step closer to
 * ZliczaneStrzaly, updating records, bonuses and the rising-pitch hit sounds. When the shot IDs
 * wrap from 10 back to 0, the tallies are added into Punkty and both arrays are cleared.
 */
using UnityEngine;
using System.Collections;

public partial class Organizer : MonoBehaviour {

IEnumerator OFFS () {
	// SpeedP goes back to 0.3 only when ooddalanie is false; otherwise it is still 0 when
	// ObnizaniePrzekaznik runs.
	SpeedP = 0;
	yield return new WaitForSeconds(PredkoscPrzyb);

if(!ooddalanie)
{
	audio.clip = audioPrzyblizanie;
// A smaller distance gives a higher pitch: GlobalOdlegosc 1.5 gives 2, 3 gives 1, and 4.5 gives 0.
audio.pitch = 3-GlobalOdlegosc/1.5f;
audio.Play();
print("GlobalOdlegosc"+GlobalOdlegosc);
SpeedP = 0.3f;
}

  		    yield return new WaitForSeconds(0.2f);
  	   	 ObnizaniePrzekaznik();
}

IEnumerator ZliczanieCombo () {

	// puszczamAnim stops a second popup from starting until this one has shrunk and is hidden.
	if(theHComboHit != theHComboHitTemp && !puszczamAnim)
	{
		puszczamAnim = true;
		// Because this branch yields, the shot counting further down runs only after the popup has
		// finished, about 1.9 seconds later (0.7 + 0.6 + 0.3).
		yield return new WaitForSeconds(0.7f);

		// These milestone flags only ever change from false to true here.
		if(theHComboHit >= 30 && !Destroued30Enemis) Destroued30Enemis = true;
		if(theHComboHit >= 50 && !Destroued50Enemis) Destroued50Enemis = true;
		if(theHComboHit >= 65 && !Destroued65Enemis) Destroued65Enemis = true;

		Master.ComboZliczanieTraf = theHComboHit;
		// Storing the shown value means the popup plays once for each change of theHComboHit, not
		// on every call.
		theHComboHitTemp = theHComboHit;
		combo.SetActive(true);
		// The popup starts at zero scale so the elastic tween can grow it toward 20 over 1.2
		// seconds; the shrink tween starts 0.6 seconds after this one.
		comboSrodek.transform.localScale = Vector3.zero;

		Hashtable powiekszanie = new Hashtable();
		powiekszanie.Add("x", 20);
		powiekszanie.Add("y", 20);
		powiekszanie.Add("z", 20);
		powiekszanie.Add("islocal", true);
		powiekszanie.Add("time", 1.2f);
		powiekszanie.Add("easetype", "easeOutElastic");
		iTween.ScaleTo(comboSrodek, powiekszanie);

		celBonus.transform.position = BoomPozycja;
		combNr.text = theHComboHitTemp.ToString();

		// LiczbaPartikli is only ever incremented here, so this coroutine creates at most 30
		// particle bursts in total.
		if(LiczbaPartikli < 30)
		{
			LiczbaPartikli += 1;
			Instantiate(partiklebonus, celBonus.transform.position, celBonus.transform.rotation);
		}

		AudioSource2.audio.clip = AudioCombo;
		AudioSource2.audio.pitch = 0.3f + theHComboHitTemp / 20;
		AudioSource2.audio.Play();

		yield return new WaitForSeconds(0.6f);

		Hashtable pomniejszanie = new Hashtable();
		pomniejszanie.Add("x", 0);
		pomniejszanie.Add("y", 0);
		pomniejszanie.Add("z", 0);
		pomniejszanie.Add("islocal", true);
		pomniejszanie.Add("time", 0.3f);
		pomniejszanie.Add("easetype", "easeInQuad");
		iTween.ScaleTo(comboSrodek, pomniejszanie);

		yield return new WaitForSeconds(0.3f);
		combo.SetActive(false);
		puszczamAnim = false;
	}

	// Reaching shot ID 10 arms the wrap, so the next time IDStrzalu is 0 the round is scored.
	if(IDStrzalu == 10) przeszlaKolejka = true;

	if(IDStrzalu == 0 && przeszlaKolejka && !poczekacz)
	{
		// poczekacz stops the sum and reset from repeating while IDStrzalu stays at 0; it is
		// cleared once IDStrzalu reaches 1. The 11 entries match shot IDs 0 to 10.
		poczekacz = true;
		for(int i = 0; i < 11; i++) Punkty += ZliczaneStrzaly2[i];
		for(int i = 0; i < 11; i++)
		{
			ZliczaneStrzaly[i] = 0;
			ZliczaneStrzaly2[i] = 0;
		}
	}

	if(IDStrzalu == 1 && poczekacz) poczekacz = false;

	// Each call moves the tally up by one hit only. If several hits are recorded at once for a
	// shot, they play out over later calls, each with its own sound and bonus.
	if(ZliczaneStrzaly[IDStrzalu] != ZliczaneStrzaly2[IDStrzalu])
	{
		ZliczaneStrzaly2[IDStrzalu] = ZliczaneStrzaly2[IDStrzalu] + 1;
		ZliczanieTrafien = ZliczaneStrzaly2[IDStrzalu];

		// The one-shot record is raised whenever this shot's running tally goes past it.
		if(Master.TheHDwithOneShoot < ZliczanieTrafien)
		{
			Master.jestComboRekord = true;
			Master.TheHDwithOneShoot = ZliczanieTrafien;
		}

		if(ZliczanieTrafien >= 1) Master.TotDestEnemy += 1;

		if(ZliczanieTrafien > theHComboHit) theHComboHit = ZliczanieTrafien;

		// Hit sounds switch between AudioSource2 and AudioSource3, so the sound for one hit is not
		// restarted by the sound for the next. Pitch rises with the count. Counts 5 to 9 call
		// SpawnBonus1; counts 10, 11, 13 and 14 call SpawnBonus2; counts from 15 upward call
		// SpawnBonus3.
		if(ZliczanieTrafien == 1)
		{
			AudioSource2.audio.pitch = 0.2f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 2)
		{
			AudioSource3.audio.pitch = 0.3f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 3)
		{
			AudioSource2.audio.pitch = 0.35f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 4)
		{
			AudioSource3.audio.pitch = 0.4f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 5)
		{
			SpawnBonus1(BoomPozycja);
			AudioSource2.audio.pitch = 0.45f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 6)
		{
			SpawnBonus1(BoomPozycja);
			AudioSource3.audio.pitch = 0.5f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 7)
		{
			SpawnBonus1(BoomPozycja);
			AudioSource2.audio.pitch = 0.6f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 8)
		{
			SpawnBonus1(BoomPozycja);
			AudioSource3.audio.pitch = 0.7f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 9)
		{
			SpawnBonus1(BoomPozycja);
			AudioSource2.audio.pitch = 0.8f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 10)
		{
			SpawnBonus2(BoomPozycja);
			AudioSource3.audio.pitch = 0.9f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 11)
		{
			SpawnBonus2(BoomPozycja);
			AudioSource2.audio.pitch = 1f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 13)
		{
			SpawnBonus2(BoomPozycja);
			AudioSource3.audio.pitch = 1.1f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 14)
		{
			SpawnBonus2(BoomPozycja);
			AudioSource2.audio.pitch = 1.2f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 15)
		{
			// SpamowanieNocy starts only when the tally equals exactly 15, so it starts at most
			// once as a shot's tally climbs.
			StartCoroutine(SpamowanieNocy());
			SpawnBonus3(BoomPozycja);
			AudioSource3.audio.pitch = 1.3f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 16)
		{
			SpawnBonus3(BoomPozycja);
			AudioSource2.audio.pitch = 1.4f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 17)
		{
			SpawnBonus3(BoomPozycja);
			AudioSource3.audio.pitch = 1.5f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien == 18)
		{
			SpawnBonus3(BoomPozycja);
			AudioSource2.audio.pitch = 1.6f;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
		if(ZliczanieTrafien == 19)
		{
			SpawnBonus3(BoomPozycja);
			AudioSource3.audio.pitch = 1.7f;
			AudioSource3.audio.clip = AudioBonus;
			AudioSource3.audio.Play();
		}
		if(ZliczanieTrafien >= 20)
		{
			SpawnBonus3(BoomPozycja);
			AudioSource2.audio.pitch = 1.7f + ZliczanieTrafien / 100;
			AudioSource2.audio.clip = AudioBonus;
			AudioSource2.audio.Play();
		}
	}
}

}
