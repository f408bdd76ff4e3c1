/*
 * Exit button that needs the game to be paused first. A press on a running game only pauses it. A
 * press and click on a game that was already paused closes the mask and loads another scene.
 * OnPress stores the pause state seen at press time, and OnClick reads it.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class btnnExit : MonoBehaviour
{
	public GameObject Kolko;

	public GameObject Menu;

	public GameObject maska;

	/// <summary>
	/// Pause state captured before this press could change it, so the tap that pauses the game
	/// cannot also exit it.
	/// </summary>
	private bool pauzaPrzedWcisnieciem;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnPress(object isPressed)
	{
		// Example: on a running game, the first tap records false and then pauses, so OnClick does
		// nothing; a second tap records true and exits.
		if (isPressed is true)
			pauzaPrzedWcisnieciem = Organizer3.Pauza;
		// Kolko grows to 199 only when the game was already paused; any release returns it to 182.
		if (isPressed is true && Organizer3.Pauza)
		{
			iTween.ScaleTo(Kolko, new Hash
			{
				{ "x", 199 },
				{ "y", 199 },
				{ "z", 1 },
				{ "time", 1.5f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" }
			});
		}
		if (isPressed is true && !Organizer3.Pauza)
		{
			Organizer3.Pauza = true;
		}
		if (isPressed is false)
		{
			iTween.ScaleTo(Kolko, new Hash
			{
				{ "x", 182 },
				{ "y", 182 },
				{ "z", 1 },
				{ "time", 1.5f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" }
			});
		}
	}

	public virtual IEnumerator OnClick()
	{
		// While paused since before this press and the round is not over, the exit leads to the
		// Menu scene. When the round is over, it goes to scena3 instead.
		if (pauzaPrzedWcisnieciem && Organizer3.Pauza && !Organizer3.Koniec)
		{
			this.Menu.SetActive(true);
			iTween.ScaleTo(maska, new Hash
			{
				{ "x", 0f },
				{ "y", 0f },
				{ "z", 0f },
				{ "time", 0.6f },
				{ "islocal", true },
				{ "easetype", "easeInOutQuad" }
			});
			// The 1 s wait outlasts the 0.6 s mask tween, so the scene changes only after the mask
			// has closed.
			yield return new WaitForSeconds(1);
			Application.LoadLevel("Menu");
		}
		if (pauzaPrzedWcisnieciem && Organizer3.Pauza && Organizer3.Koniec)
		{
			this.Menu.SetActive(true);
			iTween.ScaleTo(maska, new Hash
			{
				{ "x", 0f },
				{ "y", 0f },
				{ "z", 0f },
				{ "time", 0.6f },
				{ "islocal", true },
				{ "easetype", "easeInOutQuad" }
			});
			yield return new WaitForSeconds(1);
			Application.LoadLevel("scena3");
		}
	}
}
