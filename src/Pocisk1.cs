/*
 * Runs one fired projectile. It plays the shot sound, counts the shot in Organizer, pushes itself
 * along its local x and removes itself after 4 s. That timeout, or a second hit on a listed
 * object, zeroes Organizer.BezPudla and sets BezPudlaReset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class Pocisk1 : MonoBehaviour
{
	public Transform trans;

	public GameObject AudioSource1o;

	public AudioClip boom;

	public TrailRenderer trail;

	public virtual void Awake()
	{
		AudioSource1o = GameObject.Find("AudioSource1");
		trail = (TrailRenderer)GetComponent(typeof(TrailRenderer));
		trans = this.gameObject.transform;
	}

	public virtual IEnumerator Start()
	{
		AudioSource1o.audio.clip = boom;
		AudioSource1o.audio.pitch = 1;
		AudioSource1o.audio.volume = 1;
		AudioSource1o.audio.Play();
		Organizer.OddanyStrzal += 1;
		Organizer.Strzaly += 1;
		// IDStrzalu cycles from 0 to 10. At 9 it becomes 10, and at 10 it wraps back to 0.
		if (Organizer.IDStrzalu < 10)
		{
			Organizer.IDStrzalu++;
		}
		else
		{
			Organizer.IDStrzalu = 0;
		}
		this.rigidbody.AddRelativeForce(new Vector3(Organizer.SilaPocisku1 * 1.8f, 0, 0), ForceMode.Impulse);
		yield return new WaitForSeconds(4);
		Organizer.BezPudla = 0;
		Organizer.BezPudlaReset = true;
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
		trans.position = trans.position.WithZ(0);
		if (trail.time > 0)
		{
			// Trims 0.01 from the trail time each frame, so a trail time of 1 is gone after 100
			// frames.
			trail.time = trail.time - 0.01f;
		}
	}

	private int kolizja;

	public virtual IEnumerator OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "Player" || other.gameObject.tag == "Planeta" || other.gameObject.name == "Bonus1" || other.gameObject.name == "Bonus2" || other.gameObject.name == "Bonus3" || other.gameObject.name == "Pocisk(Clone)")
		{
			// The first hit only schedules removal in 2 s. If that removal comes before the 4 s
			// timeout, destroying the object also stops Start, and BezPudla is left unchanged.
			if (kolizja >= 1)
			{
				Organizer.BezPudla = 0;
				Organizer.BezPudlaReset = true;
				Destroy(this.gameObject);
			}
			kolizja++;
			yield return new WaitForSeconds(2);
			Destroy(this.gameObject);
		}
	}
}
