/*
 * Each frame shows kolor1 when Organizer.kolor is 1 and kolor2 when it is 2, and leaves both as
 * they are for other values.
 */
using UnityEngine;

public class kolorystyka : MonoBehaviour {
	
	public GameObject kolor1;
	public GameObject kolor2;
	
	// Initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	Podmiana();
	}
	
	public virtual void Podmiana () {
		
		if(Organizer.kolor==1){
		if(!kolor1.activeSelf){
		kolor1.SetActive(true);
		kolor2.SetActive(false);}}
		
		if(Organizer.kolor==2){
		if(!kolor2.activeSelf){
		kolor1.SetActive(false);
		kolor2.SetActive(true);}}
  	}
}
