/*
 * Stores this object's transform in trans when Start runs; Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class UFOBB : MonoBehaviour
{
    public Transform target;

    public Transform trans;

    public virtual void Start() => trans = gameObject.transform;

    public virtual void Update()
    {
    }

    public UFOBB()
    {
    }
}
