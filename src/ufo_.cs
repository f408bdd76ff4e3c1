using UnityEngine;
using Chartboost;

[System.Serializable]
public class ufo_ : MonoBehaviour {
	public float speed = 30;
    public float spped2;
    public Transform panelC;
	public bool a1 = false;
    public bool a2 = false;
		public Transform trans;
    public GameObject UfoMale;
    public Ufo_male skyrpt;
    public float sppedPrzyblizania;
    public GameObject bomba;
    private int randoml;
    public bool wObszarze = false;
    public float speed3 = 0;
    public GameObject Kamyk1;
    public GameObject Kamyk2;
    public GameObject Kamyk3;
    public GameObject OrganizerO;
	private bool aa = false;
    public GameObject particle;
    public GameObject particle2;
    public float speedDol;
	public bool g;
    
    public bool magnebat;
    public Vector3 boomPozycja;
    
    public void Start () {
        // Resets the shared closest-distance tracker each time a drone starts; Update then lowers
        // it to the nearest drone's distance.
        Organizer.GlobalOdlegosc = 100;
        OrganizerO = GameObject.Find("Organizer");
        // Random.Range(int,int) excludes the max, so the roll is 1, 2 or 3 and exactly one of the
        // three Kamyk objects is activated.
        float losKamyk = Random.Range(1,4);
        if(losKamyk == 1) {Kamyk1.SetActive(true);}
        if(losKamyk == 2) {Kamyk2.SetActive(true);}
        if(losKamyk == 3) {Kamyk3.SetActive(true);}
    name = "ufo"; //Ustawienie nazwy obiektu
	Organizer.LiczbaUfo += 1;
    randoml = Random.Range(10,100);
    trans = gameObject.transform; //przypisanie transform
	var losSize = Random.Range (65, 120); //Przypisanie losowej wielkości obiektu w zakresie od do
	trans.localScale = new Vector3 (losSize, losSize, 1); //ustawienie losowej wielkości na obiekcie
	// Target angular speed in degrees per second; spped2 eases toward it by 0.1 per frame, so the
	// orbit speed changes gradually instead of jumping.
	speed = Random.Range (-10.1f, 10.1f); //prędkość ufo zmienia się w sposób losowy -10,1 +10,1
	trans.localEulerAngles = new Vector3 (trans.localEulerAngles.x, trans.localEulerAngles.y, Random.Range (0, 360));//losowe ustawienie rotacji obiektu
    panelC = GameObject.Find("PanelCenter").transform;
	}
	
	public void Update () {
	if(!magnebat){

		float odl = Vector3.Distance(trans.position, Vector3.zero);//obliczanie odległości obiektu od centrum
        sppedPrzyblizania = Organizer.SpeedP;//dostęp do szybkości przybliżania
		// Steps by a fixed 0.1, so spped2 can overshoot and alternate around speed by up to 0.1
		// rather than settle exactly on it.
		if (spped2 > speed) {spped2 -= 0.1f;}
        if (spped2 < speed) {spped2 += 0.1f;}
        
        if(wObszarze == false)
        {
			
    		trans.RotateAround (Vector3.zero,new Vector3 (0, 0, 1), spped2 * Time.deltaTime);//rotacja elementów wokół centrum
    		if(odl < Organizer.GlobalOdlegosc) {Organizer.GlobalOdlegosc = odl;}
    		// A negative approach speed pushes the drone outward, damped by 1/(odl*4), so distant
    		// drones move away more slowly.
    		if(sppedPrzyblizania < 0)
            {trans.position -= trans.position * sppedPrzyblizania/(odl*4) * Time.deltaTime;}
            else
            {
                int os;
                // Inside 1.6 units the pull is halved, e.g. at odl 2 the factor is speed*2*2, at
                // odl 1.5 it is speed*1.5*1.
                if(odl <= 1.6f){os = 1;} else{os = 2;}
                trans.position -= trans.position * sppedPrzyblizania * odl * os * Time.deltaTime;

            }  
    		}    
            else 
            {
                // Once inside the "Obszar" trigger the drone stops orbiting and falls straight in,
                // accelerating to a rate of 1 times its position per second.
                if(speed3 < 1) {speed3 += 0.1f;}
                trans.position -= trans.position * speed3 * Time.deltaTime;
            }
        // Extra outward push while a new level starts; skipped within 0.3 units so the 1/(odl*40)
        // term cannot blow up near the centre.
        if (Organizer.NowyLewel && odl > 0.3f) {trans.position += trans.position * Organizer.silaOddalnia/(odl*40) *Time.deltaTime;}
    float nowarota = trans.localEulerAngles.z + randoml * Time.deltaTime;
	var katy = trans.localEulerAngles;
	katy.z = nowarota;
    trans.localEulerAngles = katy;
		}
		else {DotknietyPrzezMagnez();}
	}
	
