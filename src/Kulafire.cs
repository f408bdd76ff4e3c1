/*
 * Pops in with an elastic scale and then absorbs hits from 40 points. Each "Ufo" contact spends 1
 * point and sends that object "Dostalem", "Boom" spends 0.1 and "Boom1" spends 4. At zero or below
 * it shrinks, spawns booMM under PanelCenter and destroys itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Kulafire : MonoBehaviour
{
public float naliczanie;
public bool zniszcz;
public Transform PanelC;
public bool a;
public GameObject booMM;
public Kulafire() {
		this.naliczanie = 40;
	}
	
	
public virtual void Start() {
		PanelC = GameObject.Find("PanelCenter").transform;
		transform.localScale = Vector3.zero;
		iTween.ScaleTo(gameObject,iTween.Hash("x",1,"y",1,"z",1,"time", 1, "islocal",true,"easetype","easeOutElastic"));
	}
	
	
public virtual void Update(){
		
		if(naliczanie<=0){
		 StartCoroutine(Zabij());
		
		
		
		}
	}
	
	
/// <summary>
/// Once the points run out, Update and OnTriggerEnter can both start this every frame, and the flag
/// a lets only the first run act.
/// </summary>
public virtual IEnumerator Zabij() {
		if(a==false){
		a= true;
		iTween.ScaleTo(gameObject,iTween.Hash("x",0,"y",0,"z",0,"time", 0.3f));
	yield return new WaitForSeconds(0.1f);
		GameObject wybuch = (GameObject)GameObject.Instantiate(booMM, new Vector3(transform.position.x, transform.position.y, -0.02f), transform.rotation);
		wybuch.transform.parent = PanelC;
		wybuch.transform.localScale = new Vector3(0, 0, 0);
		Destroy(gameObject);
		}
		
	}
public virtual void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag=="Ufo"){
			if(naliczanie>0){
				naliczanie-=1;
				if (other.gameObject.activeSelf){
				other.gameObject.SendMessage("Dostalem");
				}
				
			}
			if(naliczanie<=0){
				
				StartCoroutine(Zabij());
			}
			
		}else if(other.gameObject.tag=="Boom"){
			naliczanie-=0.1f;
				
			
		}else if(other.gameObject.tag=="Boom1"){
			naliczanie-=4;
				
			
		}
	}
}
