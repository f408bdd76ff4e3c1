/*
 * Shows Master.PlayTime once, split into whole hours and leftover minutes across two labels.
 */
using UnityEngine;

public class lebTime : MonoBehaviour {
	
   public UILabel muLeb;
   public UILabel hauerL;
	// Initialization
	void Start () {
		muLeb=GetComponent(typeof(UILabel)) as UILabel;
		// For example, 5000 seconds gives 1H and 23MIN.
		float hours = Mathf.Floor(Master.PlayTime /3600);
		float minutes = Mathf.Floor((Master.PlayTime - hours * 3600) /60);
		
		muLeb.text= minutes.ToString("00") + "MIN";
		hauerL.text= hours.ToString() + "H";
		
	}
}
