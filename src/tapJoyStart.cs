using System;
using UnityEngine;

[System.Serializable]
public class tapJoyStart : MonoBehaviour {

		/// <summary>
		/// Start this instance.
		/// </summary>
		public virtual void Start ()
		{
	
		// Initialises the plugin once, when this component starts.
		TapjoyAndroid.init ("YOUR_TAPJOY_APP_ID", "YOUR_TAPJOY_SECRET_KEY", true);
	}
	
		/// <summary>
		/// Update this instance.
		/// </summary>
		public virtual void Update ()
		{
		} 

}
