/*
 * A short-lived projectile that counts the shot, pushes itself along its local x and is removed
 * after 2 s. If it enters a Ufo trigger first, it spawns pocisk1a and pocisk1b at its own position
 * and rotation, sends "Dostalem" to the target, and removes itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class Pocisk2 : MonoBehaviour
{
	public Transform trans;

	public GameObject AudioSource1o;

	public AudioClip boom;

	public GameObject pocisk1a;

	public GameObject pocisk1b;

	private bool trafiony;

	public virtual void Awake()
	{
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
		yield return new WaitForSeconds(2);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
		trans.position = trans.position.WithZ(0);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Ufo" && trafiony == false)
		{
			Instantiate(pocisk1a, trans.position, trans.rotation);
			Instantiate(pocisk1b, trans.position, trans.rotation);
			// Blocks a second split if another Ufo trigger fires before the deferred Destroy takes
			// effect.
			trafiony = true;
			if (other.gameObject.activeSelf)
			{
				other.gameObject.SendMessage("Dostalem");
			}
			Destroy(this.gameObject);
		}
	}
}
