/*
 * Each physics step turns this object about the z axis around the point radius. easyy ramps by 0.1
 * per step toward 1 or -1, following the sign of Organizer.Sterowanie. Reversing the input
 * restarts the ramp from zero.
 */
using UnityEngine;

public class kulka : MonoBehaviour {
	//robie jaki wektor
	public Quaternion rotation;
	public Vector3 radius = new Vector3(1,0 , 0);
	public float currentRotation;
	public float speed = 100;
	//robie zmienna na cel
    public Transform cel;
	public Transform trans;
	
	public float easyy;

	public bool a;
	public bool b;
	
	//robie odniesienie do wbudowanej komponentu transform
	public void  Awake () {
		trans = gameObject.transform;
		
		
	} 
	
	
	
	public void  FixedUpdate () {
		
		if(Organizer.Sterowanie>0 && easyy<1){
		 if(!a){
		    
		 a=true;
		 b=false;
		 easyy=0;
		 
		 
		 
		 
		 }
		 easyy=easyy+0.1f;
		}
		
		if(Organizer.Sterowanie<0 && easyy>-1){
		if(!b){
		  b=true;
		 a=false;
		 easyy=0;
		
		 }	
		 easyy=easyy-0.1f;
		}
		
		 if(Organizer.Sterowanie==0){
		  easyy=0;
		  
		  }
		  
		// At easyy 1 and speed 100 this gives -100 degrees per second.
		float speed2 = easyy*Time.deltaTime*speed*-1;
	
		 trans.RotateAround(radius, Vector3.forward, speed2);
		
		
	}
}
