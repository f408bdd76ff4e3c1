/*
 * A projectile that spawns bombaFire and removes itself in three cases: it touches a Player or
 * Planeta collider, it enters a Ufo trigger, or 9 s pass.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class Pocisk10 : MonoBehaviour
{
	public Transform trans;

	public GameObject AudioSource1o;

	public AudioClip boom;

	public GameObject bombaFire;

	public bool a;

	public virtual void Awake()
	{
		// From here on, a lookup by name finds it as "Pocisk2".
		this.name = "Pocisk2";
		AudioSource1o = GameObject.Find("AudioSource1");
		trans = this.gameObject.transform;
	}

	public virtual IEnumerator Start()
	{
		Organizer.Strzaly += 1;
		if (Organizer.IDStrzalu < 10)
		{
			Organizer.IDStrzalu++;
		}
		else
		{
			Organizer.IDStrzalu = 0;
		}
		AudioSource1o.audio.pitch = 1;
		AudioSource1o.audio.PlayOneShot(boom, 0.4f);
		this.rigidbody.AddRelativeForce(new Vector3(Organizer.SilaPocisku1 * 1.8f, 0, 0), ForceMode.Impulse);
		yield return new WaitForSeconds(9);
		Zabij();
	}

	public virtual void Zabij()
	{
		// The flag a lets Zabij run only once. Two hits in one frame, or a hit together with the 9
		// s timer, cannot spawn a second bombaFire before the deferred Destroy.
		if (!a)
		{
			a = true;
			Instantiate(bombaFire, new Vector3(this.transform.position.x, this.transform.position.y, -0.04f), this.transform.rotation);
			Destroy(this.gameObject);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Planeta")
		{
			Zabij();
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Ufo")
		{
			Zabij();
		}
	}
}
