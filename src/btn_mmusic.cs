/*
 * Toggles music between on (Master.MusicValue 1) and off (0), showing krzyzyk while off and
 * enabling or disabling the muzyka object to match.
 */
using System;
using UnityEngine;

[Serializable]
public class btn_mmusic : MonoBehaviour
{
	public Master MasterS;

	public GameObject krzyzyk;

	public GameObject muzyka;

	public virtual void Start()
	{
		if (Master.MusicValue == 1)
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
		// Any value other than 1 counts as off, so a click then sets it to 1.
		if (Master.MusicValue == 1)
		{
			Master.MusicValue = 0;
			this.krzyzyk.SetActive(true);
			this.muzyka.SetActive(false);
		}
		else
		{
			Master.MusicValue = 1;
			this.krzyzyk.SetActive(false);
			this.muzyka.SetActive(true);
		}
	}
}
