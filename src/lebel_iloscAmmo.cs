/*
 * Shows the ammo count for one of eight slots in the attached label, reading the static
 * Master.AmmoBron values. The slot is chosen every frame by Matka's name, B1 to B8.
 */
using UnityEngine;

[System.Serializable]
public class lebel_iloscAmmo : MonoBehaviour {
	
	public GameObject Matka;
	public UILabel mojUi;
	public Master MasterS;
	
	public virtual void Awake () {
		mojUi = (UILabel)GetComponent(typeof(UILabel));
	}
	
	public virtual void Update () {
		// Because this runs every frame, ammo changes appear within a frame. A name outside B1 to
		// B8 leaves the text as it was.
		if( ( Matka.name == "B1" ) ){
			mojUi.text = Master.AmmoBron1.ToString();
		}
		if( ( Matka.name == "B2" ) ){
			mojUi.text = Master.AmmoBron2.ToString();
		}
		if( ( Matka.name == "B3" ) ){
			mojUi.text = Master.AmmoBron3.ToString();
		}
		if( ( Matka.name == "B4" ) ){
			mojUi.text = Master.AmmoBron4.ToString();
		}
		if( ( Matka.name == "B5" ) ){
			mojUi.text = Master.AmmoBron5.ToString();
		}
		if( ( Matka.name == "B6" ) ){
			mojUi.text = Master.AmmoBron6.ToString();
		}
		if( ( Matka.name == "B7" ) ){
			mojUi.text = Master.AmmoBron7.ToString();
		}
		if( ( Matka.name == "B8" ) ){
			mojUi.text = Master.AmmoBron8.ToString();
		}
	}
}
