/*
 * Fire button for the side driven by OrganizerM1. A press sets Organizer3.SStart if it is unset,
 * flags an empty shot when OrganizerM1.Ammo is zero or below, and spawns pocisk1, pocisk2 or
 * pocisk3 according to OrganizerM1.Wystrzal. A one-second Reload coroutine clears the cooldown
 * flag a, so presses within that second are ignored.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class btnFireMultiplayer : MonoBehaviour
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
		if (Equals(isPressed, true) && OrganizerM1.Ammo <= 0) OrganizerM1.StrzelaPustymi = true;
		// Each block sets a to true, so the later blocks fail and at most one shot fires per
		// press.
		if (Equals(isPressed, true) && a == false && OrganizerM1.Wystrzal == 0)
		{
			if (a == false)
			{
				a = true;
				OrganizerM1.Strzal = true;
				StartCoroutine(Reload());
			}
			Instantiate(pocisk1, wyrzutnia.position, wyrzutnia.rotation);
		}
		if (Equals(isPressed, true) && a == false && OrganizerM1.Wystrzal == 1)
		{
			if (a == false)
			{
				// Shot types 1 and 2 reset Wystrzal to 0, so the next shot uses pocisk1.
				OrganizerM1.Wystrzal = 0;
				OrganizerM1.Strzal = true;
				a = true;
				
				StartCoroutine(Reload());
			}
			Instantiate(pocisk2, wyrzutnia.position, wyrzutnia.rotation);
		}
		if (Equals(isPressed, true) && a == false && OrganizerM1.Wystrzal == 2)
		{
			if (a == false)
			{
				OrganizerM1.Wystrzal = 0;
				OrganizerM1.Strzal = true;
				a = true;
				
				StartCoroutine(Reload());
			}
			Instantiate(pocisk3, wyrzutnia.position, wyrzutnia.rotation);
		}
	}
	
	public IEnumerator Reload ()
	{
		yield return new WaitForSeconds (1);
		a = false;
	}
}
