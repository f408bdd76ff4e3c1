/*
 * Plays a puff on a UISprite each time a is set. On the first frame it copies pozycja's position
 * and the quaternion z of its local rotation, makes the sprite opaque and shrinks it to zero. It
 * then drifts upward, spins, fades and grows. When alpha reaches zero both flags clear, so setting
 * a again replays it.
 */
using UnityEngine;

public class chmurka : MonoBehaviour {
	
	public bool a;
    public bool aa;
    public Transform trans;
	public UISprite UISp;
	public float rand1;
	public float rand2;
	public float rand3;
	public Transform pozycja;
	// Initialization
	void Start () {
		trans = gameObject.transform;
		UISp = GetComponent(typeof(UISprite)) as UISprite;
		// The integer overload is used, so the spin is a whole number of degrees per second from
		// -40 to 39.
		rand1 = Random.Range(-40, 40);
		rand2 = Random.Range(0.03f, 0.19f);
		trans.localScale = Vector3.zero;
	}
	
	// Update is called once per frame
	void Update () {
			if (a == true)
            {

                if (aa == false)
                {
                    aa = true;                    
                    float z = pozycja.localRotation.z;
                    Quaternion rotation = trans.localRotation;
                    rotation.z = z;
                    trans.localRotation = rotation;		    
					trans.position = pozycja.position;
					trans.localScale = Vector3.zero;					
                    Color color1 = UISp.color;
	                color1.a=1;
	                UISp.color = color1;
				}
				trans.Translate(0, rand2 * Time.deltaTime, 0);
				trans.Rotate(0, 0, rand1 * Time.deltaTime);
	            float f = UISp.color.a;
                Color color;
                // Fades by a fixed 0.03 per frame, not per second, so from alpha 1 a puff lasts 34
                // frames.
                f -= 0.03f;
	            color=UISp.color;
	            color.a=f;
	            UISp.color=color;
				trans.localScale = Vector3.Lerp(trans.localScale, new Vector3(39, 29, 1) * 1.2f, 10* Time.deltaTime);
			}
            if (UISp.color.a <= 0)
            {
                a = false;
                aa = false;
                
                
            }
            


		} 
}
