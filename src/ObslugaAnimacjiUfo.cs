/*
 * Animates a UFO model in response to static Organizer flags and keeps an eye blink looping. Start
 * hides the muzzle fire, plays the attached animation and starts the blink cycle, which chains
 * MrogniecieOczami, Przkaznik and Przkaznik2 with no end. Every frame Update starts the shot and
 * pickup coroutines. Each one does work only when its flag is set and clears that flag before
 * yielding, so one request plays one effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class ObslugaAnimacjiUfo : MonoBehaviour
{
	public GameObject LufaPivot1;

	public GameObject LufaPivot2;

	public GameObject RekaHolder1;

	public GameObject RekaHolder2;

	public GameObject TlowHolder;

	public GameObject GlowaHolder;

	public GameObject GlowaHolder2;

	public GameObject TwarzHolder;

	public GameObject OczyHolder;

	public Transform trans;

	public GameObject fire;

	public GameObject czolki;

	public virtual void Start()
	{
		fire.SetActive(false);
		animation.Play();
		StartCoroutine_Auto(MrogniecieOczami());
		// Cached here for Srzaly, which Update can only start after Start has run.
		trans = gameObject.transform;
	}

	public virtual void Update()
	{
		Move();
		// Both coroutines are started again each frame, and on a frame with no flag set they
		// finish immediately.
		StartCoroutine_Auto(Srzaly());
		StartCoroutine_Auto(ZebraNyDD());
	}

	public virtual IEnumerator ZebraNyDD()
	{
		if (Organizer.StrzelaPustymi)
		{
			// Cleared before the first yield so that coroutines started on later frames skip this
			// branch.
			Organizer.StrzelaPustymi = false;
			czolki.SetActive(true);
			Vector3 pozycjaLufy = LufaPivot1.transform.localPosition;
			pozycjaLufy.y = -0.3f;
			LufaPivot1.transform.localPosition = pozycjaLufy;
			yield return new WaitForSeconds(0.3f);
			czolki.SetActive(false);
			pozycjaLufy = LufaPivot1.transform.localPosition;
			pozycjaLufy.y = 0;
			LufaPivot1.transform.localPosition = pozycjaLufy;
		}
		// Raises GlowaHolder2 to local y 10 for 0.5 s while czolki is shown, then drops it back to
		// 0.
		if (Organizer.ZebranyD)
		{
			Organizer.ZebranyD = false;
			czolki.SetActive(true);
			Vector3 pozycjaGlowy = GlowaHolder2.transform.localPosition;
			pozycjaGlowy.y = 10;
			GlowaHolder2.transform.localPosition = pozycjaGlowy;
			yield return new WaitForSeconds(0.5f);
			pozycjaGlowy = GlowaHolder2.transform.localPosition;
			pozycjaGlowy.y = 0;
			GlowaHolder2.transform.localPosition = pozycjaGlowy;
			czolki.SetActive(false);
		}
	}

	/// <summary>
	/// A single half-height squint lasting 0.6 s, started when firing.
	/// </summary>
	public virtual IEnumerator MrogniecieOczami2()
	{
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.6f);
		OczyHolder.transform.localScale = new Vector3(1, 1f, 1);
	}

	/// <summary>
	/// Three 0.2 s squints separated by 1 s and 2 s, 3.6 s in all; Przkaznik then waits 3 s and
	/// restarts this, giving a 6.6 s cycle.
	/// </summary>
	public virtual IEnumerator MrogniecieOczami()
	{
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(1);
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(2);
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		StartCoroutine_Auto(Przkaznik());
	}

	public virtual IEnumerator Przkaznik()
	{
		yield return new WaitForSeconds(3);
		Przkaznik2();
	}

	public virtual void Przkaznik2()
	{
		StartCoroutine_Auto(MrogniecieOczami());
	}

	public virtual IEnumerator Srzaly()
	{
		if (Organizer.Strzal)
		{
			fire.SetActive(true);
			StartCoroutine_Auto(MrogniecieOczami2());
			Organizer.Strzal = false;
			Vector3 pozycjaUfo = trans.localPosition;
			// Snaps the UFO down to local y -14, the face to 2 and the barrel to -0.3, with the
			// fire visible, for 0.1 s of recoil.
			pozycjaUfo.y = -14;
			trans.localPosition = pozycjaUfo;
			Vector3 pozycjaTwarzy = TwarzHolder.transform.localPosition;
			pozycjaTwarzy.y = 2;
			TwarzHolder.transform.localPosition = pozycjaTwarzy;
			Vector3 pozycjaLufy = LufaPivot1.transform.localPosition;
			pozycjaLufy.y = -0.3f;
			LufaPivot1.transform.localPosition = pozycjaLufy;
			yield return new WaitForSeconds(0.1f);
			fire.SetActive(false);
			// The face overshoots to -2 so the elastic tweens below spring the body and the face
			// back to y 0 over 0.8 s and 1 s.
			pozycjaTwarzy = TwarzHolder.transform.localPosition;
			pozycjaTwarzy.y = -2;
			TwarzHolder.transform.localPosition = pozycjaTwarzy;
			Hash ruchUfo = new Hash();
			ruchUfo.Add("y", 0);
			ruchUfo.Add("time", 0.8f);
			ruchUfo.Add("islocal", true);
			ruchUfo.Add("easetype", "easeOutElastic");
			iTween.MoveTo(gameObject, ruchUfo);
			Hash ruchTwarzy = new Hash();
			ruchTwarzy.Add("y", 0);
			ruchTwarzy.Add("time", 1);
			ruchTwarzy.Add("islocal", true);
			ruchTwarzy.Add("easetype", "easeOutElastic");
			iTween.MoveTo(TwarzHolder, ruchTwarzy);
			pozycjaLufy = LufaPivot1.transform.localPosition;
			pozycjaLufy.y = 0;
			LufaPivot1.transform.localPosition = pozycjaLufy;
		}
	}

	public virtual void Move()
	{
	}
}
