/*
 * Clicking quits the application through Application.Quit; Start does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class btn_Quit : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void OnClick()
	{
		Application.Quit();
	}
}
