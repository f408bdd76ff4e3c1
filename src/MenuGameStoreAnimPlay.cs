/*
 * Animates a store panel in and out with iTween. AnimacjaStart zeroes the scales of the background
 * layers, the two buttons and eight Odnoza objects, places the Odnoza off to either side, then
 * tweens them in with elastic easing, shows the labels and hides the other menu objects. It sets
 * wlaczone and starts obslugatekstu, which briefly swaps yorDaimond for a yourUnlock or tourGran
 * message depending on Master.bron1Unlock and Master.Kasa. AnimacjaWyjscie clears wlaczone, hides
 * napisy and labels, saves ammo and Kasa through Save, and shrinks or slides everything out.
 */
using System;
[System.Serializable]
public class MenuGameStoreAnimPlay : UnityEngine.MonoBehaviour
{
	public bool StartAnim;
	public bool Ok;
	/// <summary>
	/// Needs at least eight entries: indices 0 to 3 enter and leave on the positive x side, 4 to 7
	/// on the negative side.
	/// </summary>
	public UnityEngine.GameObject[] Odnoza;
	public UnityEngine.GameObject BtnGora;
	public UnityEngine.GameObject BtnDol;
	public UnityEngine.GameObject TloSzare;
	public UnityEngine.GameObject TloMniejSzare;
	public UnityEngine.GameObject TloBiale;
	public UnityEngine.GameObject kasaLebel;
	public UnityEngine.GameObject Skarbiec;
	public UnityEngine.GameObject IkonkaPlay;
	public UnityEngine.GameObject IkonkaLebelPunkty;
	public UnityEngine.GameObject panelTlo;
	public UnityEngine.GameObject yorDaimond;
	public UnityEngine.GameObject tourGran;
	public UnityEngine.GameObject yourUnlock;
	/// <summary>
	/// Set true by AnimacjaStart and false by AnimacjaWyjscie; obslugatekstu reads it only once on
	/// entry, so clearing it mid-sequence does not stop a running message.
	/// </summary>
	public bool wlaczone;
	public UnityEngine.AudioClip audioWejscie;
	public UnityEngine.AudioClip audioWyjscie;
	/// <summary>
	/// Indices 0 to 7 are hidden on exit, so at least eight entries are required.
	/// </summary>
	public UnityEngine.GameObject[] napisy;
	public UnityEngine.GameObject MenuGlowne;
	public UnityEngine.GameObject MenuGameStore;
	public UnityEngine.GameObject MenuEnd;
	public UnityEngine.GameObject MenuOthers;
	public UnityEngine.GameObject MenuGetMorD;
	public UnityEngine.GameObject MenuAchiv;
	public void Start()
	{
	}
	public void Update()
	{
	}
	/// <summary>
	/// Coroutine started by AnimacjaStart. A message grows from zero to 1.18 over 1.5 s, stays
	/// until 3 s, shrinks over 0.5 s, and after a matching 0.5 s wait is deactivated before
	/// yorDaimond is re-grown from zero.
	/// </summary>
	public System.Collections.IEnumerator obslugatekstu()
	{
		if (wlaczone == true)
		{
			if (!Master.bron1Unlock)
			{
				yorDaimond.SetActive(false);
				yourUnlock.SetActive(true);
				yourUnlock.transform.localScale = UnityEngine.Vector3.zero;
				iTween.ScaleTo(yourUnlock, new Boo.Lang.Hash { { "x", 1.18f }, { "y", 1.18f }, { "z", 1.18f }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
				yield return new UnityEngine.WaitForSeconds (3);
				iTween.ScaleTo(yourUnlock, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 0 }, { "time", 0.5f }, { "islocal", true }, { "easetype", "easeInOutQuad" }, { "delay", 0 } });
				yield return new UnityEngine.WaitForSeconds (0.5f);
				yourUnlock.SetActive(false);
				yorDaimond.SetActive(true);
				yorDaimond.transform.localScale = UnityEngine.Vector3.zero;
				iTween.ScaleTo(yorDaimond, new Boo.Lang.Hash { { "x", 1.18f }, { "y", 1.18f }, { "z", 1.18f }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
			}
			// Evaluated after the first branch's 3.5 s of waits, reading Master again; when
			// unlocked but Kasa is below 5, neither message is shown and yorDaimond keeps its
			// state.
			if (Master.bron1Unlock==true&&Master.Kasa>=5)
			{
				yorDaimond.SetActive(false);
				tourGran.SetActive(true);
				tourGran.transform.localScale = UnityEngine.Vector3.zero;
				iTween.ScaleTo(tourGran, new Boo.Lang.Hash { { "x", 1.18f }, { "y", 1.18f }, { "z", 1.18f }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
				yield return new UnityEngine.WaitForSeconds (3);
				iTween.ScaleTo(tourGran, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 0 }, { "time", 0.5f }, { "islocal", true }, { "easetype", "easeInOutQuad" }, { "delay", 0 } });
				yield return new UnityEngine.WaitForSeconds (0.5f);
				tourGran.SetActive(false);
				yorDaimond.SetActive(true);
				yorDaimond.transform.localScale = UnityEngine.Vector3.zero;
				iTween.ScaleTo(yorDaimond, new Boo.Lang.Hash { { "x", 1.18f }, { "y", 1.18f }, { "z", 1.18f }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
			}
		}
	}
	public System.Collections.IEnumerator AnimacjaStart()
	{
		audio.clip = audioWyjscie;
		audio.Play();
		audio.Play();
		wlaczone = true;
		// Started only after wlaczone is set true, otherwise obslugatekstu would see false on
		// entry and do nothing.
		StartCoroutine(obslugatekstu());
		IkonkaPlay.SetActive(false);
		Master.PodStrona = 2;
		// Zeroing scales first makes each elastic ScaleTo below grow from nothing instead of from
		// its previous size.
		TloMniejSzare.transform.localScale = UnityEngine.Vector3.zero;
		TloBiale.transform.localScale = UnityEngine.Vector3.zero;
		TloSzare.transform.localScale = UnityEngine.Vector3.zero;
		BtnGora.transform.localScale = UnityEngine.Vector3.zero;
		BtnDol.transform.localScale = UnityEngine.Vector3.zero;
		// Reads indices 0 to 7 directly; a shorter Odnoza array throws IndexOutOfRangeException
		// here.
		for (var x = 0; x <= 7; x++)
		{
			Odnoza[x].transform.localScale = UnityEngine.Vector3.zero;
		}
		for (var i = 0; i <= 3; i++)
		{
			UnityEngine.Vector3 position = Odnoza[i].transform.localPosition;
			position.x = 370;
			Odnoza[i].transform.localPosition = position;
		}
		for (var i = 7; i >= 4; i--)
		{
			UnityEngine.Vector3 position = Odnoza[i].transform.localPosition;
			position.x = -370;
			Odnoza[i].transform.localPosition = position;
		}
		// panelTlo is not reset to zero beforehand, so it grows from whatever scale it had; after
		// AnimacjaWyjscie that is zero.
		iTween.ScaleTo(panelTlo, new Boo.Lang.Hash { { "x", 1 }, { "y", 1 }, { "z", 1 }, { "time", 2.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
		yield return new UnityEngine.WaitForSeconds (0.3f);
		// Delays stagger the layers by 0.05 s and the buttons by 0.55 and 0.65 s, all counted from
		// after the 0.3 s wait.
		iTween.ScaleTo(TloMniejSzare, new Boo.Lang.Hash { { "x", 362 }, { "y", 362 }, { "z", 1 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0 } });
		iTween.ScaleTo(TloBiale, new Boo.Lang.Hash { { "x", 229 }, { "y", 226 }, { "z", 1 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.05f } });
		iTween.ScaleTo(TloSzare, new Boo.Lang.Hash { { "x", 212 }, { "y", 212 }, { "z", 1 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.1f } });
		iTween.ScaleTo(BtnGora, new Boo.Lang.Hash { { "x", 390 }, { "y", 390 }, { "z", 390 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.55f } });
		iTween.ScaleTo(BtnDol, new Boo.Lang.Hash { { "x", 390 }, { "y", 390 }, { "z", 390 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.65f } });
		for (var i = 0; i <= 3; i++)
		{
			// Only x is tweened, so each entry slides from plus or minus 370 to 0 while keeping
			// its y and z.
			iTween.MoveTo(Odnoza[i], new Boo.Lang.Hash { { "x", 0 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.25f } });
			iTween.ScaleTo(Odnoza[i], new Boo.Lang.Hash { { "x", 390 }, { "y", 390 }, { "z", 390 }, { "time", 1.8f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.24f } });
		}
		for (var i = 7; i >= 4; i--)
		{
			iTween.MoveTo(Odnoza[i], new Boo.Lang.Hash { { "x", 0 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.25f } });
			iTween.ScaleTo(Odnoza[i], new Boo.Lang.Hash { { "x", 390 }, { "y", 390 }, { "z", 390 }, { "time", 1.8f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "delay", 0.24f } });
		}
		// Labels appear about 0.8 s after start and Skarbiec about 1.3 s; only then are the other
		// menus deactivated.
		yield return new UnityEngine.WaitForSeconds (0.5f);
		// The points icon is shown only when SkarbyHolder.KasaWynik is nonzero.
		if (SkarbyHolder.KasaWynik!=0)
		{
			IkonkaLebelPunkty.SetActive(true);
		}
		kasaLebel.SetActive(true);
		yield return new UnityEngine.WaitForSeconds (0.5f);
		Skarbiec.SetActive(true);
		// MenuGameStore is left active, since the store is the menu being shown.
		MenuGlowne.SetActive(false);
		MenuEnd.SetActive(false);
		MenuOthers.SetActive(false);
		MenuGetMorD.SetActive(false);
		MenuAchiv.SetActive(false);
	}
	/// <summary>
	/// Not a coroutine: every tween starts in this one call and the sequence comes only from the
	/// delay values.
	/// </summary>
	public void AnimacjaWyjscie()
	{
		napisy[0].SetActive(false);
		napisy[1].SetActive(false);
		napisy[2].SetActive(false);
		napisy[3].SetActive(false);
		napisy[4].SetActive(false);
		napisy[5].SetActive(false);
		napisy[6].SetActive(false);
		napisy[7].SetActive(false);
		audio.clip = audioWejscie;
		audio.Play();
		wlaczone = false;
		IkonkaLebelPunkty.SetActive(false);
		Skarbiec.SetActive(false);
		kasaLebel.SetActive(false);
		// Saves the eight ammo values and Kasa on every exit, so changes made while the panel was
		// open are stored.
		Save.SaveFloat("AmmoBron1", Master.AmmoBron1);
		Save.SaveFloat("AmmoBron2", Master.AmmoBron2);
		Save.SaveFloat("AmmoBron3", Master.AmmoBron3);
		Save.SaveFloat("AmmoBron4", Master.AmmoBron4);
		Save.SaveFloat("AmmoBron5", Master.AmmoBron5);
		Save.SaveFloat("AmmoBron6", Master.AmmoBron6);
		Save.SaveFloat("AmmoBron7", Master.AmmoBron7);
		Save.SaveFloat("AmmoBron8", Master.AmmoBron8);
		Save.SaveFloat("Kasa", Master.Kasa);
		iTween.ScaleTo(panelTlo, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 0 }, { "time", 0.7f }, { "islocal", true }, { "easetype", "easeInOutQuad" }, { "delay", 0 } });
		for (var i = 0; i <= 3; i++)
		{
			// Slides out to plus or minus 670 in 0.2 s; the next AnimacjaStart snaps them back to
			// plus or minus 370 before tweening in.
			iTween.MoveTo(Odnoza[i], new Boo.Lang.Hash { { "x", 670 }, { "time", 0.2f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0 } });
		}
		for (var i = 7; i >= 4; i--)
		{
			iTween.MoveTo(Odnoza[i], new Boo.Lang.Hash { { "x", -670 }, { "time", 0.2f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0 } });
		}
		// Delays run in reverse of the opening order, so the buttons shrink first and the outer
		// layer last; z stays 1 on these tweens.
		iTween.ScaleTo(TloMniejSzare, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 1 }, { "time", 0.6f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0.15f } });
		iTween.ScaleTo(TloBiale, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 1 }, { "time", 0.6f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0.1f } });
		iTween.ScaleTo(TloSzare, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 1 }, { "time", 0.6f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0.05f } });
		iTween.ScaleTo(BtnGora, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 1 }, { "time", 0.6f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0.02f } });
		iTween.ScaleTo(BtnDol, new Boo.Lang.Hash { { "x", 0 }, { "y", 0 }, { "z", 1 }, { "time", 0.6f }, { "islocal", true }, { "easetype", "easeInQuad" }, { "delay", 0 } });
	}
}
