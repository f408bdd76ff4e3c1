/*
 * Opens a social page in an Android web view and, on the first click, hides the napisy hint and
 * adds 250 to Master.Kasa. The clicked flag is saved under "klikniety".
 */
using System;
using UnityEngine;

[Serializable]
public class btn_facebook : MonoBehaviour
{
	public Master MasterS;

	public GameObject napisy;

	public bool klikniety;

	public virtual void Start()
	{
		this.klikniety = Load.LoadBool("klikniety");
		if (!this.klikniety)
		{
			this.napisy.SetActive(true);
		}
		else
		{
			this.napisy.SetActive(false);
		}
		// Example: with the counter at 33 and the flag set, the flag is cleared in memory and the
		// counter zeroed, so the next click pays again.
		if (!(Master.zliczanieOdpalen <= 32) && this.klikniety)
		{
			this.klikniety = false;
			this.napisy.SetActive(true);
			Master.zliczanieOdpalen = 0;
		}
	}

	public virtual void OnClick()
	{
		EtceteraAndroid.showCustomWebView("http://www.facebook.com/examplegamestudio", true, false);
		if (!this.klikniety)
		{
			this.napisy.SetActive(false);
			this.klikniety = true;
			Save.SaveBool("klikniety", this.klikniety);
			Master.Kasa += 250;
		}
	}
}
