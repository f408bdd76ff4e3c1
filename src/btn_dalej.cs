/*
 * Animates a layered button on press and release, and on click hands the screen over to a second
 * menu. Press and release each scale the same four layers with staggered elastic tweens, and the
 * press also plays a sound. The click plays a second sound, tells UIMaster to animate out, then
 * activates Menu2 and tells it to animate in.
 */
using Boo.Lang;
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class btn_dalej : MonoBehaviour
{
	public GameObject TloSZare;

	public GameObject TloBiale1;

	public GameObject TloBiale2;

	public GameObject TloCzarne;

	public GameObject PlayIcon;

	/// <summary>
	/// Played through Master's AudioSource when the button is pressed down.
	/// </summary>
	public AudioClip dzwiek1;

	/// <summary>
	/// Played through the same AudioSource when the click runs, replacing whatever clip it held.
	/// </summary>
	public AudioClip dzwiek2;

	/// <summary>
	/// Both clips share this one AudioSource, so the click sound cuts off the press sound if it is
	/// still playing.
	/// </summary>
	public GameObject Master;

	public GameObject UIMaster;

	public GameObject Menu2;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// isPressed arrives boxed, so it is matched against true with a pattern rather than
	/// cast.
	/// </summary>
	public virtual void OnPress(object isPressed)
	{
		if (isPressed is true)
		{
			// Pressed state: each layer tweens to its pressed size over 0.9 s, starting at 0,
			// 0.05, 0.1 and 0.15 s (TloBiale1, PlayIcon, TloBiale2, TloSZare), so the layers
			// bounce one after another.
			iTween.ScaleTo(TloBiale1, new Hash
			{
				{ "x", 0.33f },
				{ "y", 0.33f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
			iTween.ScaleTo(TloBiale2, new Hash
			{
				{ "x", 0.34f },
				{ "y", 0.34f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.1f }
			});
			iTween.ScaleTo(TloSZare, new Hash
			{
				{ "x", 0.31f },
				{ "y", 0.31f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.15f }
			});
			iTween.ScaleTo(PlayIcon, new Hash
			{
				{ "x", 0.09f },
				{ "y", 0.1f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.05f }
			});
			this.Master.GetComponent<AudioSource>().clip = this.dzwiek1;
			this.Master.GetComponent<AudioSource>().pitch = 1;
			this.Master.GetComponent<AudioSource>().Play();
		}
		else
		{
			// Released state: the same delays, back to resting sizes. Pressing shrinks TloBiale1
			// (0.37 to 0.33) while the other three grow, e.g. TloSZare from 0.28 to 0.31.
			iTween.ScaleTo(TloBiale1, new Hash
			{
				{ "x", 0.37f },
				{ "y", 0.37f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
			iTween.ScaleTo(TloBiale2, new Hash
			{
				{ "x", 0.3f },
				{ "y", 0.3f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.1f }
			});
			iTween.ScaleTo(TloSZare, new Hash
			{
				{ "x", 0.28f },
				{ "y", 0.28f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.15f }
			});
			iTween.ScaleTo(PlayIcon, new Hash
			{
				{ "x", 0.07f },
				{ "y", 0.08f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.05f }
			});
		}
	}

	/// <summary>
	/// The body runs only when the returned IEnumerator is driven as a coroutine; called as a plain
	/// method, no sound or message happens at all.
	/// </summary>
	public virtual IEnumerator OnClick()
	{
		this.Master.GetComponent<AudioSource>().clip = this.dzwiek2;
		this.Master.GetComponent<AudioSource>().pitch = 1;
		this.Master.GetComponent<AudioSource>().Play();
		this.UIMaster.SendMessage("AnimacjaWyjscie");
		// Menu2 appears 0.7 s after UIMaster is told to animate out, so the two animations do not
		// start together.
		yield return new WaitForSeconds(0.7f);
		this.Menu2.SetActive(true);
		this.Menu2.SendMessage("AnimacjaStart");
	}
}
