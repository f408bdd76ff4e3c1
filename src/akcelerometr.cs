/*
 * Each physics step, writes the negated device x acceleration straight into the z component of the
 * rotation quaternion.
 */
using System;
using UnityEngine;

[Serializable]
public class akcelerometr : MonoBehaviour
{
    public Transform trans;

    public virtual void Start() => trans = gameObject.transform;

    public virtual void FixedUpdate()
    {
        float z = -Input.acceleration.x;
        Quaternion rotation = trans.rotation;
        rotation.z = z;
        trans.rotation = rotation;
    }
}
