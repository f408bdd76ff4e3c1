/*
 * Handles presses the same way as btnFireMultiplayer, but through OrganizerM2 and with no
 * empty-ammo flag. A press sets Organizer3.SStart if it is unset and spawns pocisk1, pocisk2 or
 * pocisk3 by OrganizerM2.Wystrzal, with a one-second cooldown.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class btnFireMultiplayer2 : MonoBehaviour
{
	public Transform wyrzutnia;
	public GameObject pocisk1;
	public GameObject pocisk2;
	public GameObject pocisk3;
	public dzialko1Skrypt dzialko;
	public bool a;
	public bool aa;
	
	// Use this for initialization
	public void Start ()
	{
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
		
	}
	
	public void OnPress(object isPressed)
	{
		if (Equals(isPressed, true) && Organizer3.SStart == false) Organizer3.SStart = true;
		// Setting a inside the block makes the later blocks fail, so each press fires once. Types
		// 1 and 2 then fall back to 0.
		if (Equals(isPressed, true) && a == false && OrganizerM2.Wystrzal == 0)
		{
			if (a == false)
			{
				OrganizerM2.Strzal = true;
				a = true;
				StartCoroutine(Reload());
			}
			Instantiate(pocisk1, wyrzutnia.position, wyrzutnia.rotation);
		}
		if (Equals(isPressed, true) && a == false && OrganizerM2.Wystrzal == 1)
		{
			if (a == false)
			{
				OrganizerM2.Wystrzal = 0;
				a = true;
				OrganizerM2.Strzal = true;
				
				StartCoroutine(Reload());
			}
			Instantiate(pocisk2, wyrzutnia.position, wyrzutnia.rotation);
		}
		if (Equals(isPressed, true) && a == false && OrganizerM2.Wystrzal == 2)
		{
			if (a == false)
			{
				OrganizerM2.Wystrzal = 0;
				OrganizerM2.Strzal = true;
				a = true;
				StartCoroutine(Reload());
			}
			Instantiate(pocisk3, wyrzutnia.position, wyrzutnia.rotation);
		}
	}
	
	/// <summary>
	/// Clears the cooldown one second after a shot, re-enabling presses.
	/// </summary>
	public IEnumerator Reload ()
	{
		yield return new WaitForSeconds (1);
		a = false;
	}
}
