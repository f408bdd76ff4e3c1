/*
 * Configures the AdColony video ad library once, when this component starts.
 */
using UnityEngine;
using Chartboost;

[System.Serializable]
public class videoMy : MonoBehaviour {
	

    public void Start () {
		AdColony.Configure( "1.0",  "YOUR_ADCOLONY_APP_ID",  new string[]{ "YOUR_ADCOLONY_ZONE_ID" } );
	}
	
public void Update () {}
	
	 
}
