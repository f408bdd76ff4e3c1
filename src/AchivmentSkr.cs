/*
 * Shows one achievement entry. NadanieNazwy copies the title and unlocked state for the entry
 * chosen by id from Master's static fields, and Update keeps the Ikonkta icon visible exactly
 * while osblokowany is true. Update also starts OnP every frame, and OnP re-reads the entry some
 * time after Master.PodStrona changes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

[Serializable]
public class AchivmentSkr : MonoBehaviour
{
	public Master masterS;
	public UILabel tytulUI;
	public GameObject Ikonkta;
	public bool osblokowany;
	/// <summary>
	/// Selects which of the ten achievements this entry shows. Only the exact values 1 to 10 match;
	/// any other value leaves the label and osblokowany as they are.
	/// </summary>
	public float id;
	public float myPod;

	public AchivmentSkr()
	{
	}
	public virtual void Start()
	{
		NadanieNazwy();
	}
	public virtual void Update()
	{
		if (osblokowany && !Ikonkta.activeSelf)
		{
			Ikonkta.SetActive(true);
		}
		if (!osblokowany && Ikonkta.activeSelf)
		{
			Ikonkta.SetActive(false);
		}
		StartCoroutine(OnP());
	}
	public virtual IEnumerator OnP()
	{
		// The check and the myPod assignment run before the first yield, so of the coroutines
		// Update starts each frame, only the first after a change goes on and the rest end at
		// once. Because myPod is reset to 0 afterwards, while PodStrona stays at, say, 1 the
		// mismatch recurs and the entry is refreshed about every 4 seconds; with PodStrona at 0
		// nothing runs.
		if (Master.PodStrona != myPod)
		{
			myPod = Master.PodStrona;
			yield return new WaitForSeconds(2);
			NadanieNazwy();
			yield return new WaitForSeconds(2);
			myPod = 0;
		}
	}
	public virtual void NadanieNazwy()
	{
		if (id == 1)
		{
			tytulUI.text = Master.Achiv1T;
			if (Master.Achiv1)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 2)
		{
			tytulUI.text = Master.Achiv2T;
			if (Master.Achiv2)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 3)
		{
			tytulUI.text = Master.Achiv3T;
			if (Master.Achiv3)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 4)
		{
			tytulUI.text = Master.Achiv4T;
			if (Master.Achiv4)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 5)
		{
			tytulUI.text = Master.Achiv5T;
			if (Master.Achiv5)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 6)
		{
			tytulUI.text = Master.Achiv6T;
			if (Master.Achiv6)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 7)
		{
			tytulUI.text = Master.Achiv7T;
			if (Master.Achiv7)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 8)
		{
			tytulUI.text = Master.Achiv8T;
			if (Master.Achiv8)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 9)
		{
			tytulUI.text = Master.Achiv9T;
			if (Master.Achiv9)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
		else if (id == 10)
		{
			tytulUI.text = Master.Achiv10T;
			if (Master.Achiv10)
			{
				osblokowany = true;
			}
			else
			{
				osblokowany = false;
			}
		}
	}
}
