/*
 * Animates a back button and returns to the first menu page. OnPress rescales three background
 * layers and the play icon with local easeOutElastic tweens. OnClick plays a sound, runs
 * UIMaster's exit animation, then hides UIMaster and shows UIMenuPierwsze.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BtnBackMenu : MonoBehaviour
{
	public  GameObject TloSZare;
	public  GameObject TloBiale1;
	public  GameObject TloBiale2;
	public  GameObject TloCzarne;
	public  GameObject PlayIcon;
	public  AudioClip dzwiek1;
	public  AudioClip dzwiek2;
	  public GameObject Master2;
	public  GameObject UIMaster;
	public  GameObject UIMenuPierwsze;
	public BtnBackMenu()
	{
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}

	public virtual void OnPress(object isPressed)
	{
		// Only a boxed true counts as pressed; false, null or any other value takes the release
		// branch.
		if (Equals(isPressed, true))
		{
			// Delays stagger the press: TloBiale1 at 0 s, PlayIcon at 0.05, TloBiale2 at 0.1 and
			// TloSZare at 0.15.
			Hashtable hash = new Hashtable();
			hash.Add("x", 0.24f);
			hash.Add("y", 0.24f);
			hash.Add("z", 1);
			hash.Add("time", 0.9f);
			hash.Add("islocal", true);
			hash.Add("easetype", "easeOutElastic");
			hash.Add("delay", 0);
			iTween.ScaleTo(TloBiale1, hash);
			Hashtable hash2 = new Hashtable();
			hash2.Add("x", 0.21f);
			hash2.Add("y", 0.21f);
			hash2.Add("z", 1);
			hash2.Add("time", 0.9f);
			hash2.Add("islocal", true);
			hash2.Add("easetype", "easeOutElastic");
			hash2.Add("delay", 0.1f);
			iTween.ScaleTo(TloBiale2, hash2);
			Hashtable hash3 = new Hashtable();
			hash3.Add("x", 0.18f);
			hash3.Add("y", 0.18f);
			hash3.Add("z", 1);
			hash3.Add("time", 0.9f);
			hash3.Add("islocal", true);
			hash3.Add("easetype", "easeOutElastic");
			hash3.Add("delay", 0.15f);
			iTween.ScaleTo(TloSZare, hash3);
			Hashtable hash4 = new Hashtable();
			hash4.Add("x", 1.2f);
			hash4.Add("y", 1.2f);
			hash4.Add("z", 1);
			hash4.Add("time", 0.9f);
			hash4.Add("islocal", true);
			hash4.Add("easetype", "easeOutElastic");
			hash4.Add("delay", 0.05f);
			iTween.ScaleTo(PlayIcon, hash4);
			Master2.audio.clip = dzwiek1;
			// Pitch is set back to 1 on each press, because the AudioSource keeps the last pitch
			// it was given.
			Master2.audio.pitch = 1;
			Master2.audio.Play();
		}
		else
		{
			// On release TloBiale1 grows to 0.26, while TloBiale2 and TloSZare end smaller than
			// their pressed sizes. The icon returns to 1 over 1 s rather than 0.9.
			Hashtable hash5 = new Hashtable();
			hash5.Add("x", 0.26f);
			hash5.Add("y", 0.26f);
			hash5.Add("z", 1);
			hash5.Add("time", 0.9f);
			hash5.Add("islocal", true);
			hash5.Add("easetype", "easeOutElastic");
			hash5.Add("delay", 0);
			iTween.ScaleTo(TloBiale1, hash5);
			Hashtable hash6 = new Hashtable();
			hash6.Add("x", 0.18f);
			hash6.Add("y", 0.18f);
			hash6.Add("z", 1);
			hash6.Add("time", 0.9f);
			hash6.Add("islocal", true);
			hash6.Add("easetype", "easeOutElastic");
			hash6.Add("delay", 0.1f);
			iTween.ScaleTo(TloBiale2, hash6);
			Hashtable hash7 = new Hashtable();
			hash7.Add("x", 0.16f);
			hash7.Add("y", 0.16f);
			hash7.Add("z", 1);
			hash7.Add("time", 0.9f);
			hash7.Add("islocal", true);
			hash7.Add("easetype", "easeOutElastic");
			hash7.Add("delay", 0.15f);
			iTween.ScaleTo(TloSZare, hash7);
			Hashtable hash8 = new Hashtable();
			hash8.Add("x", 1);
			hash8.Add("y", 1);
			hash8.Add("z", 1);
			hash8.Add("time", 1);
			hash8.Add("islocal", true);
			hash8.Add("easetype", "easeOutElastic");
			hash8.Add("delay", 0.05f);
			iTween.ScaleTo(PlayIcon, hash8);
		}
	}
	
	public virtual IEnumerator OnClick()
	{
		Master2.audio.clip = dzwiek2;
		Master2.audio.pitch = 1;
		Master2.audio.Play();
		UIMaster.SendMessage("AnimacjaWyjscie");
		// The 0.8 s wait lets the exit animation play before UIMaster is deactivated. PodStrona 1
		// is the value BtnGetMorDiamond requires before it acts.
		yield return new WaitForSeconds(0.8f);
		Master.PodStrona = 1;
		UIMaster.SetActive(false);
		UIMenuPierwsze.SetActive(true);
		UIMenuPierwsze.SendMessage("AnimStart");
	}
}
