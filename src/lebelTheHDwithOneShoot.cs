/*
 * Start and Update are empty, so attaching this component changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class lebelTheHDwithOneShoot : MonoBehaviour {
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
}
