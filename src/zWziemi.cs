using UnityEngine;
using Chartboost;

[System.Serializable]
public class zWziemi : MonoBehaviour {
    public GameObject Zaslepka;
	public bool a1 = false;
    public GameObject part;
	public GameObject HolderKamera;
	//Dźwięk
	public AudioClip aduioBoom;
	public GameObject aidoSource;
	public void Start () {
	}//funkcja
	
public void Update () {
}
	
	public void OnTriggerEnter(Collider other)
	{
      if(other.gameObject.tag == "Boom")
      {
            // With zbroja set, blasts cost no life and this object survives.
            if( Organizer.zbroja == false)
            {
                // a1 prevents two overlapping blasts from taking two lives before Destroy
                // completes.
                if(a1 == false)
                {
	
				aidoSource.audio.clip = aduioBoom;
				aidoSource.audio.pitch = Random.Range (0.7f,1.3f);
				aidoSource.audio.volume = 1;
				aidoSource.audio.Play();

               a1 = true;
               Organizer.Life -= 1;//zmniejszenie życia w organizatorze
			   // InTo is sent before Shake, so the zoom is restored before the shake starts.
			   HolderKamera.SendMessage("InTo");//Powrót starej zmiennej zoomu
			   HolderKamera.SendMessage("Shake");//trzęsiona kamery
               Zaslepka.SetActive(true);//aktywacja zaślepki
			    Instantiate(part, transform.position, transform.rotation);//wybuch cząsteczkowy
               Destroy(gameObject);//niszczenie obiektu
                    
                    }
                }//jeżeli
      }//jeżeli
	}//funkcja wyliczająca kolizje
}//klasa
