/*
 * Swings this object around mojaPlanetka at 30 degrees per second. It reverses direction as its z
 * angle enters 70 to 100 or 200 to 300 degrees, and sets dzialko's z angle to 70 or 110 to match.
 * Movement halts while stopp is set or Organizer3.Koniec holds.
 */
using UnityEngine;
using System.Collections;

public class dzialko1Skrypt : MonoBehaviour {
	
	public Transform trans;
	public Transform mojaPlanetka;
	public Vector3 pos;
	private int kierunek = 30;  
	public Transform dzialko;
	public bool stopp;
	// Initialization
	void Awake () {
		trans = gameObject.transform;
		pos = mojaPlanetka.transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		if(trans.localEulerAngles.z>70) {
			if(trans.localEulerAngles.z<100){
            kierunek=-30;
                    Vector3 newPos = dzialko.localEulerAngles;
                    newPos.z = 70;
                    dzialko.localEulerAngles = newPos;
		}}
		if(trans.localEulerAngles.z<300) {
			if(trans.localEulerAngles.z>200){
				kierunek=30;				
                    Vector3 newPos2 = dzialko.localEulerAngles;
                    newPos2.z = 110;
                    dzialko.localEulerAngles = newPos2;
		}}

		if(!stopp && !Organizer3.Koniec) {
		trans.RotateAround(mojaPlanetka.position, Vector3.forward, kierunek * Time.deltaTime);
		}
		// Each frame with stopp set starts another pauza, and the earliest one clears stopp about
		// a second later.
		if(stopp==true) StartCoroutine(pauza());
	}
	
	IEnumerator pauza () {
		yield return new WaitForSeconds(1);
		stopp=false;
	}
}
