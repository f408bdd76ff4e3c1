/*
 * Handles ads and a short tutorial flash in the game scene. Start removes any banner still shown,
 * counts scene starts in the saved float naliczanie2, flashes the four kulka objects on the early
 * starts, and from the fourth start on initialises AdMob and sets reklamyGotowe. Update then shows
 * a bottom banner on level 1 and starts ZmianaBanera every frame, which refreshes the ad when the
 * level changes to a value above 4 and below 8. A click reported by the listener destroys the
 * banner and sets wylacznik, which blocks both showing and refreshing for the rest of the scene.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

[Serializable]
public class AdMobMojObslScena : MonoBehaviour
{
	public float naliczanie2;
	public AdMobAndroidEventListener SkryptAd;
	public bool wylacznik;
	public bool banerShow;
	public bool reklamyGotowe;
	public GameObject kulka1;
	public GameObject kulka2;
	public GameObject kulka3;
	public GameObject kulka4;
	public float lewelOld;

	public AdMobMojObslScena()
	{
	}
	public virtual IEnumerator Start()
	{
		AdMobAndroid.destroyBanner();
		wylacznik = false;
		banerShow = false;
		naliczanie2 = Load.LoadFloat("naliczanie2");
		// Worked through from a stored 0: starts one to five see 0 to 4 here, so each runs
		// Tutorial and raises the count to 1 through 5. From the sixth start the count stays at 5
		// and the tutorial no longer runs. The ad block below runs once the count is 4 or more,
		// that is from the fourth start, so starts four and five get both.
		if (!(naliczanie2 > 4))
		{
			naliczanie2 += 1;
			StartCoroutine(Tutorial());
			Save.SaveFloat("naliczanie2", naliczanie2);
		}
		if (!(naliczanie2 < 4))
		{
			// The kulka objects are hidden at once, but if Tutorial was started above, it first
			// waits 0.2 seconds and then flashes them anyway.
			kulka1.SetActive(false);
			kulka2.SetActive(false);
			kulka3.SetActive(false);
			kulka4.SetActive(false);
			AdMobAndroid.init("ADMOB_PUBLISHER_ID");
			yield return new WaitForSeconds(1);
			string[] myString = null;
			myString = new string[3];
			myString[0] = "TEST_DEVICE_ID_1";
			myString[1] = "TEST_DEVICE_ID_2";
			myString[2] = "TEST_DEVICE_ID_3";
			AdMobAndroid.setTestDevices(myString);
			yield return new WaitForSeconds(1);
			reklamyGotowe = true;
		}
	}
	public virtual void Update()
	{
		if (SkryptAd.klikniety)
		{
			SkryptAd.klikniety = false;
			WylaczBaner();
		}
		// banerShow makes this fire once per scene, on level 1, once Start has set up the plugin.
		// Once the banner is clicked, wylacznik stops it coming back.
		if (Organizer.Lewel == 1 && !(naliczanie2 < 4) && !wylacznik && !banerShow && reklamyGotowe)
		{
			banerShow = true;
			if (!Reklamy.reklamyWylaczone)
			{
				AdMobAndroid.refreshAd();
				AdMobAndroid.createBanner(AdMobAndroidAd.phone320x50, AdMobAdPlacement.BottomCenter);
			}
		}
		StartCoroutine(ZmianaBanera());
	}
	public virtual IEnumerator ZmianaBanera()
	{
		// lewelOld is updated before the yield, so the coroutines started by later frames see no
		// change and stop at once. Each new level in the range gives exactly one pair of refreshes
		// one second apart. Levels of 4 and below or 8 and above are ignored and leave lewelOld
		// unchanged.
		if (lewelOld != Organizer.Lewel && !(Organizer.Lewel <= 4) && !(Organizer.Lewel >= 8) && !wylacznik && banerShow)
		{
			lewelOld = Organizer.Lewel;
			AdMobAndroid.refreshAd();
			yield return new WaitForSeconds(1);
			AdMobAndroid.refreshAd();
		}
	}
	public virtual void WylaczBaner()
	{
		AdMobAndroid.destroyBanner();
		wylacznik = true;
	}
	/// <summary>
	/// Blinks all four kulka objects together, off and on several times, with gaps of 0.01 to 0.2
	/// seconds, and always leaves them inactive at the end.
	/// </summary>
	public virtual IEnumerator Tutorial()
	{
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.01f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.01f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
		yield return new WaitForSeconds(0.1f);
		kulka1.SetActive(true);
		kulka2.SetActive(true);
		kulka3.SetActive(true);
		kulka4.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		kulka1.SetActive(false);
		kulka2.SetActive(false);
		kulka3.SetActive(false);
		kulka4.SetActive(false);
	}
}
