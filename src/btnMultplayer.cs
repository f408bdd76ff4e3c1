/*
 * Swaps menus: the current menu animates out, and 0.6 seconds later the second menu is activated
 * and told to start its entry animation, followed by the click sound.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnMultplayer : MonoBehaviour {
	public GameObject UIMaster;
	
	public GameObject Master;
	
	public AudioClip dzwiek2;
	
	public GameObject Menu2;
	
	public GameObject UIMEnu;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual System.Collections.IEnumerator  OnClick (  )  {
		UIMEnu.SendMessage("AnimOut");
		yield return new WaitForSeconds((0.6F));
		Menu2.SetActive(true);
		Menu2.SendMessage("AnimacjaStart");
		this.Master.audio.clip = dzwiek2;
		this.Master.audio.pitch = 1;
		this.Master.audio.Play();
	}
}