	public void DotknietyPrzezMagnez()
	{
		float dystans = Vector3.Distance (trans.position, boomPozycja);	
		// The stop radius is re-rolled every frame, so the drone halts somewhere between 0.02 and
		// 0.21 units from the blast point.
		float selektor = Random.Range(0.02f, 0.21f);
		if(dystans > selektor)
		{trans.position = Vector3.Lerp(trans.position, boomPozycja, 4 * Time.deltaTime);}
		else {magnebat = false;}
	}
	
	 public void Dostalem()
	{//funckja zestrzelenia Ufo
		float odl = Vector3.Distance(trans.position, Vector3.zero);//obliczanie odległości obiektu od centrum 

		    // a1 guards against a second hit in the same frame spawning particles twice and
		    // decrementing LiczbaUfo twice.
		    if(a1 == false)
            {//jeżeli dane Ufo nie zostało zestrzelone
                a1 = true;
                if(Organizer.LiczbaPartikli < 30)
                {
                    //sprawdza ile partikli jest na ekranie jezeli jest ich za dużo nie dodaje nowych partikli
                    //wypuszczanie partikli
    		                Organizer.LiczbaPartikli += 1;
    		                Instantiate(particle, trans.position, trans.rotation);
                }
                // Checked again after the first increment, so at 29 particles only particle is
                // spawned and particle2 is skipped.
                if(Organizer.LiczbaPartikli < 30)
                {
                //sprawdza ile partikli jest na ekranie jezeli jest ich za dużo nie dodaje nowych partikli
    		    //wypuszczanie partikli
    		    Organizer.LiczbaPartikli += 1;
    		    Instantiate(particle2, trans.position, trans.rotation); 
                }

    		    OrganizerO.SendMessage("SpamowanieUfo", trans.position);
    			Organizer.LiczbaUfo -= 1;
    		    Destroy (gameObject);
    		
            }
    		
	}

	public void OnTriggerEnter(Collider other)
	{//zbieranie informacji od obiektów z którymi wchodzi się w interakcje
		if(other.gameObject.tag == "Pocisk" ||other.gameObject.tag == "Boom")
        {//jeżeli dany obiekt zbiera informację o dotknięciu Pocisku lub Wybuchu
		    if(other.gameObject.tag == "Pocisk")//Jeżeli to pocisk
            {
				Organizer.BezPudla ++;
		        Destroy(other.gameObject);//Niszcz pocisk
            }
		    Dostalem();//Wyślij informacje że dron został trafiony
                   
        }
        else if(other.gameObject.tag == "DoZiemi")
        {//jeżeli dron wchodzi w interakcje z ziemią
			// aa makes the ground impact count once even if several ground triggers are entered
			// before Destroy takes effect.
			if(aa == false)
			{aa = true;
                Organizer.BezPudla = 0;
                Organizer.BezPudlaReset = true;
                //utworzenie wybuchu podczas zabicia Ufo przez ziemie
    		    GameObject boomA = (GameObject) Instantiate (bomba, trans.position, trans.rotation);
    		    boomA.transform.parent = panelC;
                boomA.transform.position = trans.position;
                //zmniejszenie liczby dronów w grze
                if(a2 == false)
                {
				a2 = true;
                    Organizer.LiczbaUfo -= 1;
                } 		
                //Niszczy obiekt

			Destroy(gameObject);}
        }
        else if(other.gameObject.name == "Obszar")
        {
            wObszarze = true;
        }
		// Not in the else chain, so a "Magnezo" trigger is handled independently of the tag checks
		// above.
		if(other.gameObject.tag == "Magnezo"){
			magnebat = true;
		     boomPozycja = Organizer.BoomPozycja2;
		}
	}
}
