/*
 * Shows one of the eight Cena values held by the scene's Master object in the attached label. The
 * value is picked every frame by the name of matka, B1 to B8.
 */
using UnityEngine;

[System.Serializable]
public class lebelCena : MonoBehaviour {
	
	public Master MasterO;
	public UILabel UIMoje;
	public GameObject matka;
	
	public virtual void Awake () {
		// Awake finds Master by object name, so an object with that exact name must be in the
		// scene when this loads. Update only runs after Awake, so MasterO is set before the first
		// read.
		MasterO = (Master)GameObject.Find("Master").GetComponent(typeof(Master));
		UIMoje = (UILabel)GetComponent(typeof(UILabel));
	}
	
	public virtual void Update () {
		if( ( matka.name == "B1" ) ){
			UIMoje.text = MasterO.Cena1.ToString();
		}
		if( ( matka.name == "B2" ) ){
			UIMoje.text = MasterO.Cena2.ToString();
		}
		if( ( matka.name == "B3" ) ){
			UIMoje.text = MasterO.Cena3.ToString();
		}
		if( ( matka.name == "B4" ) ){
			UIMoje.text = MasterO.Cena4.ToString();
		}
		if( ( matka.name == "B5" ) ){
			UIMoje.text = MasterO.Cena5.ToString();
		}
		if( ( matka.name == "B6" ) ){
			UIMoje.text = MasterO.Cena6.ToString();
		}
		if( ( matka.name == "B7" ) ){
			UIMoje.text = MasterO.Cena7.ToString();
		}
		if( ( matka.name == "B8" ) ){
			UIMoje.text = MasterO.Cena8.ToString();
		}
	}
}
