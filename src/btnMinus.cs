/*
 * Sells back one unit of ammo for the weapon slot picked by the parent object's name, adding that
 * slot's price to the money total. A press plays a sound and springs several objects larger; a
 * release shrinks them back. Holding the button repeats the sale: Update starts the Wciska
 * coroutine every frame, which counts held time in 0.1-second steps and calls OnClick once the
 * count passes 1.5. The fields b, b2 and czas carry this hold state between the press handler and
 * the coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnMinus : MonoBehaviour {
	/// <summary>
	/// This object holds the shared AudioSource. The field shadows the static Master class, which
	/// is why OnClick reaches that class's static members through global::.
	/// </summary>
	public GameObject Master;
	
	/// <summary>
	/// Supplies the per-slot prices Cena1 to Cena8 that are added as refunds.
	/// </summary>
	public Master MasterSkrypt;
	
	public GameObject Matka;
	
	public GameObject Obiekt1;
	
	public GameObject Obiekt2;
	
	public GameObject Obiekt3;
	
	public GameObject Obiekt4;
	
	public GameObject Obiekt5;
	
	public GameObject Kolko;
	
	/// <summary>
	/// This counter display gets a shrink-and-bounce animation on every sale attempt.
	/// </summary>
	public GameObject Liczba;
	
	public AudioClip Dzwiek1;
	
	public AudioClip Dzwiek2;
	
	public AudioClip Dzwiek3;
	
	/// <summary>
	/// Time the button has been held, counted in 0.1 steps by Wciska and reset on release.
	/// </summary>
	public float czas;
	
	/// <summary>
	/// True while the button is held down.
	/// </summary>
	public bool b;
	
	/// <summary>
	/// True while a Wciska delay is running; it stops the per-frame coroutines from stacking ticks.
	/// </summary>
	public bool b2;
	
	public virtual void Start () {
	}
	
	public virtual void Update (  )  {
		// A new coroutine starts each frame, but only one at a time gets past the b2 guard. Held
		// time therefore advances about once every 0.1 seconds, not once per frame.
		StartCoroutine(Wciska());
	}
	
	public virtual void OnPress ( object isPressed  )  {
		if (object.Equals(isPressed, true)) {
			b = true;
			// The press sound plays at normal pitch; sales later change the pitch on the same
			// source.
			this.Master.audio.clip = Dzwiek1;
			this.Master.audio.pitch = 1;
			this.Master.audio.Play();
			// Delays stepped by 0.05 seconds make the objects grow one after another.
			iTween.ScaleTo(Obiekt1, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic"));
			iTween.ScaleTo(Obiekt2, iTween.Hash("x", 0.18F, "y", 0.18F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.05F));
			iTween.ScaleTo(Obiekt3, iTween.Hash("x", 0.15F, "y", 0.15F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.1F));
			iTween.ScaleTo(Obiekt5, iTween.Hash("x", 0.19F, "y", 0.19F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.15F));
		}
		else {
			// Any value other than true lands here and restores the smaller resting scales.
			iTween.ScaleTo(Obiekt1, iTween.Hash("x", 0.09F, "y", 0.09F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic"));
			iTween.ScaleTo(Obiekt2, iTween.Hash("x", 0.15F, "y", 0.15F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.05F));
			iTween.ScaleTo(Obiekt3, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.1F));
			iTween.ScaleTo(Obiekt5, iTween.Hash("x", 0.16F, "y", 0.16F, "z", 1, "time", 0.9F, "islocal", true, "easetype", "easeOutElastic", "delay", 0.15F));
		}
		// A release clears the hold state, so the next press counts from zero.
		if (object.Equals(isPressed, false)) {
			b = false;
			b2 = false;
			this.czas = 0;
		}
	}
	
	public virtual System.Collections.IEnumerator  Wciska (  )  {
		// b2 is set before the wait and cleared after it, so only one tick runs at a time.
		if (b && !b2) {
			b2 = true;
			yield return new WaitForSeconds((0.1F));
			this.czas = (this.czas + 0.1F);
			b2 = false;
			// Once held time passes 1.5, every later tick sells another unit. This repeats until
			// release, starting roughly 1.5 seconds into the hold.
			if (!(this.czas <= 1.5f)) {
				OnClick();
			}
		}
	}
	
	public virtual void OnClick (  )  {
		// Each block handles one slot. The parent's name, B1 through B8, picks which ammo count
		// and price are used; any other name does nothing.
		if (((Matka.name == "B1"))) {
			// The counter shrinks quickly, then bounces back after 0.1 seconds; this plays even
			// when nothing is sold.
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			// A sale needs at least one unit; the refund is added before the count drops.
			if (!(global::Master.AmmoBron1 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena1);
				global::Master.AmmoBron1 = (global::Master.AmmoBron1 - 1);
				this.Master.audio.clip = Dzwiek2;
				// Pitch grows with the remaining count below 20 and is fixed at 3 from 20 up. For
				// example, with 10 left after the sale the pitch is 1 + 10 / 10 = 2.
				if ((global::Master.AmmoBron1 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron1 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B2"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron2 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena2);
				global::Master.AmmoBron2 = (global::Master.AmmoBron2 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron2 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron2 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B3"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron3 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena3);
				global::Master.AmmoBron3 = (global::Master.AmmoBron3 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron3 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron3 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B4"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron4 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena4);
				global::Master.AmmoBron4 = (global::Master.AmmoBron4 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron4 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron4 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B5"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron5 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena5);
				global::Master.AmmoBron5 = (global::Master.AmmoBron5 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron5 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron5 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B6"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron6 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena6);
				global::Master.AmmoBron6 = (global::Master.AmmoBron6 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron6 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron6 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		if (((Matka.name == "B7"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron7 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena7);
				global::Master.AmmoBron7 = (global::Master.AmmoBron7 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron7 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron7 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
		// The last slot follows the same steps as B1, using the eighth count and price.
		if (((Matka.name == "B8"))) {
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.07F, "y", 0.07F, "z", 1, "time", 0.2F, "islocal", true, "easetype", "easeOutQuad"));
			iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12F, "y", 0.12F, "z", 1, "time", 0.4F, "islocal", true, "easetype", "easeOutBounce", "delay", 0.1F));
			if (!(global::Master.AmmoBron8 < 1)) {
				global::Master.Kasa = (global::Master.Kasa + MasterSkrypt.Cena8);
				global::Master.AmmoBron8 = (global::Master.AmmoBron8 - 1);
				this.Master.audio.clip = Dzwiek2;
				if ((global::Master.AmmoBron8 < 20)) {
					this.Master.audio.pitch = 1 + global::Master.AmmoBron8 / 10;
				}
				else {
					this.Master.audio.pitch = 3;
				}
				this.Master.audio.Play();
			}
		}
	}
}
