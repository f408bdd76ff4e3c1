/*
 * Opens a fixed store page through the device's market app when clicked.
 */
using UnityEngine;

public class clickRekl : MonoBehaviour {
	// Initialization
	void Start () {
	
	}
	
	void OnClick () {
		Application.OpenURL("market://details?id=com.example.promogame");
	}
}
