using UnityEngine;

[System.Serializable]
public class ufo_m : MonoBehaviour {
	public Transform panelC;
    public GameObject UfoMale;
    public GameObject bomba;
    public Transform trans;
    public bool a1 = false;
    public bool a2 = false;
    public Ufo_maleM2 skyrpt;
    public bool aa = false;
    public bool wObszarze = false;
    public float speed = 0; 
    public float spped2 = 0;
    public GameObject kamyk1;
    public GameObject kamyk2;
    public GameObject kamyk3;
    public GameObject partikle1;
    public GameObject partikle2;
	public AudioClip audioUfoCrash;
	public AudioClip audioUfoCrash2;
	public GameObject source;
	public void Start () {
		source = GameObject.Find ("AudioSource2");
	//procedura która losujue kamyk, ustanawia obiekt za nazwe oraz robi wzrost organizatora trzech, ustawia losową rotację przypisuje transform obiektu, losowo ustawia wielkość obiektu i prędkość upadku
	 float losKamyk = Random.Range(1,4);
        if(losKamyk == 1) {kamyk1.SetActive(true);}
        if(losKamyk == 2) {kamyk2.SetActive(true);}
        if(losKamyk == 3) {kamyk3.SetActive(true);}
		name = "Ufo";
		Organizer3.LiczbaUfo += 1;
        trans = gameObject.transform;
        trans.localEulerAngles = new Vector3 (trans.localEulerAngles.x, trans.localEulerAngles.y, Random.Range (0, 360));
        panelC = GameObject.Find("PanelCenter").transform;
		var losSize = Random.Range (25, 70);
		trans.localScale = new Vector3 (losSize, losSize, 1);
		// Vertical drift in world units per second, either direction, wrapped in Update.
		speed = Random.Range (-0.212f, 0.212f);
	}
	
	public void Update () {
		trans.Translate(0,speed * Time.deltaTime,0, Space.World);//przenoszenie drona w osi Y
		//zawijanie pozycji drona w osi Y
	        if(trans.localPosition.y > 400 && Organizer3.Koniec == false)
	        {
	            var gora = trans.localPosition;
	            // Reappears at -380 rather than -400 so it does not trip the opposite check on the
	            // next frame.
	            gora.y = -380;
	            trans.localPosition = gora;
	        }
	        if(trans.localPosition.y < -400 && Organizer3.Koniec == false)
	        {
	            var dol = trans.localPosition;
	            dol.y = 380;
	            trans.localPosition = dol;
	        }
	}
	
	 public void Dostalem()
	 {//funckja zestrzelenia Ufo
		float odl = Vector3.Distance(trans.position, Vector3.zero);//obliczanie odległości obiektu od centrum 

		    if(a1 == false)
            {//jeżeli dane Ufo nie zostało zestrzelone
			// Int range excludes 3, so losowanie is 1 or 2 and one of the two crash sounds always
			// plays.
			var losowanie = Random.Range (1, 3);//losowanie dźwięku wybuchu drona
			if(losowanie == 1)
			{
				source.audio.clip = audioUfoCrash;//ustaw zresowany dźwięk
				source.audio.pitch = Random.Range (0.7f,1.1f);//ustaw szybkość odtwarzania
				source.audio.volume = 1;//Ustaw głośność odtwarzania
				source.audio.Play();//odtwórz dźwięk
			}
			if(losowanie == 2)
			{
				source.audio.clip = audioUfoCrash2;//ustaw zresowany dźwięk
				source.audio.pitch = Random.Range (0.7f,1.1f);//ustaw szybkość odtwarzania
				source.audio.volume = 1;//Ustaw głośność odtwarzania
				source.audio.Play();//odtwórz dźwięk
			}
		if(Organizer3.LiczbaPartikli < 30)
        {
            //sprawdza ile partikli jest na ekranie jezeli jest ich za dużo nie dodaje nowych partikli
            //wypuszczanie partikli
    		                    Organizer3.LiczbaPartikli += 1;
    		                    Instantiate(partikle1, trans.position, trans.rotation);
        }
        if(Organizer3.LiczbaPartikli < 30)
        {
            //sprawdza ile partikli jest na ekranie jezeli jest ich za dużo nie dodaje nowych partikli
            //wypuszczanie partikli
    		    Organizer3.LiczbaPartikli += 1;
    		    Instantiate(partikle2, trans.position, trans.rotation);
        }
			// Set before spawning so any re-entry during this call cannot split the drone again.
			a1 = true;
			//procedura tworzenia nowych obiektów niedużych ufo dodatkowych, które powstają na miejscu rozbicia dużego drona, stają się dziećmi PanelCenter i zostają oznaczone jako stworzone
            GameObject po;
		   // Six smaller drones are spawned at up to 0.1 units apart, parented to PanelCenter with
		   // unit local scale, and marked Stworzony.
		   po = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po.transform.parent = panelC;
            po.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
            GameObject po2;
		    po2 = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po2.transform.parent = panelC;
            po2.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po2.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po2.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
            GameObject po3;
		    po3 = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po3.transform.parent = panelC;
            po3.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po3.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po3.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
            GameObject po4;
		    po4 = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po4.transform.parent = panelC;
            po4.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po4.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po4.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
            GameObject po5;
		    po5 = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po5.transform.parent = panelC;
            po5.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po5.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po5.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
            GameObject po6;
		    po6 = (GameObject) Instantiate (UfoMale, new Vector3(trans.position.x , trans.position.y , trans.position.z), trans.rotation);
            po6.transform.parent = panelC;
            po6.transform.position = new Vector3(trans.position.x + Random.Range(-0.1f,0.1f), trans.position.y  + Random.Range(-0.1f, 0.1f), trans.position.z );
            po6.transform.localScale = new Vector3(1,1,1); 
            skyrpt = po6.GetComponent(typeof(Ufo_maleM2))as Ufo_maleM2; 
            skyrpt.Stworzony = true;
		//zmniejszenie liczby dronów w grze
			Organizer3.LiczbaUfo -= 1;
			Destroy (gameObject);//Zniszcz dron
		
		}
		
	}//funckcja
	
	public void OnTriggerEnter(Collider other)
	{//zbieranie informacji od obiektów z którymi wchodzi się w interakcje
		if(other.gameObject.tag == "Pocisk1" || other.gameObject.tag == "Boom1"||other.gameObject.tag == "Pocisk2" ||other.gameObject.tag == "Boom2")
        {//jeżeli dany obiekt zbiera informację o dotknięciu Pocisku lub Wybuchu
			if(a2 == false)
			{
				// Hits only split the drone while it is within 1.2 units vertically of the centre;
				// a2 then blocks further hits.
				if(trans.position.y > -1.2f)
				{
					if(trans.position.y < 1.2f)
					{
						a2 = true;
		    		Dostalem();//Wyślij informacje że dron został trafiony
					}
				}
			}
                   // The bullet is destroyed and counted even when the drone is outside the hit
                   // band.
                   if(other.gameObject.tag == "Pocisk1")//Jeżeli to pocisk
			   			{
							OrganizerM1.BezPudla ++;//zlicz trafienie
		            		Destroy(other.gameObject);//Niszcz pocisk
						}
					else if(other.gameObject.tag == "Pocisk2")
						{
						OrganizerM2.BezPudla ++;//zlicz trafienie
		            	Destroy(other.gameObject);//Niszcz pocisk
						}	
                  
        }//if
	}//funckja
}//klasa
