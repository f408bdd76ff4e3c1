/*
 * Clicking sets matka.podstrona to 2; nothing else happens here.
 */
using System;
using UnityEngine;

[Serializable]
public class btnnStats : MonoBehaviour
{
	public OthersStart matka;

	public virtual void Start()
	{
	}

	public virtual void OnClick()
	{
		matka.podstrona = 2;
	}
}
