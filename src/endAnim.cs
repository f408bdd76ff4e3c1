/*
 * Opens and closes a panel. Start shows Skarbiec2 and grows panelTlo to full size over 1.2
 * seconds, and AnimacjaStart plays the entry sound. AnimacjaWyjscie plays the exit sound, hides
 * Skarbiec2, stores the eight ammo counts and Kasa from Master, shrinks both panels and finally
 * deactivates ja.
 */
using UnityEngine;
using System.Collections;

public class endAnim : MonoBehaviour {
	
	
	public GameObject panel;
	public GameObject Skarbiec2;
 	public GameObject ja;
	public GameObject Skarbiec;
	public GameObject panelTlo;
	public AudioClip audioWejscie;
	public AudioClip audioWyjscie;
	
	// Initialization
	void Start () {
		Skarbiec2.SetActive(true);
		 // Scale is zeroed first so the tween grows the panel from nothing.
		 panelTlo.transform.localScale = Vector3.zero;
		iTween.ScaleTo(panelTlo, new Hashtable {
		 		{"x",1},{"y",1},{"z",1},
	           	  {"time",1.2f},
				  {"islocal",true},
				  {"easetype","easeInOutQuad"},
                  {"delay",0}});
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void AnimacjaStart () {
		audio.clip = audioWejscie;
		audio.Play();
	}
	
	IEnumerator AnimacjaWyjscie  () {
		audio.clip = audioWyjscie;
  		audio.Play();
		 Skarbiec2.SetActive(false);
		 Save.SaveFloat("AmmoBron1",Master.AmmoBron1);
         Save.SaveFloat("AmmoBron2",Master.AmmoBron2);
         Save.SaveFloat("AmmoBron3",Master.AmmoBron3);
	       Save.SaveFloat("AmmoBron4",Master.AmmoBron4);
 		  Save.SaveFloat("AmmoBron5",Master.AmmoBron5);
		  Save.SaveFloat("AmmoBron6",Master.AmmoBron6);
		  Save.SaveFloat("AmmoBron7",Master.AmmoBron7);
  		Save.SaveFloat("AmmoBron8",Master.AmmoBron8);		
		Save.SaveFloat("Kasa",Master.Kasa);
		iTween.ScaleTo(panelTlo, new Hashtable {
		 		{"x",0},{"y",0},{"z",0},
	           	  {"time",0.4f},
				  {"islocal",true},                   
				  {"easetype","easeInOutQuad"},
                  {"delay",0}});
		   iTween.ScaleTo(panel, new Hashtable {
		 		{"x",0},{"y",0},{"z",0},
	           	  {"time",0.3f},
				  {"islocal",true},                   
				  {"easetype","easeOutExpo"}});
		// The one-second wait outlasts both shrink tweens of 0.4 and 0.3 seconds, so ja is
		// switched off only after the panels are fully shrunk.
		yield return new WaitForSeconds(1);
		ja.SetActive(false);
	}
}
