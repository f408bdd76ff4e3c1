using UnityEngine;

public class dodatkowaSila : MonoBehaviour {
	
	public float zmienna = 2;
	// Initialization
	void Start () {
		 // One impulse along local y at spawn, so the launch speed depends on rigidbody mass.
		 rigidbody.AddRelativeForce(new Vector3(0,zmienna,0),ForceMode.Impulse);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
