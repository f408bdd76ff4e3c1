/*
 * Clicking asks the Android plugin to show a review prompt with a fixed title and message.
 */
using UnityEngine;

[System.Serializable]
public class btnRateApp : MonoBehaviour
{
	
	public virtual void Start()
	{
	}
	
	
	public virtual void  OnClick()
	{
		EtceteraAndroid.askForReviewNow("Enjoying Crumble Zone?", "If so, please rate this app so we can keep the free updates coming.", false);
	}
}
