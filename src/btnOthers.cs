/*
 * Animates the start UI out and waits 0.6 seconds. Then it stores page 5 in the shared PodStrona
 * value and activates and animates in the settings UI.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnOthers : MonoBehaviour {
	public GameObject UIStart;
	
	public GameObject uiSetings;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual System.Collections.IEnumerator  OnClick (  )  {
		UIStart.SendMessage("AnimOut");
		yield return new WaitForSeconds((0.6F));
		Master.PodStrona = 5;
		uiSetings.SetActive(true);
		uiSetings.SendMessage("AnimStart");
	}
}
