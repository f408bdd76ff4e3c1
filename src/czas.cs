using UnityEngine;

/// <summary>
/// Holds only empty Unity callbacks and does nothing at runtime.
/// </summary>
public class czas : MonoBehaviour {
	// Initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
