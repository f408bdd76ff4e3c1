/*
 * Every frame copies the static Master.Glownykolor onto the attached sprite, so colour changes
 * apply at once.
 */
using UnityEngine;

[System.Serializable]
public class obslKoloru : MonoBehaviour {
	
	public UISprite MojUi;
	
	public virtual void Awake () {
		MojUi = (UISprite)GetComponent(typeof(UISprite));
	}
	
	public virtual void Update () {
		MojUi.color = Master.Glownykolor;
	}
}
