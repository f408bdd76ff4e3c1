/*
 * Shows the frame rate on a UI label. Frames are counted each Update, a new rate is computed once
 * more than updateInterval real seconds have passed, and the label turns red when the rate drops
 * below 22.
 */
using System;
using UnityEngine;

[System.Serializable]
public class fps : MonoBehaviour
{
	public float updateInterval = 0.5f;
	
	private double lastInterval;
	private int frames = 0;
	private float currentFps;
	public UILabel fpsLabel; 
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	public virtual void Start ()
	{
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	public virtual void Update ()
	{
		// Frames are counted only while a label is assigned.
		if (fpsLabel != null) {
			++frames;	
			float timeNow = Time.realtimeSinceStartup;
			if (timeNow > lastInterval + updateInterval) {
				// Example: 15 frames over 0.6 seconds gives 25, which shows as "25.00" in white.
				currentFps = (float)(frames / (timeNow - lastInterval));
				frames = 0;
				lastInterval = timeNow;
			}
			fpsLabel.text = currentFps.ToString("f2");
			if (currentFps >= 22) {
				fpsLabel.color = new Color (1, 1, 1, 1);
			} else {
				fpsLabel.color = new Color (1, 0, 0, 1);	
			}
		}
	}			
}
