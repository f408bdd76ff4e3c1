using UnityEngine;
using System.Collections;

[System.Serializable]
public class ufo_dodatkowyM2 : MonoBehaviour {
	public 	Vector3 pozycja;
    public Vector3 pozycjaUfo;
	public bool zronionr= false;
	public bool a;
	public Vector3 Planeta;
    private float speed = 0.99f;
	public void Awake () {
		Planeta = Vector3.zero;
	}
	public IEnumerator Start ()
    {
        
		//obliczenie odlłegłości obiektu od centrum układu współrzędnych
        float odleg = Vector3.Distance(transform.position, Vector3.zero);
        //obliczenie kierunku wektora obiektu
        Vector3 nowyWektor = transform.position - Planeta;
        nowyWektor = nowyWektor.normalized;


                //przypisanie punktu, od którego obiekt zostaje odepchnięty
            if(odleg > 0.7f)
            {
                // Explosion origin sits 0.6 units out along the planet-to-object direction, or
                // 0.01 when the object is within 0.7 units, so it stays on the planet side.
                pozycja = Planeta + 0.6f * nowyWektor;
            }
            else 
            {
                pozycja = Planeta + 0.01f * nowyWektor;
                
            }
            
            
            Vector3 nowaPozycja;
		//włączenie obliczania ciała sztywnego
        rigidbody.isKinematic = false;
        rigidbody.useGravity = false;

        float sila = Random.Range(5,60);//losowanie siły z jaką wyrzucany jest obiekt
        // Radius 2 limits the push to objects within 2 units of pozycja.
        rigidbody.AddExplosionForce(sila, pozycja, 2);//siła wyrzutu

        // a stays false for 0.6 s so the near-zero velocity at launch does not hand control over
        // immediately.
        yield return new WaitForSeconds(0.6f);
        a = true;
        // Fallback: after 3.6 s in total the handover happens even if the object never slowed
        // below 0.1.
        yield return new WaitForSeconds(3);
        if(zronionr == false)
        {
         zronionr = true;
         Ufo_maleM2 skrypt2 = GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2;
         ufo_dodatkowyM2 skrypt1 = GetComponent(typeof(ufo_dodatkowyM2))as ufo_dodatkowyM2;
         rigidbody.isKinematic = true;  
         skrypt2.enabled = true;
         skrypt1.enabled = false;  

        }
        
	}
	
     public void Update()
     {
	//wytłumianie pędu obiektu
	rigidbody.velocity = rigidbody.velocity * speed; //zmniejszenie pędu
         if(zronionr == false)
         {
             // Damping factor shrinks from 0.99 to about 0.88 by 0.01 per frame, so the drift
             // slows faster over time.
             if(speed > 0.88f){speed -= 0.01f;}
                //jeżeli velocity obiektu spadnie poniżej 0.1 po upływie 0.6 sekundy od wyrzutu
                    if(rigidbody.velocity.magnitude < 0.1f && a)
                    {
                        //Znajdź skrypt Ufo_maleM2 dla danego obiektu
                        Ufo_maleM2 skrypt2 = GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2;
                        //znajdź skrypt ufo_dodatkowyM2 dla danego obiektu
                        ufo_dodatkowyM2 skrypt1 = GetComponent(typeof(ufo_dodatkowyM2))as ufo_dodatkowyM2;
                        //wyłącz obliczanie ciała sztywnego
                        rigidbody.isKinematic = true;  
                        zronionr = true;               //oznacz obiekt jako wyzwolony 
                        skrypt2.enabled = true;        //włacz skrypt Ufo_maleM2 
                        skrypt1.enabled = false;       //wyłącz skrypt wyzwolenia obiektu
                    }
         }
    }
}
