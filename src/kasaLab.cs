using UnityEngine;

/// <summary>
/// Shows the current Master.Kasa value every frame.
/// </summary>
public class kasaLab : MonoBehaviour {
	
	public UILabel myLa;
	// Initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		myLa.text = Master.Kasa.ToString();
	}
}
