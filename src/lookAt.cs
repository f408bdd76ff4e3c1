/*
 * Turns this object every frame to face target, with world up as the up hint.
 */
using UnityEngine;

[System.Serializable]
public class LookAtConstraint : MonoBehaviour {
	
	public Transform target;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
		transform.LookAt (target, new Vector3( 0 , 1 , 0));
	}
}
