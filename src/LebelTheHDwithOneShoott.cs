/*
 * Shows Master.TheHDwithOneShoot on this object's UILabel once at Start, so later changes don't
 * appear.
 */
using System;
using UnityEngine;

[Serializable]
public class LebelTheHDwithOneShoott : MonoBehaviour
{
public UILabel muLeb;
public LebelTheHDwithOneShoott() {
	}
	
	
public virtual void Start() {
		muLeb = (UILabel)GetComponent(typeof(UILabel));
		muLeb.text = Master.TheHDwithOneShoot.ToString();
	}
}
