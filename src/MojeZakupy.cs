using System;
using Boo.Lang;
using UnityEngine;

/// <summary>
/// Empty component: Start and Update do nothing when attached.
/// </summary>
[Serializable]
public class MojeZakupy : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public MojeZakupy()
	{
	}
}
