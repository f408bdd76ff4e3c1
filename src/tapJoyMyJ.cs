using System;
using UnityEngine;

[System.Serializable]
public class tapJoyMyJ : MonoBehaviour {
		public float kaska;
		public UILabel uiL;
		
		/// <summary>
		/// Start this instance.
		/// </summary>
		public virtual void Start ()
		{
	
		// Receives the same points-balance event as tapJoyBtn.
		TapjoyAndroidManager.getUpdatePointsEvent += getUpdatePointsEvent;
				
		}	
		/// <summary>
		/// Update this instance.
		/// </summary>
		public virtual void Update ()
		{			
				// Shows the last reported balance, which is 0 until the first event arrives.
				uiL.text = kaska.ToString();
				

		}

		/// <summary>
		/// Gets the update points event.
		/// </summary>
		/// <param name="points">Points.</param>
		public virtual void getUpdatePointsEvent (int points)
		{	
				Debug.Log("getUpdatePointsEvent: " + points);	
				kaska = points;
		}

}
