/*
 * Runs a fire button that, while any of eight ammo counters in Master is positive, picks one
 * stocked weapon at random, fills a charge slider for three seconds, then shows that weapon's icon
 * and enables the button's collider. Each frame Update rechecks the counters, tries a pick if none
 * is pending, and starts the charge coroutine. The flags losuj (a pick is pending) and Ladowanie
 * (the charge tween is running) keep those steps from repeating. A press while not paused spawns
 * the picked weapon's projectile, spends one round, sets Organizer.Strzal and clears the flags so
 * the next frame picks again.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class btnFire2 : MonoBehaviour
{
	/// <summary>
	/// Spawn point whose position and rotation every projectile copies.
	/// </summary>
	public Transform wyrzutanaKont;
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
	/// Eight icons indexed like BronWylosowana; Start hides them all and ReadytoShoot shows the
	/// picked one.
	/// </summary>
	public GameObject[] AmooIcon;
	/// <summary>
	/// Charge indicator, scaled in when charging starts and out when liczbaF reaches 1; prelSkrypt
	/// is its slider and is fed liczbaF.
	/// </summary>
	public GameObject Prel;
	public UISlider prelSkrypt;
	public bool MamBron;
	/// <summary>
	/// Index 0 to 7 of the picked weapon; the default 10 matches no branch in ReadytoShoot or
	/// OnPress, so nothing shows or fires before the first pick.
	/// </summary>
	public int BronWylosowana = 10;
	public bool losuj;
	/// <summary>
	/// Charge progress from 0 to 1, written through Value by the iTween ValueTo and reset to 0 on
	/// each shot.
	/// </summary>
	public float liczbaF = 0;
	public bool Ladowanie;
	/// <summary>
	/// Parent that projectiles for weapons 0, 1, 4 and 5 are attached to.
	/// </summary>
	public Transform PanelC;
		
	// Use this for initialization
	public void Start () 
	{
		// Hides every icon so that only the one ReadytoShoot activates appears.
		for (int i = 0; i <= AmooIcon.Length -1; i++) AmooIcon[i].SetActive(false);
	}
	
	// Update is called once per frame
	public void Update () 
	{
		// The ammo check runs first so the pick below sees the current MamBron.
		SprawdzanieCzyMamBron();
		LosujBron();
		// A new coroutine starts every frame; all but the one that finds Ladowanie false run to
		// their end within that frame, so only one three-second charge runs at a time.
		StartCoroutine(PrzygotowaniePrzycisku());
	}

	/// <summary>
	/// The two conditions are exact complements, so MamBron is true if any counter is above zero
	/// and false when all are zero or below.
	/// </summary>
	public void SprawdzanieCzyMamBron ()
	{
		if(Master.AmmoBron1 > 0
		   || Master.AmmoBron2 > 0 || Master.AmmoBron3 > 0 || Master.AmmoBron4 > 0
		   || Master.AmmoBron5 > 0 || Master.AmmoBron6 > 0 || Master.AmmoBron7 > 0 || Master.AmmoBron8 > 0) MamBron = true;
		if(Master.AmmoBron1 <= 0 && Master.AmmoBron2 <= 0
		   && Master.AmmoBron3 <= 0 && Master.AmmoBron4 <= 0
		   && Master.AmmoBron5 <= 0 && Master.AmmoBron6 <= 0
		   && Master.AmmoBron7 <= 0 && Master.AmmoBron8 <= 0) MamBron = false;
	}
	
	/// <summary>
	/// Tries a random pick only when ammo exists and no pick is pending.
	/// </summary>
	public void LosujBron ()
	{
		if(MamBron == true && losuj == false) 
		{
			float[] sprawdz = new float[8];
			sprawdz[0] = Master.AmmoBron1;sprawdz[1] = Master.AmmoBron2;
			sprawdz[2] = Master.AmmoBron3;sprawdz[3] = Master.AmmoBron4;
			sprawdz[4] = Master.AmmoBron5;sprawdz[5] = Master.AmmoBron6;
			sprawdz[6] = Master.AmmoBron7;sprawdz[7] = Master.AmmoBron8;

			for (int i = 0; i <= sprawdz.Length -1; i++)
			{
				// The integer Range excludes its maximum, so los is 1 to 5 and each stocked weapon
				// passes with a one-in-five chance.
				int los = UnityEngine.Random.Range(1 , 6);
				if(sprawdz[i] > 0 && los == 1)
				{
					// Later indices overwrite earlier ones: if weapons 2 and 5 both roll 1 in one
					// call, 5 is chosen. If none rolls 1, losuj stays false and Update tries again
					// next frame.
					BronWylosowana = i;
					losuj = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Charges the button for a pending pick: scales Prel in, mirrors liczbaF on the slider, runs
	/// the three-second tween once per pick, then calls ReadytoShoot.
	/// </summary>
	public IEnumerator PrzygotowaniePrzycisku ()
	{
		if(losuj == true && MamBron == true) {
			// liczbaF is reset to 0 by each shot, so the scale-in is issued while the charge has
			// not yet advanced.
			if(liczbaF == 0) {
			iTween.ScaleTo(Prel, iTween.Hash("x", 0.0015f, "y", 0.0015f, "z", 0.0015f, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			}
			prelSkrypt.sliderValue = liczbaF;
			if(!Ladowanie)
			{
			// Set before the wait so the coroutines started on the following frames skip this
			// block.
			Ladowanie = true;
			// Tweens from 0 to 1 over 3 seconds and sends each step to Value on this GameObject,
			// which stores it in liczbaF.
			iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1,"time", 3, "onupdate", "Value"));
			// The wait matches the tween's 3-second time, so ReadytoShoot runs about when the
			// charge is full.
			yield return new WaitForSeconds (3);
			ReadytoShoot();
			}
			// This is an exact float comparison. The shrink is issued once liczbaF equals 1,
			// either by the waiting coroutine or by any later per-frame one.
			if(liczbaF == 1)
			{
				iTween.ScaleTo(Prel, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			}
		}
	}
	
	/// <summary>
	/// Callback named in the ValueTo hash; renaming it would stop liczbaF from updating.
	/// </summary>
	public void Value (float i)
	{
		liczbaF = i;
	}
	
	/// <summary>
	/// Pops the picked weapon's icon in from zero scale and enables the collider so the button can
	/// receive presses; an index outside 0 to 7 does nothing.
	/// </summary>
	public void ReadytoShoot () 
	{
		if (BronWylosowana == 0)
		{
			AmooIcon[0].SetActive(true);
			AmooIcon[0].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[0], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 1)
		{
			AmooIcon[1].SetActive(true);
			AmooIcon[1].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[1], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 2)
		{
			AmooIcon[2].SetActive(true);
			AmooIcon[2].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[2], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 3)
		{
			AmooIcon[3].SetActive(true);
			AmooIcon[3].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[3], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 4)
		{
			AmooIcon[4].SetActive(true);
			AmooIcon[4].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[4], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 5)
		{
			AmooIcon[5].SetActive(true);
			AmooIcon[5].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[5], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 6)
		{
			AmooIcon[6].SetActive(true);
			AmooIcon[6].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[6], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
		if (BronWylosowana == 7)
		{
			AmooIcon[7].SetActive(true);
			AmooIcon[7].transform.localScale = Vector3.zero;
			iTween.ScaleTo(AmooIcon[7], iTween.Hash("x", 1, "y", 1, "z", 1, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
			GetComponent<Collider>().enabled = true;}
	}

	
	/// <summary>
	/// Receives a boxed bool, so only the press (true) fires, not the release, and nothing happens
	/// while Organizer.pauza is set. Index 0 spawns pocisk2 and spends AmmoBron1, and so on up to
	/// index 7, which spawns pocisk9 and spends AmmoBron8.
	/// </summary>
	public void OnPress(object isPressed)
	{
		if (!Organizer.pauza)
		{
			if (BronWylosowana == 0 && Equals(isPressed, true))
			{
				GameObject Pocisk = (GameObject)Instantiate(pocisk2, wyrzutanaKont.position, wyrzutanaKont.rotation);
				// Weapons 0, 1, 4 and 5 are parented under PanelC with a fixed local scale (10.8,
				// 5.4, 1 and 1); weapons 2, 3, 6 and 7 keep their prefab scale at the scene root.
				Pocisk.transform.parent = PanelC;
				Pocisk.transform.localScale = new Vector3(10.8f,10.8f,10.8f);
				// Blocks further presses until ReadytoShoot re-enables the collider after the next
				// charge.
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[0], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				// Clearing liczbaF, Ladowanie and losuj lets the next Update pick again and start
				// a fresh three-second charge.
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron1 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 1 && Equals(isPressed, true))
			{
				GameObject Pocisk = (GameObject)Instantiate(pocisk3, wyrzutanaKont.position, wyrzutanaKont.rotation);
				Pocisk.transform.parent = PanelC;
				Pocisk.transform.localScale = new Vector3(5.4f,5.4f,5.4f);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[1], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron2 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 2 && Equals(isPressed, true))
			{
				Instantiate(pocisk4, wyrzutanaKont.position, wyrzutanaKont.rotation);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[2], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron3 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 3 && Equals(isPressed, true))
			{
				Instantiate(pocisk5, wyrzutanaKont.position, wyrzutanaKont.rotation);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[3], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron4 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 4 && Equals(isPressed, true))
			{
				GameObject Pocisk = (GameObject)Instantiate(pocisk6, wyrzutanaKont.position, wyrzutanaKont.rotation);
				Pocisk.transform.parent = PanelC;
				Pocisk.transform.localScale = new Vector3(1,1,1);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[4], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron5 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 5 && Equals(isPressed, true))
			{
				GameObject Pocisk = (GameObject)Instantiate(pocisk7, wyrzutanaKont.position, wyrzutanaKont.rotation);
				Pocisk.transform.parent = PanelC;
				Pocisk.transform.localScale = new Vector3(1,1,1);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[5], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron6 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 6 && Equals(isPressed, true))
			{
				Instantiate(pocisk8, wyrzutanaKont.position, wyrzutanaKont.rotation);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[6], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron7 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
			if (BronWylosowana == 7 && Equals(isPressed, true))
			{
				Instantiate(pocisk9, wyrzutanaKont.position, wyrzutanaKont.rotation);
				GetComponent<Collider>().enabled = false;
				iTween.ScaleTo(AmooIcon[7], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 1.5f, "islocal", true, "easetype", "easeOutElastic"));
				liczbaF = 0;
				Ladowanie = false;
				Master.AmmoBron8 -= 1;
				losuj = false;
				Organizer.Strzal = true;
			}
		}
	}
}
