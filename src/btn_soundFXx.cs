/*
 * Toggles sound effects by flipping Master.SoundValue between 1 and 0, showing krzyzyk while off;
 * any value but 1 counts as off.
 */
using System;
using UnityEngine;

[Serializable]
public class btn_soundFXx : MonoBehaviour
{
	public Master MasterS;

	public GameObject krzyzyk;

	public virtual void Start()
	{
		if (Master.SoundValue == 1)
		{
			this.krzyzyk.SetActive(false);
		}
		else
		{
			this.krzyzyk.SetActive(true);
		}
	}

	public virtual void OnClick()
	{
		if (Master.SoundValue == 1)
		{
			Master.SoundValue = 0;
			this.krzyzyk.SetActive(true);
		}
		else
		{
			Master.SoundValue = 1;
			this.krzyzyk.SetActive(false);
		}
	}
}
