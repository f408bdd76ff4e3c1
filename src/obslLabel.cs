/*
 * Every frame copies the static Master.Glownykolor onto the attached label's colour, so changes
 * show at once.
 */
using UnityEngine;

[System.Serializable]
public class obslLabel : MonoBehaviour {
	
	public UILabel MojUi;
	
	public virtual void Awake () {
		MojUi = (UILabel)GetComponent(typeof(UILabel));
	}
	
	public virtual void Update () {
		MojUi.color = Master.Glownykolor;
	}
}
