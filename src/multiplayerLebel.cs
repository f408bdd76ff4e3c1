/*
 * Shows an ammo count in the attached UILabel each frame, reading OrganizerM1 or OrganizerM2
 * depending on this GameObject's name.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class MultiplayerLebel : MonoBehaviour
{
	public UILabel leb;

	public virtual void Awake()
	{
		leb = (UILabel)GetComponent(typeof(UILabel));
	}

	public virtual void Update()
	{
		if (name == "pukntyG1")
		{
			leb.text = OrganizerM1.Ammo.ToString();
		}
		if (name == "pukntyGracz2")
		{
			leb.text = OrganizerM2.Ammo.ToString();
		}
	}

	public MultiplayerLebel()
	{
	}
}
