using UnityEngine;

/// <summary>
/// Spins its transform around z at speed degrees per second.
/// </summary>
public class dym : MonoBehaviour {
	
	public float speed;
	public Transform trans;
	// Initialization
	void Start () {
		trans = gameObject.transform;
	}
	
	// Update is called once per frame
	void Update () {
		trans.Rotate(0,0,speed *Time.deltaTime);
	}
}
