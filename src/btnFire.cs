/*
 * Fires projectiles from a spawn point when space is pressed or a press arrives through OnPress,
 * choosing the prefab by the shared Organizer.Wystrzal value and setting it back to 0 after any
 * special shot. Each shot starts the OdliczanieReload coroutine, which clears naldaowany, fills
 * the preloader slider through an iTween value tween that calls Value, and sets naldaowany again
 * after TimeToReload. Update also swaps the icons in Ikonki when Wystrzal turns nonzero, and
 * zmiana latches that swap until the reload clears it. Presses while reloading play the block
 * sound, and loaded presses with no ammo set Organizer.StrzelaPustymi.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class btnFire : MonoBehaviour {
	/// <summary>
	/// Start overwrites whatever is assigned here with the transform of the scene object named
	/// "wyrzutania", so that object must exist or Start throws a NullReferenceException.
	/// </summary>
	public Transform wyrzutanaKont; //! <<-- tutaj podłączasz punkt wyzwolenia pocisku

	/// <summary>
	/// pocisk(n) is the prefab fired when Organizer.Wystrzal equals n-1, so pocisk1 is the default
	/// shot for Wystrzal 0.
	/// </summary>
	public GameObject pocisk1;
	public GameObject pocisk2;
	public GameObject pocisk3;
	public GameObject pocisk4;
	public GameObject pocisk5;
	public GameObject pocisk6;
	public GameObject pocisk7;
	public GameObject pocisk8;
	public GameObject pocisk9;
	/// <summary>
	/// Indexed by Wystrzal values 0 to 8 and by pomniejszId, so it needs at least nine entries;
	/// OdliczanieReload scans every entry.
	/// </summary>
	public GameObject[] Ikonki;
	public UISlider preolader;
	public GameObject prelObj;
	/// <summary>
	/// Reload progress from 0 to 1, written by Value and copied to the slider only while ladowanie
	/// is true.
	/// </summary>
	public float liczbaF;
	public bool ladowanie;
	/// <summary>
	/// Latch that makes the icon swap for a nonzero Wystrzal run once; OdliczanieReload clears it
	/// when the reload ends.
	/// </summary>
	public bool zmiana;
	public bool pomniesz;
	/// <summary>
	/// Index of the icon currently grown, shrunk when a reload starts and reset to 0 once it ends.
	/// </summary>
	public int pomniejszId;
	/// <summary>
	/// Starts false so the first Update shrinks Ikonki[pomniejszId] once; nothing here sets it back
	/// to false.
	/// </summary>
	public bool outAmmo;
	public Transform PanelC; // tutaj włóż panel Content
	/// <summary>
	/// Lowered by one about once per second by Ladowanie until it reaches zero; this class never
	/// raises it.
	/// </summary>
	public float naliczanie;

	public AudioClip aduioBlock;// monotonne blokadyy
	public GameObject audioSource0;
	public AudioClip reloadAudio;// przeładowanie

	/// <summary>
	/// Used both as the slider tween length and as the wait before the weapon is ready again.
	/// </summary>
	float TimeToReload = 0.7f;
	/// <summary>
	/// True means a shot may be fired; it goes false as soon as a reload starts.
	/// </summary>
	public bool naldaowany = true;
	/// <summary>
	/// Guard that lets only one Ladowanie body run at a time.
	/// </summary>
	bool lad;
	
	/// <summary>
	/// Because OdliczanieReload runs up to its first yield at once, naldaowany is false right after
	/// Start, so the first shot is possible only after TimeToReload.
	/// </summary>
	void Start()
	{
		prelObj.transform.localScale = Vector3.zero;
		wyrzutanaKont = GameObject.Find("wyrzutania").transform;
		StartCoroutine(OdliczanieReload());
	}
	/// <summary>
	/// Update starts this every frame, but while lad is set the extra starts do nothing, so
	/// naliczanie drops at most once per second; for example, 3 reaches 0 after about three
	/// seconds.
	/// </summary>
	IEnumerator Ladowanie()
	{
		if(!lad)
		{

			lad = true;
			if(naliczanie > 0) naliczanie--;
			yield return new WaitForSeconds(1);
			lad = false;
		}
	}

	void Update () 
	{

		StartCoroutine(Ladowanie());

		if(!outAmmo)
		{

			outAmmo = true;
			iTween.ScaleTo(Ikonki[pomniejszId], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			print("pomniejszam");
		}
		// After the reload the slider keeps the last value it received.
		if (ladowanie == true)preolader.sliderValue = liczbaF;

		// Wystrzal 3, for example, shrinks Ikonki[0], grows Ikonki[3] and stores pomniejszId 3 so
		// the next reload shrinks it.
		if(Organizer.Wystrzal != 0)	
		{
			if(zmiana == false)
			{
				zmiana = true;
				iTween.ScaleTo(Ikonki[0], iTween.Hash("x", 0, "y", 0, "z",0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				if(Organizer.Wystrzal == 1)
				{
					iTween.ScaleTo(Ikonki[1], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 1;
					Organizer.Strzal = true;

				}
				if(Organizer.Wystrzal == 2)
				{
					iTween.ScaleTo(Ikonki[2], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 2;
					Organizer.Strzal = true;

				}
				if(Organizer.Wystrzal == 3)
				{
					iTween.ScaleTo(Ikonki[3], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 3;
					Organizer.Strzal = true;
				}
				if(Organizer.Wystrzal == 4)
				{
					iTween.ScaleTo(Ikonki[4], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 4;
				}
				if(Organizer.Wystrzal == 5)
				{
					iTween.ScaleTo(Ikonki[5], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 5;
					Organizer.Strzal = true;
				}
				if(Organizer.Wystrzal == 6)
				{
					iTween.ScaleTo(Ikonki[6], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 6;
					Organizer.Strzal = true;
				}
				if(Organizer.Wystrzal == 7)
				{
					iTween.ScaleTo(Ikonki[7], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 7;
					Organizer.Strzal = true;
				}
				if(Organizer.Wystrzal == 8)
				{
					iTween.ScaleTo(Ikonki[8], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
					pomniejszId = 8;
					Organizer.Strzal = true;
				}
			}
			
		}

		// Space during a reload plays the block clip at pitch 0.7 and fires nothing.
		if(Input.GetKeyDown("space") && naldaowany == false){// odgrywa ubek gg
			audioSource0.audio.clip = aduioBlock;
			audioSource0.audio.pitch = 0.7f; 
			audioSource0.audio.Play(); 

		}

		//! nie ma ammo
		if (Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo <= 0) Organizer.StrzelaPustymi = true;
		//! nie ma ammo
		//! strzelaj sobie
		if(Input.GetKeyDown ("space") && naldaowany == true) if(Organizer.Ammo > 0)if(Organizer.Wystrzal == 0){ 
				// The coroutine clears naldaowany before it yields, so every later branch in this
				// frame fails its naldaowany check and one press fires only one shot.
				StartCoroutine(OdliczanieReload());
				GameObject a = (GameObject)Instantiate(pocisk1, wyrzutanaKont.position,	wyrzutanaKont.rotation); // tutaj definiujesz zadany object
				// Setting parent keeps the world scale, so localScale is set after parenting to
				// give the size wanted under PanelC.
				a.transform.parent = PanelC; // skalujemy pocisk tak, jak powinien byc skalowny
				a.transform.localScale = new Vector3(1,1,1); //<-- skalujesz pocisk
			Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0)if(Organizer.Wystrzal == 1){
				StartCoroutine(OdliczanieReload());
				GameObject a = (GameObject)Instantiate(pocisk2, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(10.8f,10.8f,10.8f);
				// Setting Wystrzal back to 0 makes the next shot the default pocisk1 again.
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 2){
				StartCoroutine(OdliczanieReload());
				GameObject a = (GameObject)Instantiate(pocisk3, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(5.4f,5.4f,5.4f);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 3){
				StartCoroutine(OdliczanieReload());
				// pocisk4, pocisk5, pocisk8 and pocisk9 are not parented to PanelC and keep the
				// prefab's own scale.
				Instantiate(pocisk4, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 4){
				StartCoroutine(OdliczanieReload());
				Instantiate(pocisk5, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 5){
				StartCoroutine(OdliczanieReload());
				GameObject a = (GameObject)Instantiate(pocisk6, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(1,1,1);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 6){
			StartCoroutine(OdliczanieReload());
			GameObject a = (GameObject)Instantiate(pocisk7, wyrzutanaKont.position,	wyrzutanaKont.rotation);
			a.transform.parent = PanelC;
			a.transform.localScale = new Vector3(1,1,1);
			Organizer.Wystrzal = 0;	
			Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 7){
			StartCoroutine(OdliczanieReload());
			Instantiate(pocisk8, wyrzutanaKont.position,	wyrzutanaKont.rotation);
			Organizer.Wystrzal = 0;	
			Organizer.Strzal = true;
		}
		if(Input.GetKeyDown ("space") && naldaowany == true) if (Organizer.Ammo > 0) if(Organizer.Wystrzal == 8){
			StartCoroutine(OdliczanieReload());
			Instantiate(pocisk9, wyrzutanaKont.position,	wyrzutanaKont.rotation);
			Organizer.Wystrzal = 0;	
			Organizer.Strzal = true;
		}
		//! strzelaj sobie
	}
	/// <summary>
	/// Only a press whose argument equals a boxed true fires, so a release does nothing; all input
	/// is ignored while Organizer.pauza is set.
	/// </summary>
	public void OnPress (object isPressed) 
	{
		if (!Organizer.pauza)
		{
		if(object.Equals(isPressed, true) && naldaowany == false){
			audioSource0.audio.clip = aduioBlock;
			audioSource0.audio.pitch = 0.7f; 
			audioSource0.audio.Play(); 
			
		}
		//! nie ma ammo
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Ammo <= 0) Organizer.StrzelaPustymi = true;
		//! nie ma ammo
		//! strzelaj sobie
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Wystrzal == 0){
				// As in Update, the reload started in each branch clears naldaowany straight away,
				// so later branches in this call are skipped.
				GameObject a = (GameObject)Instantiate(pocisk1, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(1,1,1);
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Wystrzal == 1){
				GameObject a = (GameObject)Instantiate(pocisk2, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(10.8f,10.8f,10.8f);
				Organizer.Wystrzal = 0;
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Wystrzal == 2){
				GameObject a = (GameObject)Instantiate(pocisk3, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(5.4f, 5.4f, 5.4f);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true) if(Organizer.Wystrzal == 3){
				StartCoroutine(OdliczanieReload());
				Instantiate(pocisk4, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
			}
		if(object.Equals(isPressed, true) && naldaowany == true) if(Organizer.Wystrzal == 4){
				Instantiate(pocisk5, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Wystrzal == 5){
				GameObject a = (GameObject)Instantiate(pocisk6, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(1,1,1);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());	
			}
		if(object.Equals(isPressed, true) && naldaowany == true)	if(Organizer.Wystrzal == 6){
				GameObject a = (GameObject)Instantiate(pocisk7, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				a.transform.parent = PanelC;
				a.transform.localScale = new Vector3(1,1,1);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true) if(Organizer.Wystrzal == 7){
				Instantiate(pocisk8, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
		if(object.Equals(isPressed, true) && naldaowany == true) if(Organizer.Wystrzal == 8){
				Instantiate(pocisk9, wyrzutanaKont.position,	wyrzutanaKont.rotation);
				Organizer.Wystrzal = 0;	
				Organizer.Strzal = true;
				StartCoroutine(OdliczanieReload());
			}
			//! strzelaj sobie
		}
	}
		/// <summary>
		/// Shrinks the chosen icon and every icon still visible, zeroes liczbaF, clears naldaowany,
		/// shows the preloader and tweens progress from 0 to 1; after TimeToReload it hides the
		/// preloader, regrows Ikonki[0] if ammo remains and re-arms, so a shot at time 0 allows the
		/// next at about 0.7 s.
		/// </summary>
		IEnumerator OdliczanieReload(){
		
		ladowanie = true;
				iTween.ScaleTo(Ikonki[pomniejszId], iTween.Hash("x", 0, "y", 0, "z",0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
		for ( int i = 0; i < Ikonki.Length; i++) {
			// The 0.01 threshold skips icons that are already shrunk, so they get no new tween.
			if(Ikonki[i].transform.localScale.x > 0.01f){
				iTween.ScaleTo(Ikonki[i], iTween.Hash("x", 0, "y", 0, "z",0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			}
		}

		liczbaF = 0;
		naldaowany = false;
		iTween.ScaleTo(prelObj, iTween.Hash("x", 0.0015f, "y", 0.0015f, "z",0.0015f, "time", 0.5f, "islocal", true, "easetype", "easeOutQuad"));
		
		// iTween calls the method named "Value" on this object on every update, so renaming Value
		// stops the slider from filling.
		iTween.ValueTo(gameObject, iTween.Hash("from",0, "to", 1, "time", TimeToReload, "onupdate","Value"));
		yield return new WaitForSeconds(TimeToReload);
		// Reset before the regrow below, so Ikonki[0] is the icon shown after every reload.
		pomniejszId = 0;
		iTween.ScaleTo(prelObj, iTween.Hash("x", 0, "y", 0, "z",0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
		if(Organizer.Ammo > 0){
			iTween.ScaleTo(Ikonki[pomniejszId], iTween.Hash("x", 1, "y", 1, "z",1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
		}
		// Clearing zmiana lets Update react to the next nonzero Wystrzal.
		zmiana = false;
		ladowanie = false;
		naldaowany = true;

	}
	/// <summary>
	/// Receives each tween step from 0 to 1 and stores it for Update to copy into the slider.
	/// </summary>
	public void Value(float i){
		liczbaF = i;
	}
}
