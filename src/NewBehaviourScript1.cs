/*
 * Empty MonoBehaviour; its Start and Update hooks have no body.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class NewBehaviourScript1 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public NewBehaviourScript1()
	{
	}
}
