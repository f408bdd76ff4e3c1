/*
 * Pressing this button sets the shared steering value to -1 and raises a shared pressed flag.
 * Releasing it resets steering to 0.
 */
using UnityEngine;

[System.Serializable]
public class btnLewo : MonoBehaviour {
	public virtual void Start () {
	}
	
	public virtual void OnPress ( object isDown  )  {
		if (object.Equals(isDown, true)) {
			Organizer.wciskanybyn = true;
			Organizer.Sterowanie = (-1);
		}
		if (object.Equals(isDown, false)) {
			// A value of 1 set elsewhere survives this button's release.
			if (Organizer.Sterowanie != 1) {
				Organizer.Sterowanie = 0;
			}
		}
	}
	
	public virtual void OnHover ( object isOver  )  {
	}
	
	public virtual void OnDrag (  )  {
	}
	
	public virtual void OnDrop (  )  {
	}
	
	public virtual void OnSelect ( object selected  )  {
		if (object.Equals(selected, true)) {
			MonoBehaviour.print("nadLewyn");
		}
	}
}
