/*
 * Tilts this object by Organizer.Sterowanie: positive gives z -20, negative z 20, and zero keeps
 * the last tilt.
 */
using System;
using UnityEngine;

[Serializable]
public class Lufa : MonoBehaviour
{
public float Kont;
public float Kont2;
public float Kont3;
public Lufa() {
		this.Kont = 0;
		this.Kont2 = 0;
		this.Kont3 = 0;
	}
	
	
public virtual void Start() {
		
	}
	
	
public virtual void Update() {
		if(Organizer.Sterowanie>0){
			Kont3 =-20;
		}
		if(Organizer.Sterowanie<0){
			Kont3 =20;
		}
		// Restarts a 0.6 s local rotation tween each frame toward (Kont2, Kont, Kont3).
		iTween.RotateTo(gameObject,iTween.Hash("rotation",new Vector3(Kont2,Kont,Kont3),"time", 0.6f,"islocal",true));
		
		
	}
}
