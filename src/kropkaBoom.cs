using UnityEngine;
using System.Collections;

/// <summary>
/// Short-lived effect that destroys itself 0.6 seconds after it spawns.
/// </summary>
public class kropkaBoom : MonoBehaviour {
	// Initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(0.6f);
		Destroy(gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
