/*
 * Shows one Organizer counter on this object's UILabel every frame, picking the counter by the
 * GameObject's name.
 */
using System;
using UnityEngine;

[Serializable]
public class Lebel_script : MonoBehaviour
{
public UILabel leb;
public Lebel_script() {
	}
	
	
public virtual void Awake() {
		leb = (UILabel)GetComponent(typeof(UILabel));
	}
	
	
/// <summary>
/// A name other than these five leaves the label text unchanged.
/// </summary>
public virtual void Update() {
		if(this.name=="Label"){
			leb.text =Organizer.ZliczanieTrafien.ToString();
		}
		if(this.name=="Label2_score"){
			leb.text =Organizer.Ammo.ToString();
		}
		if(this.name=="Label3"){
			leb.text =Organizer.IDStrzalu.ToString();
		}
		if(this.name=="Label4"){
			leb.text =Organizer.BezPudla.ToString();
		}
		if(this.name=="Label5"){
			leb.text =Organizer.wynik.ToString();
		}
	}
}
