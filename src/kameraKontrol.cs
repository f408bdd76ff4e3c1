/*
 * Keeps this object turned about z to follow the line from celCar to Planeta, and pulls it back to
 * x and y zero whenever it drifts off. It also runs shakes and short z-axis pushes through iTween.
 * Three flags link the coroutines: szaking suspends re-centring during a shake, poprawiam blocks a
 * new re-centre for five seconds, and wAnimacji makes overlapping out-and-back moves be ignored.
 */
using UnityEngine;
using System.Collections;

public class kameraKontrol : MonoBehaviour {
	public Transform celCar;
	public Transform Planeta;
	
	private Vector3 VectorCara;
	private Vector3 VectorPlanety;
	
	public Transform trans;
	
	public bool szaking;
	public bool poprawiam;
	public bool wAnimacji;
	 
	

  
	void Awake () {
        

	  trans = gameObject.transform;
	}

	void FixedUpdate () {
VectorCara = celCar.position;
VectorPlanety = Planeta.position;
 
	Quaternion rotation = Quaternion.LookRotation(VectorPlanety - VectorCara, Vector3.forward);
// Zeroing x and y keeps only the turn about z, and Quaternion.Lerp normalises what it returns.
rotation.x = 0;
rotation.y = 0;
 
// Blending by 20 times the step length closes much of the gap each physics step; at a 0.02 s step
// the factor is 0.4.
trans.rotation = Quaternion.Lerp(trans.rotation, rotation, Time.deltaTime * 20);
    
	}
    
	void  Update () {
        
		if (szaking == true) {
			return;
		}
		// && binds before ||, so this reads as x and y both exactly zero, or a correction already
		// running.
		if (trans.position.x == 0 && trans.position.y == 0 || poprawiam) {
			return;
		}
		
		StartCoroutine(popraw());										
    }
    
	
	IEnumerator popraw () {
		poprawiam=true;
		if(!szaking){
	    // This move is in world space over one second, unlike the other moves here, which are
	    // local.
	    iTween.MoveTo(gameObject, new Hashtable {
						{"x",0},      
						{"y",0},   
						{"time",1},
						{"islocal",false},					
						{"easetype","easeOutElastic"},
						}); 
		}
		// Holding poprawiam for five seconds lets at most one re-centre start per five seconds,
		// though the tween takes one.
		yield return new WaitForSeconds(5);
		poprawiam=false;
	}
	
	//SHAKE
	IEnumerator Shake () {
		szaking=true;
		iTween.ShakePosition(gameObject, new Hashtable { {"x", 0.05f}, {"y", 0.05f},{"z",0.05f} , {"time",1}});
		yield return new WaitForSeconds(1);
		szaking=false;
	}
	
	IEnumerator Shake2 () {
		szaking=true;
		iTween.ShakePosition(gameObject, new Hashtable { {"x", 0.04f}, {"y", 0.04f} ,{"z", 0.02f},{"time",0.7f}});
		yield return new WaitForSeconds(0.7f);
		szaking=false;
	}
	
	
	
	/////////////////
	// Wjazad do skarbca/////////
	IEnumerator InTo () {
		// Unlike the Out moves, this has no wAnimacji guard.
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",0.5f},				
						{"time",1.9f},
						{"islocal",true},					
						{"easetype","easeOutElastic"},
						}); 
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",0},				
						{"time",0.6f},
						{"islocal",true},					
						{"easetype","easeInOutQuad"},
						});	
	}
	
	//Wyjazd ze skarbca///////////
	IEnumerator OutTo () {
	// Each Out coroutine keeps wAnimacji set for its whole push and return, here 0.5 + 0.6 = 1.1
	// s, so calls during that time do nothing.
	if(!wAnimacji){	
		wAnimacji=true;
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",-0.7f}  ,		
						{"time",0.5f},
						{"islocal",true},					
						{"easetype","easeOutQuad"},
						}); 
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",0},				
						{"time",0.6f},
						{"islocal",true},					
						{"easetype","easeInOutQuad"},
						});	
		yield return new WaitForSeconds(0.6f);
		wAnimacji=false;
		}	
	}
	
	IEnumerator OutSpped () {
	if(!wAnimacji){	
		wAnimacji=true;
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",-0.5f}  ,		
						{"time",0.3f},
						{"islocal",true},					
						{"easetype","easeOutQuad"},
						}); 
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",0},			
						{"time",0.9f},
						{"islocal",true},					
						{"easetype","easeInOutQuad"},
						});	
		yield return new WaitForSeconds(0.9f);
		wAnimacji=false;			
		}	
	}
	
	IEnumerator OutTo2 () {
	if(!wAnimacji){	
		wAnimacji=true;
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",-1.5f}  ,		
						{"time",0.5f},
						{"islocal",true},					
						{"easetype","easeOutQuad"},
						}); 
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(gameObject, new Hashtable {
						{"z",0},				
						{"time",1.6f},
						{"islocal",true},					
						{"easetype","easeInOutQuad"},
						});	
		yield return new WaitForSeconds(1.6f);
		wAnimacji=false;
	}	
	}

	
	
	
	////////////////
	
	void Out () {
	iTween.MoveTo(gameObject, new Hashtable {
						{"x",0},         
						{"y",0},          
						{"z",-0.7f},        
						{"time",0.4f},
						{"islocal",true},					
						{"easetype","easeOutQuad"},
						}); 
	}
	
	void In () {
	    iTween.MoveTo(gameObject, new Hashtable {
						{"x",0},          
						{"y",0},          
						{"z",0},            
						{"time",1},
						{"islocal",true},					
						{"easetype","easeOutQuad"},
						}); 
	}
}
