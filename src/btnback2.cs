/*
 * Animates a layered back button on press and release, and on click sets UIMy.podstrona to 1.
 * Pressing tweens four layers to their pressed sizes and plays dzwiek1 through Master2's
 * AudioSource, and releasing tweens them back to their resting sizes.
 */
using Boo.Lang;
using System;
using UnityEngine;

[Serializable]
public class btnback2 : MonoBehaviour
{
	public GameObject TloSZare;

	public GameObject TloBiale1;

	public GameObject TloBiale2;

	public GameObject TloCzarne;

	public GameObject PlayIcon;

	public AudioClip dzwiek1;

	public AudioClip dzwiek2;

	/// <summary>
	/// Holds the AudioSource for the press sound; its clip and pitch are overwritten on each press.
	/// </summary>
	public GameObject Master2;

	public OthersStart UIMy;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnPress(object isPressed)
	{
		if (isPressed is true)
		{
			// Pressed state: 0.9 s elastic tweens starting at 0, 0.05, 0.1 and 0.15 s (TloBiale1,
			// PlayIcon, TloBiale2, TloSZare). TloBiale1 shrinks from 0.26 to 0.24 while the other
			// three grow, e.g. PlayIcon from 1 to 1.2.
			iTween.ScaleTo(TloBiale1, new Hash
			{
				{ "x", 0.24f },
				{ "y", 0.24f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
			iTween.ScaleTo(TloBiale2, new Hash
			{
				{ "x", 0.21f },
				{ "y", 0.21f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.1f }
			});
			iTween.ScaleTo(TloSZare, new Hash
			{
				{ "x", 0.18f },
				{ "y", 0.18f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.15f }
			});
			iTween.ScaleTo(PlayIcon, new Hash
			{
				{ "x", 1.2f },
				{ "y", 1.2f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.05f }
			});
			this.Master2.GetComponent<AudioSource>().clip = this.dzwiek1;
			this.Master2.GetComponent<AudioSource>().pitch = 1;
			this.Master2.GetComponent<AudioSource>().Play();
		}
		else
		{
			// Released state: the same delays, returning each layer to its resting size.
			iTween.ScaleTo(TloBiale1, new Hash
			{
				{ "x", 0.26f },
				{ "y", 0.26f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0 }
			});
			iTween.ScaleTo(TloBiale2, new Hash
			{
				{ "x", 0.18f },
				{ "y", 0.18f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.1f }
			});
			iTween.ScaleTo(TloSZare, new Hash
			{
				{ "x", 0.16f },
				{ "y", 0.16f },
				{ "z", 1 },
				{ "time", 0.9f },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.15f }
			});
			// PlayIcon's release tween runs 1 s rather than 0.9 s, so it settles back to scale 1
			// slightly after the other layers.
			iTween.ScaleTo(PlayIcon, new Hash
			{
				{ "x", 1 },
				{ "y", 1 },
				{ "z", 1 },
				{ "time", 1 },
				{ "islocal", true },
				{ "easetype", "easeOutElastic" },
				{ "delay", 0.05f }
			});
		}
	}

	/// <summary>
	/// Only the page number on UIMy changes here; no animation or sound runs on click.
	/// </summary>
	public virtual void OnClick()
	{
		this.UIMy.podstrona = 1;
	}
}
