/*
 * Plays the enter and exit animations of a menu panel with iTween. AnimStart hides the ad banner,
 * plays the entry sound, snaps the middle, bottom and top containers to off-screen start positions
 * and tweens them in, then after one second deactivates four other menus. AnimacjaWyjscie reverses
 * this: it shows the banner again, shrinks and slides the containers out and, after one second,
 * deactivates this object. Both are coroutines, so they do nothing unless started with
 * StartCoroutine, and both play through the AudioSource on this GameObject.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

[Serializable]
public class AchvStart : MonoBehaviour
{
	public GameObject tloPanel;
	public GameObject kontSrodek;
	public GameObject kontDol;
	public int podstrona;
	public GameObject kont2;
	public GameObject Top1;
	public AudioClip audioWejscie;
	public AudioClip audioWyjscie;
	public GameObject MenuGlowne;
	public GameObject MenuGameStore;
	public GameObject MenuEnd;
	public GameObject MenuOthers;
	public GameObject MenuGetMorD;
	public GameObject MenuAchiv;

	public AchvStart()
	{
	}
	public virtual void Start()
	{
		kont2.SetActive(true);
	}
	public virtual void Update()
	{
	}
	public virtual IEnumerator AnimStart()
	{
		AdMobAndroid.hideBanner(true);
		audio.clip = audioWejscie;
		audio.Play();
		podstrona = 1;
		// These are the start positions: the middle container sits at local y -150 with zero
		// scale, the bottom at y -200 and the top at y 200. Every run therefore begins from the
		// same state, wherever an earlier exit animation left them.
		Vector3 srodek = kontSrodek.transform.localPosition;
		srodek.y = -150;
		kontSrodek.transform.localPosition = srodek;
		kontSrodek.transform.localScale = Vector3.zero;
		Vector3 dol = kontDol.transform.localPosition;
		dol.y = -200;
		kontDol.transform.localPosition = dol;
		Vector3 gora = Top1.transform.localPosition;
		gora.y = 200;
		Top1.transform.localPosition = gora;
		Hash ama = new Hash();
		ama.Add("y", 0);
		ama.Add("time", 1);
		ama.Add("islocal", true);
		ama.Add("easetype", "easeOutElastic");
		iTween.MoveTo(kontDol, ama);
		Hash amc = new Hash();
		amc.Add("y", 0);
		amc.Add("time", 1);
		amc.Add("islocal", true);
		amc.Add("easetype", "easeOutElastic");
		iTween.MoveTo(Top1, amc);
		Hash ame = new Hash();
		ame.Add("y", 0);
		ame.Add("time", 1.4f);
		ame.Add("islocal", true);
		ame.Add("easetype", "easeOutElastic");
		// The middle container gets a longer move (1.4 s) than the top and bottom (1 s). Its
		// scale-up to 1 runs alongside as a separate iTween on the same object and finishes after
		// 0.3 s.
		iTween.MoveTo(kontSrodek, ame);
		Hash amg = new Hash();
		amg.Add("x", 1);
		amg.Add("y", 1);
		amg.Add("z", 1);
		amg.Add("time", 0.3f);
		amg.Add("islocal", true);
		amg.Add("easetype", "easeInOutQuad");
		amg.Add("delay", 0);
		iTween.ScaleTo(kontSrodek, amg);
		Hash ami = new Hash();
		ami.Add("x", 1);
		ami.Add("y", 1);
		ami.Add("z", 1);
		ami.Add("time", 0.3f);
		ami.Add("islocal", true);
		ami.Add("easetype", "easeInOutQuad");
		ami.Add("delay", 0);
		iTween.ScaleTo(tloPanel, ami);
		Hash amk = new Hash();
		amk.Add("y", -344);
		amk.Add("time", 1.5f);
		amk.Add("islocal", true);
		amk.Add("easetype", "easeOutElastic");
		iTween.MoveTo(tloPanel, amk);
		// The other menus stay visible during the first second of the entry animation and are
		// hidden only after it.
		yield return new WaitForSeconds(1);
		MenuGlowne.SetActive(false);
		MenuGameStore.SetActive(false);
		MenuEnd.SetActive(false);
		MenuOthers.SetActive(false);
	}
	public virtual IEnumerator AnimacjaWyjscie()
	{
		AdMobAndroid.hideBanner(false);
		audio.clip = audioWyjscie;
		audio.Play();
		Hash b = new Hash();
		b.Add("x", 0);
		b.Add("y", 0);
		b.Add("z", 0);
		b.Add("time", 0.7f);
		b.Add("islocal", true);
		b.Add("easetype", "easeInOutQuad");
		b.Add("delay", 0);
		iTween.ScaleTo(tloPanel, b);
		Hash g = new Hash();
		g.Add("x", 0);
		g.Add("y", 0);
		g.Add("z", 0);
		g.Add("time", 0.5f);
		g.Add("islocal", true);
		g.Add("easetype", "easeInOutQuad");
		g.Add("delay", 0);
		iTween.ScaleTo(kontSrodek, g);
		Hash x = new Hash();
		x.Add("y", -450);
		x.Add("time", 0.5f);
		x.Add("islocal", true);
		x.Add("easetype", "easeInOutQuad");
		iTween.MoveTo(kontSrodek, x);
		Hash z = new Hash();
		z.Add("y", -200);
		z.Add("time", 0.3f);
		z.Add("islocal", true);
		z.Add("easetype", "easeInOutQuad");
		iTween.MoveTo(kontDol, z);
		Hash @as = new Hash();
		@as.Add("y", 200);
		@as.Add("time", 1);
		@as.Add("islocal", true);
		@as.Add("easetype", "easeOutElastic");
		iTween.MoveTo(Top1, @as);
		yield return new WaitForSeconds(1);
		// Deactivating this GameObject also stops coroutines on it, so any later yield in this
		// method would never resume.
		gameObject.SetActive(false);
	}
}
