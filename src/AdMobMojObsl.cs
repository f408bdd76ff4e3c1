/*
 * Counts app starts in the saved float naliczanie and, from the second start on, initialises AdMob
 * on Android and puts a banner at the top. Update removes the banner once it is clicked and
 * mirrors the listener's brakNetu flag into the static brakNetuM.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

[Serializable]
public class AdMobMojObsl : MonoBehaviour
{
	public float naliczanie;
	public AdMobAndroidEventListener SkryptAd;
	public bool wylacznik;
	[NonSerialized]
	public static bool brakNetuM;

	public AdMobMojObsl()
	{
	}
	public virtual void Awake()
	{
		brakNetuM = false;
	}
	public virtual IEnumerator Start()
	{
		wylacznik = false;
		naliczanie = Load.LoadFloat("naliczanie");
		// The counter only grows while it is 2 or less. Starting from 0 it reads 1, 2, then 3 and
		// stays at 3, so the first start never reaches the banner code.
		if (!(naliczanie > 2))
		{
			naliczanie += 1;
			Save.SaveFloat("naliczanie", naliczanie);
		}
		if (!(naliczanie < 2) && !SkryptAd.brakNetu)
		{
			AdMobAndroid.init("ADMOB_PUBLISHER_ID");
			yield return new WaitForSeconds(1);
			string[] myString = null;
			myString = new string[3];
			myString[0] = "TEST_DEVICE_ID_1";
			myString[1] = "TEST_DEVICE_ID_2";
			myString[2] = "TEST_DEVICE_ID_3";
			AdMobAndroid.setTestDevices(myString);
			yield return new WaitForSeconds(1);
			if (!Reklamy.reklamyWylaczone && !SkryptAd.brakNetu)
			{
				AdMobAndroid.createBanner(AdMobAndroidAd.phone320x50, AdMobAdPlacement.TopCenter);
			}
		}
	}
	public virtual void Update()
	{
		if (SkryptAd.klikniety)
		{
			SkryptAd.klikniety = false;
			WylaczBaner();
		}
		if (!brakNetuM && SkryptAd.brakNetu)
		{
			brakNetuM = true;
		}
		else if (brakNetuM && !SkryptAd.brakNetu)
		{
			brakNetuM = false;
		}
	}
	public virtual void WylaczBaner()
	{
		AdMobAndroid.destroyBanner();
	}
}
