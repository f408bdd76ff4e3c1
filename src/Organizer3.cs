/*
 * Runs one two-player round: it shows an intro, waits for a start signal, counts a 100-second
 * timer down, keeps spawning enemies, and when time is up compares OrganizerM1.Ammo with
 * OrganizerM2.Ammo to play a winner animation. Update drives everything each frame by starting
 * several coroutines and calling Zakonczenie. Each coroutine guards its body with a bool flag (a,
 * a2, a3, a6, spamowanie), so starting it every frame still runs the body only once until the flag
 * is cleared. Round state is shared through the static fields Pauza, Koniec, SStart, LiczbaUfo and
 * LiczbaPartikli.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Organizer3 : MonoBehaviour
{
	[System.NonSerialized]
	public static float LiczbaPartikli = 0;
	[System.NonSerialized]
	public static float LiczbaUfo = 0;
	public float LUfo = 0;
	public GameObject UfoDuze;
	public GameObject UfoMale;
	public GameObject Spawner1;
	public GameObject Spawner2;
	public bool spamowanie = false;
	public Transform PanelCenter;
	public bool a2 = false;
	public float czas = 100;
	public GameObject czasLebel;
	public GameObject napisP1;
	public GameObject napisP2;
	[System.NonSerialized]
	public static bool SStart = false;
	public bool a = false;
	public bool a3 = false;
	public bool a4 = false;
	public bool a5 = false;
	public bool a6 = false;
	public GameObject ExitLebel;
	public GameObject KolkoKontener;
	public GameObject KolkoCzarne;
	public GameObject Planeta1;
	public GameObject Planeta2;
	public GameObject BtnL;
	public GameObject BtnR;
	[System.NonSerialized]
	public static bool Pauza = false;
	[System.NonSerialized]
	public static bool Koniec = false;
	public GameObject reka1K1;
	public GameObject reka2K1;
	public GameObject reka1K2;
	public GameObject reka2K2;
	public GameObject Kont1;
	public GameObject Kont2;
	public GameObject WinLeb1;
	public GameObject WinLeb2;
	public AudioClip SoundKoniec;
	public AudioClip Puff;
	public GameObject ReplayLeb;
	public GameObject Menu;
	public GameObject maska;
	public AudioClip pik;
	public AudioClip AudioFinish;
	public AudioClip AudioJump;
	public GameObject audioS;
	public bool WyjscieExit = false;
	public bool opozzznienie = false;
	
	/// <summary>
	/// Sets the field's starting value; Start sets czas to 100 again when the round begins.
	/// </summary>
	public Organizer3()
	{
		czas = 100;
	}

	public virtual void Awake()
	{
		WyjscieExit = false;
		WinLeb1.SetActive(false);
		WinLeb2.SetActive(false);
		ExitLebel.SetActive(true);
		ReplayLeb.SetActive(false);
		Koniec = false;
		// The round begins paused and stays paused until Rozpoczynanie sees SStart become true.
		Pauza = true;
		czasLebel.SetActive(false);
		napisP1.SetActive(true);
		napisP2.SetActive(true);
		Application.targetFrameRate = 60;
	}

	public virtual IEnumerator Start ()
	{
		// A fixed step of 0.03 s gives about 33 physics updates per second.
		Time.fixedDeltaTime = 0.03F;
		czas = 100;
		Pauza = true;
		Koniec = false;
		SStart = false;
		LiczbaUfo = 0;
		LiczbaPartikli = 0;
		Menu.SetActive(true);
		iTween.ScaleTo(maska, iTween.Hash("x", 4.5F, "y", 4.5F, "z", 4.5F, "time", 0.6F, "islocal", true, "easetype", "easeInOutQuad"));
		// The mask scaling takes 0.6 s, so the menu overlay stays up for the whole scaling and is
		// then hidden.
		yield return new WaitForSeconds(1);
		Menu.SetActive(false);
	}

	public virtual IEnumerator Odliczanie()
	{
		// One tick per second. Beeps sound for czas from 10 down to 1, which is ten beeps before
		// it reaches 0.
		yield return new WaitForSeconds(1);
		if (czas < 11 && czas > 0)
		{
			audio.clip = pik;
			audio.Play();
		}
		czas -= 1;
		// Goes through przekaz1 and przekaz2 back into a new Odliczanie, so the chain repeats
		// every second. Nothing here stops it, so czas keeps falling past zero, and Zakonczenie's
		// czas <= 0 tests stay true from then on.
		przekaz1();
	}

	public virtual void przekaz1()
	{
		przekaz2();
	}

	public virtual void przekaz2()
	{
		StartCoroutine(Odliczanie());
	}

	public virtual IEnumerator LiczbaPartkilkli()
	{
		// While a2 is set, the calls started on later frames do nothing, so the count drops by at
		// most one per second.
		if (LiczbaPartikli > 0 && !a2)
		{
			a2 = true;
			LiczbaPartikli -= 1;
			yield return new WaitForSeconds(1);
			a2 = false;
		}
	}

	public virtual IEnumerator Rozpoczynanie()
	{
		// Flag a is never cleared, so the start sequence and the countdown chain begin only once
		// per scene.
		if (SStart && !a)
		{
			a = true;
			Pauza = false;
			iTween.ScaleTo(napisP1, iTween.Hash("x", 0, "y", 0, "z", 1, "time", 0.5F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(napisP2, iTween.Hash("x", 0, "y", 0, "z", 1, "time", 0.5F, "islocal", true, "easetype", "easeOutQuad"));
			// Starting the countdown 0.2 s in lets the labels shrink before the first one-second
			// tick begins.
			yield return new WaitForSeconds(0.2F);
			StartCoroutine(Odliczanie());
			yield return new WaitForSeconds(1.5F);
			napisP1.SetActive(false);
			napisP2.SetActive(false);
		}
	}

	public virtual IEnumerator Pauzowanie()
	{
		// First branch: the game has just become unpaused, so the exit label is swapped for the
		// timer label, which grows from zero to 80.
		if (Pauza == false && a3 == false)
		{
			a3 = true;
			ExitLebel.SetActive(false);
			KolkoCzarne.SetActive(false);
			czasLebel.SetActive(true);
			czasLebel.transform.localScale = Vector3.zero;
			iTween.ScaleTo(czasLebel, iTween.Hash("x", 80, "y", 80, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		}
		// Second branch: a pause during play shows the exit label again and unpauses after 3 s.
		// When the pause comes from the end of the round, the third branch on the next frame's
		// call sets a6 within those 3 s, so this call leaves Pauza true.
		if (Pauza && a3)
		{
			a3 = false;
			czasLebel.SetActive(false);
			ExitLebel.SetActive(true);
			ExitLebel.transform.localScale = Vector3.zero;
			iTween.ScaleTo(ExitLebel, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
			KolkoCzarne.SetActive(true);
			yield return new WaitForSeconds(3);
			if (!a6)
				Pauza = false;
		}
		// Third branch: it runs once after Zakonczenie sets a5 and shows the replay label in place
		// of the exit and timer labels.
		if (Pauza && a5 && !a6)
		{
			a6 = true;
			ExitLebel.SetActive(false);
			czasLebel.SetActive(false);
			ReplayLeb.SetActive(true);
			ReplayLeb.transform.localScale = Vector3.zero;
			iTween.ScaleTo(ReplayLeb, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
			KolkoCzarne.SetActive(true);
		}
	}

	public virtual void Zakonczenie()
	{
		// On a tie after time runs out, only the timer label is hidden and play goes on until the
		// two Ammo values differ.
		if (czas <= 0 && OrganizerM1.Ammo == OrganizerM2.Ammo)
			czasLebel.SetActive(false);
		// a4 makes the ending run once. Pauza and a5 are set here, and Pauzowanie reads them on
		// later frames to show the replay label.
		if (czas <= 0 && !a4 && OrganizerM1.Ammo != OrganizerM2.Ammo)
		{
			a4 = true;
			Koniec = true;
			audio.clip = SoundKoniec;
			audio.Play();
			Pauza = true;
			a5 = true;
			BtnL.SetActive(false);
			BtnR.SetActive(false);
			// Equal values never reach this point, so exactly one of the two win coroutines
			// starts.
			if (OrganizerM1.Ammo > OrganizerM2.Ammo)
				StartCoroutine(Player1Win());
			if (OrganizerM1.Ammo < OrganizerM2.Ammo)
				StartCoroutine(Player2Win());
		}
	}

	public virtual IEnumerator Player1Win()
	{
		audioS.audio.clip = AudioFinish;
		audioS.audio.pitch = 1.1F;
		audioS.audio.Play();
		WinLeb1.SetActive(true);
		WinLeb1.transform.localScale = Vector3.zero;
		iTween.ScaleTo(WinLeb1, iTween.Hash("x", 0.736F, "y", 0.736F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		// The win label starts first, and the planets and arms follow 0.4 s later. The winner's
		// planet grows to 1.5 while the loser's shrinks to 0.8.
		yield return new WaitForSeconds(0.4F);
		iTween.ScaleTo(Planeta1, iTween.Hash("x", 1.5F, "y", 1.5F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.ScaleTo(Planeta2, iTween.Hash("x", 0.8F, "y", 0.8F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.RotateTo(reka1K1, iTween.Hash("z", -9, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.RotateTo(reka2K1, iTween.Hash("z", 117, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		yield return new WaitForSeconds(0.6F);
		audio.clip = AudioJump;
		audio.Play();
		// The ping-pong loop makes Kont1 bounce with no end until it is destroyed or the scene
		// changes.
		iTween.MoveTo(Kont1, iTween.Hash("x", 1, "time", 0.4F, "islocal", true, "looptype", "pingPong ", "easetype", "easeOutQuart"));
		iTween.RotateTo(Kont1, iTween.Hash("z", 8, "time", 0.1F, "islocal", true, "easetype", "easeOutQuart"));
		iTween.RotateTo(Kont1, iTween.Hash("z", -8, "time", 0.1F, "islocal", true, "looptype", "pingPong ", "easetype", "easeInOutQuad", "delay", 0.1F));
	}

	public virtual IEnumerator Player2Win()
	{
		audioS.audio.clip = AudioFinish;
		audioS.audio.pitch = 1.1F;
		audioS.audio.Play();
		WinLeb2.SetActive(true);
		WinLeb2.transform.localScale = Vector3.zero;
		// This mirrors Player1Win for the second player, but the winning planet grows only to 1.2
		// and Kont2 bounces toward negative x.
		iTween.ScaleTo(WinLeb2, iTween.Hash("x", 0.736F, "y", 0.736F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		yield return new WaitForSeconds(0.4F);
		iTween.ScaleTo(Planeta2, iTween.Hash("x", 1.2F, "y", 1.2F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.ScaleTo(Planeta1, iTween.Hash("x", 0.8F, "y", 0.8F, "z", 1, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.RotateTo(reka1K2, iTween.Hash("z", -127, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		iTween.RotateTo(reka2K2, iTween.Hash("z", 104, "time", 1.5F, "islocal", true, "easetype", "easeOutElastic"));
		yield return new WaitForSeconds(0.6F);
		audio.clip = AudioJump;
		audio.Play();
		iTween.MoveTo(Kont2, iTween.Hash("x", -1, "time", 0.4F, "islocal", true, "looptype", "pingPong ", "easetype", "easeOutQuart"));
		iTween.RotateTo(Kont2, iTween.Hash("z", 8, "time", 0.1F, "islocal", true, "easetype", "easeOutQuart"));
		iTween.RotateTo(Kont2, iTween.Hash("z", -8, "time", 0.1F, "islocal", true, "looptype", "pingPong ", "easetype", "easeInOutQuad", "delay", 0.1F));
	}

	public virtual IEnumerator Opoznienie()
	{
		Menu.SetActive(true);
		// The mask is shrunk to zero over 0.6 s, and the scene change waits 1 s so the shrink
		// finishes first.
		iTween.ScaleTo(maska, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.6F, "islocal", true, "easetype", "easeInOutQuad"));
		yield return new WaitForSeconds(1);
		Application.LoadLevel("Menu");
	}

	public virtual void Update()
	{
		// Both flags are set, so holding Escape over many frames starts only one exit sequence.
		if (Input.GetKey(KeyCode.Escape) && !WyjscieExit && !opozzznienie)
		{
			opozzznienie = true;
			StartCoroutine(Opoznienie());
			WyjscieExit = true;
		}

		// These coroutines start every frame, and their own flags decide whether the body runs.
		StartCoroutine(Pauzowanie());
		StartCoroutine(Rozpoczynanie());
		StartCoroutine(LiczbaPartkilkli());
		// LUfo is an instance copy of the static count, so the value can be seen in the Inspector.
		LUfo = LiczbaUfo;
		// The count is not raised inside Spamuj, so the spawning goes on only while something else
		// keeps LiczbaUfo under 10.
		if (LiczbaUfo < 10)
			StartCoroutine(Spamuj());
		Zakonczenie();
	}

	public virtual IEnumerator Spamuj()
	{
		if (!spamowanie)
		{
			spamowanie = true;
			// Each wave creates eight copies of UfoDuze at Spawner1. Each copy is placed under
			// PanelCenter, so the scale and x offset below are in that parent's local space.
			GameObject ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			Vector3 pos = ugo.transform.localPosition;
			// Each copy gets its own random horizontal offset, about 80 units either way from the
			// spawner point, so the eight do not overlap exactly.
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;

			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;

			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;

			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;
			
			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;

			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;
			
			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;
			
			ugo = (GameObject)Object.Instantiate(UfoDuze, Spawner1.transform.position, Spawner1.transform.rotation);
			ugo.transform.parent = PanelCenter.transform;
			ugo.transform.localScale = new Vector3(21, 21, 0);
			pos = ugo.transform.localPosition;
			pos.x = ugo.transform.localPosition.x + Random.Range(-80.5F, 80.6F);
			ugo.transform.localPosition = pos;

			// spamowanie stays set for 5 s, so waves come at most once every five seconds while
			// LiczbaUfo is under 10.
			yield return new WaitForSeconds(5);
			spamowanie = false;
		}
	}
}
