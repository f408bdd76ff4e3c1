/*
 * Component whose Start and Update callbacks are empty, so it does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class btn_soundFX : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
