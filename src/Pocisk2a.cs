/*
 * A fragment that orbits the world origin for one second, then falls under FauxGravityBody and is
 * removed 5 s later. It can hit several Ufo targets and survives one Planeta contact.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class Pocisk2a : MonoBehaviour
{
	public Transform trans;

	public float naliczanie;

	public bool koniecPaliwa;

	public float liczbaKolizi;

	public virtual IEnumerator Start()
	{
		trans = this.gameObject.transform;
		yield return new WaitForSeconds(1);
		// For the first second, Update turns it about the z axis at 120 degrees per second, about
		// 120 degrees in all. This flag stops that, and the lines below hand it to physics with a
		// -2 impulse along its local x.
		koniecPaliwa = true;
		((FauxGravityBody)GetComponent(typeof(FauxGravityBody))).enabled = true;
		this.rigidbody.isKinematic = false;
		this.rigidbody.AddRelativeForce(-2, 0, 0, ForceMode.Impulse);
		yield return new WaitForSeconds(5);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
		if (!koniecPaliwa)
		{
			trans.RotateAround(Vector3.zero, new Vector3(0, 0, 1), 120 * Time.deltaTime);
		}
		trans.position = trans.position.WithZ(0);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Ufo")
		{
			// Every Ufo hit sends "Dostalem". naliczanie goes from 0 to 3 over the first three
			// hits, so the fourth hit also removes the fragment.
			if (naliczanie >= 3)
			{
				if (other.gameObject.activeSelf)
				{
					other.gameObject.SendMessage("Dostalem");
				}
				Destroy(this.gameObject);
			}
			else
			{
				naliczanie += 1;
				if (other.gameObject.activeSelf)
				{
					other.gameObject.SendMessage("Dostalem");
				}
			}
		}
		else if (other.gameObject.tag == "Planeta")
		{
			// Trigger and collision contacts with Planeta share liczbaKolizi, so the second
			// contact of either kind removes it.
			if (liczbaKolizi >= 1)
			{
				Destroy(this.gameObject);
			}
			else
			{
				liczbaKolizi += 1;
			}
		}
	}

	public virtual void OnCollisionEnter(Collision x)
	{
		if (x.gameObject.tag == "Planeta")
		{
			if (liczbaKolizi >= 1)
			{
				Destroy(this.gameObject);
			}
			else
			{
				liczbaKolizi += 1;
			}
		}
	}
}
