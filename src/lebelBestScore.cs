using UnityEngine;

/// <summary>
/// Shows Master.BestScore once at startup, without later updates.
/// </summary>
public class lebelBestScore : MonoBehaviour {

	
   public UILabel muLeb;
	// Initialization
	void Start () {
		muLeb=GetComponent(typeof(UILabel)) as UILabel;
		muLeb.text= Master.BestScore.ToString();
	}
	// Update is called once per frame
	void Update () {
		
	}
}
