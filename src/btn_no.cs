/*
 * Closes a popup: the click clears QuitObjSkr.otwarte at once, shrinks Panel over 0.3 s and, after
 * 0.4 s, deactivates Matka.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class btn_no : MonoBehaviour
{
	public QuitObjS QuitObjSkr;

	public GameObject Matka;

	public GameObject Panel;

	public virtual void Start()
	{
	}

	public virtual void OnClick()
	{
		StartCoroutine_Auto(Wyjsce());
		this.QuitObjSkr.otwarte = false;
	}

	public virtual IEnumerator Wyjsce()
	{
		// Stopping Panel's running tweens first keeps an opening tween from fighting the shrink.
		iTween.Stop(Panel);
		iTween.ScaleTo(Panel, new Hash
		{
			{ "x", 0.01f },
			{ "y", 0.01f },
			{ "z", 0.01f },
			{ "time", 0.3f },
			{ "islocal", true },
			{ "easetype", "easeInOutQuad" }
		});
		yield return new WaitForSeconds(0.4f);
		this.Matka.SetActive(false);
		this.QuitObjSkr.otwarte = false;
	}
}
