/*
 * Plays the click sound, sends AnimOut to the UI root, waits 0.8 seconds so the exit animation can
 * run, then loads the scene scena3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnMultii2Player : MonoBehaviour {
	public GameObject UIMaster;
	
	public GameObject Master;
	
	public AudioClip dzwiek2;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual System.Collections.IEnumerator  OnClick (  )  {
		this.Master.audio.clip = dzwiek2;
		this.Master.audio.pitch = 1;
		this.Master.audio.Play();
		UIMaster.SendMessage("AnimOut");
		yield return new WaitForSeconds((0.8F));
		Application.LoadLevel("scena3");
	}
}
