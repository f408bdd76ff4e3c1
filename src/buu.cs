/*
 * Flies along its local x axis at two units per second and spends one point of naliczanie per
 * contact with a Ufo-tagged collider, sending Dostalem to that object while it is active. When the
 * points are gone, Zabij spawns the boo effect under PanelCenter and destroys this object.
 */
using UnityEngine;
using System.Collections;

public class buu : MonoBehaviour {
	
	public Transform trans; // Store transform component
    /// <summary>
    /// With the default of 5, the fifth contact takes it from 1 to 0, so that hit both delivers
    /// Dostalem and calls Zabij.
    /// </summary>
    public float naliczanie=5;
    public bool zniszcz;
    public GameObject boo;
	public Transform PanelC;
    public bool a;
	// Initialization
	void Start () {
		PanelC = GameObject.Find("PanelCenter").transform;
		trans = gameObject.transform;
	}

	// Update is called once per frame
	void Update () {
		trans.Translate(2 * Time.deltaTime, 0, 0, Space.Self);
	}
	
	void Zabij() {
        
        if (!a)
        {
            a = true;
            GameObject efekt = (GameObject)Instantiate(boo, new Vector3(transform.position.x, transform.position.y, -0.02f), transform.rotation);
            efekt.transform.parent = PanelC;
            // Parenting keeps the world scale, so the local scale is set back to 1 afterwards.
            efekt.transform.localScale = new Vector3 (1,1,1);
        
        }             
        Destroy(gameObject);
    }
	
	 void OnTriggerEnter(Collider other) 
    {
        if (other.gameObject.tag == "Ufo")
        {
            if (naliczanie > 0)
            {
                naliczanie -= 1;
                if (other.gameObject.activeSelf)
                {
                    other.gameObject.SendMessage("Dostalem");
                }
            }
            if (naliczanie <= 0)
            {
                Zabij();
            }
        }
    }
	
	IEnumerator Main () {
		yield return new WaitForSeconds(0.7f);
		Zabij();
	}
}
