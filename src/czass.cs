using UnityEngine;

/// <summary>
/// Shows Organizer3.czas on the UILabel on this object every frame.
/// </summary>
public class czass : MonoBehaviour {
	public Organizer3 Org;
	public UILabel ui;
	
	// Initialization
	void Start () {
	ui = GetComponent(typeof(UILabel)) as UILabel;
	}
	
	// Update is called once per frame
	void Update () {
		ui.text = Org.czas.ToString();
	}
}
