using UnityEngine;
using System.Collections;
[System.Serializable]
public class skarby2 :MonoBehaviour{
//ZMIENNA KLAS W KTORJ MAM LICZÅ
public float KasaDoOdjecia;
//ZMIENNA KLAS W KTORJ MAM LICZÅ prZELICZ
public float KasaDoPrzeliczenia;
//PIENIÄDZE DO WYLICZENIA KOSZTU
[System.NonSerialized]
public static float KasaWynik;
//MOJA NOWA KASA DO WYLICZANIA KOSZTU
public float MojaKasa;
//TWOJA KASA DO POROWNANIA
public float SprawdzamKase;
public GameObject[] DJedynki;
public GameObject[] DPiedziesiatki;
public GameObject[] DTysiace;
public float jedynka;
public float piedziesiatka;
public float tysiak;
public bool a;
public bool a2;
public bool b;
public bool b4;
public bool b5;
public bool przliczanieWyniku;
public float MojeTys;
public float MojePiec;
public float MojeJed;
public Transform Spawner;
public AudioClip AudioDzwiek;
public GameObject AudioSorceMoj;
public float dzwiekFloat;
public bool przeliczanieZakonczone;
public float mojaKasa;


public virtual System.Collections.IEnumerator WezwanieDoPrzelcizenia(){
if(Master.PodStrona !=2)b5 =false;
// WaitForSeconds(0) only yields until the next frame before both flags are cleared.
if(b4 && b5 !=true){b5=true;b4=false;yield return new WaitForSeconds(0);a2=false;b= false;}
		// Adding and removing use separate flags (a2 and b), so a one second wait on one side does
		// not block the other. SprawdzamKase is set to match the balance before the wait, so the
		// next call finds nothing new to add.
		if (SprawdzamKase != Master.Kasa && SprawdzamKase<Master.Kasa && a2 !=true) {a2=true;
			var kasadoDodania = Master.Kasa - SprawdzamKase;
			WydawanieKasy(kasadoDodania);
			SprawdzamKase += kasadoDodania;
			yield return new WaitForSeconds(1);
			a2=false;
		}
		
		if (SprawdzamKase != Master.Kasa && SprawdzamKase>Master.Kasa && b !=true && Master.Kasa>=0 ) {b=true;
			var kasadoOdejmowania=SprawdzamKase-Master.Kasa;
			if(kasadoOdejmowania>=0 )OdejmowanieKasy(kasadoOdejmowania);
			SprawdzamKase -= kasadoOdejmowania;
			yield return new WaitForSeconds(1);
			b = false;
		}
}

// Use this for initialization
//POCZÄTEK PROGRAMU
public virtual void Awake(){

// Blocks are found by tag, and their array order decides which slots fill and empty first.
DJedynki = GameObject.FindGameObjectsWithTag("Jedynki");
DPiedziesiatki = GameObject.FindGameObjectsWithTag("Piedziesiatki");
DTysiace = GameObject.FindGameObjectsWithTag("Tysiace");
// Every block starts hidden, so the number of active blocks always stands for the amount on
// screen.
for (var x = 0; x <= DJedynki.Length-1; x++){
DJedynki[x].SetActive(false);
}
for (var y = 0; y <= DPiedziesiatki.Length-1; y++){
DPiedziesiatki[y].SetActive(false);
}
for (var m = 0; m <= DTysiace.Length-1; m++){
DTysiace[m].SetActive(false);
}
}
public virtual void Start()
{
// The display starts at zero, so the first check adds the whole balance as blocks.
SprawdzamKase = 0;
przliczanieWyniku = true;
}
//ODEJMOWANIE KASY
public virtual void OdejmowanieKasy(float kasa)
{

// This uses the same split as WydawanieKasy, e.g. 1120 removes 1 thousand, 2 fifties and 20 ones.
var tys=kasa/1000;
tysiak = Mathf.Floor(tys);
var reszta = kasa-tysiak*1000;
var piedz=reszta/50;
piedziesiatka = Mathf.Floor(piedz);
var reszta2=reszta-piedziesiatka*50;
jedynka= reszta2;
if(tysiak>0)OdejmowanieTysiecy2(tysiak);
if(piedziesiatka>0)OdejmowaniePiedziesiatek2(piedziesiatka);
if(jedynka>0)OdejmowanieJedynek2(jedynka);
}

/// <summary>
/// This counts inactive ones, the free slots. When at least 50 are free, one fifty is removed per
/// whole group of 50 and 50 ones are switched on for each fifty really removed, e.g. 120 free with
/// one fifty shown removes that fifty and gives 50 ones.
/// </summary>
public virtual void SprawdzCzyMamTyleJedynek2()
{
MojeJed = 0;
for (var m = 0; m <= DJedynki.Length-1; m++)
{

if (DJedynki[m].activeSelf == false)
{
MojeJed += 1;
}
}
// RUCH WYDAJACEGO KASE
if(MojeJed>=50){
print("MojeJed"+MojeJed);
var obliczeneJed = MojeJed / 50;
var obliczeneJedz = Mathf.Floor(obliczeneJed);
// ODEJMIJ ODPOWIENIA ILOSC KOLOCKOW
var odejtoteJed = OdejmowaniePiedziesiatek1(obliczeneJedz) * 50;
// WYDAJ ODPOWIDNIA ILOSC KLOCKOW
DodawanieJedynek2(odejtoteJed);
}
}

//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void DodawanieJedynek2(float iloscJedynek)
{
float wydaneJed = 0;

if(Master.Kasa >0 ){

for (var x = 0; x <= DJedynki.Length-1; x++)
{
print("dziala?"+x);
if (DJedynki[x].activeSelf == false && wydaneJed<iloscJedynek)
{
wydaneJed += 1;
DJedynki[x].SetActive(true);
}
}
}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual float OdejmowaniePiedziesiatek1(float iloscPiedz)
{
float odejmowanePiedz = 0;
var x = 0;
print("iloscOdejmowanych"+iloscPiedz);
for (x = 0; x <= DPiedziesiatki.Length-1; x++)
{
SprawdzCzyMamTylePiec2();
if (DPiedziesiatki[x].activeSelf && odejmowanePiedz<iloscPiedz)
{
odejmowanePiedz += 1;
DPiedziesiatki[x].SetActive(false);
// Each removed block reports its position so Master can play the explosion there.
Master.miejsceEkspolozji=DPiedziesiatki[x].transform.position;
Master.Boom=true;
}
}
return odejmowanePiedz;
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowanieJedynek2(float iloscJedynek)
{
float odejmowanePiedz = 0;
var x = 0;
SprawdzCzyMamTyleJedynek2();
for (x = 0; x <= DJedynki.Length-1; x++)
{
	if (DJedynki[x].activeSelf && odejmowanePiedz<iloscJedynek)
	{
	odejmowanePiedz += 1;
	DJedynki[x].SetActive(false);
	SprawdzCzyMamTyleJedynek2();
	Master.miejsceEkspolozji=DJedynki[x].transform.position;
	Master.Boom=true;
	}
}
}

/// <summary>
/// This counts inactive fifties. When at least 20 are free, one thousand is removed for each group
/// of 20, and 20 fifties are switched on for each thousand really removed.
/// </summary>
public virtual void SprawdzCzyMamTylePiec2()
{
MojePiec = 0;
for (var x = 0; x <= DPiedziesiatki.Length-1; x++)
{

	if (DPiedziesiatki[x].activeSelf == false)
	{
	MojePiec += 1;
	}
}
// WYMIANA KLOCKOW GDY JEST 20 50-KOW
if(MojePiec>=20){
	var obliczenueTYS = MojePiec / 20;
	var obliczeneTysz = Mathf.Floor(obliczenueTYS);
	var odejteTysiace = OdejmowanieTysiecy1(obliczeneTysz) * 20;
	DodawaniePiedziesiatek2(odejteTysiace);
}
}

//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual float OdejmowanieTysiecy1(float iloscPiedz)
{
float odejmowanePiedz = 0;
var x = 0;
print("iloscOdejmowanych"+iloscPiedz);
for (x = 0; x <= DTysiace.Length-1; x++)
{
if (DTysiace[x].activeSelf && odejmowanePiedz<iloscPiedz)
{
odejmowanePiedz += 1;
DTysiace[x].SetActive(false);
Master.miejsceEkspolozji=DTysiace[x].transform.position;
Master.Boom=true;
}
}
return odejmowanePiedz;
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void DodawaniePiedziesiatek2(float iloscJedynek)
{
	// Fifties are only handed out here for thousands that were really removed.
	if(iloscJedynek>0 ){
	float wydaneJed = 0;
	for (var x = 0; x <= DPiedziesiatki.Length-1; x++)
	{
	print("dziala?"+x);
		if (DPiedziesiatki[x].activeSelf == false && wydaneJed<iloscJedynek)
		{
		wydaneJed += 1;
		DPiedziesiatki[x].SetActive(true);
		}
	}
	}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowaniePiedziesiatek2(float iloscPiedz)
{
float odejmowanePiedz = 0;
var x = 0;
print("lllllllllllllllll"+iloscPiedz+"");
SprawdzCzyMamTylePiec2();
for (x = 0; x <= DPiedziesiatki.Length-1; x++)
{
if (DPiedziesiatki[x].activeSelf && odejmowanePiedz<iloscPiedz)
{
print("lllllllllllllllll");
odejmowanePiedz += 1;
DPiedziesiatki[x].SetActive(false);
SprawdzCzyMamTylePiec2();

}
}
}

//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowanieTysiecy2(float iloscTys)
{
float odejmowaneTys = 0;
var x = 0;
for (x = 0; x <= DTysiace.Length-1; x++)
{


	if (DTysiace[x].activeSelf && odejmowaneTys<iloscTys)
	{
	odejmowaneTys += 1;
	DTysiace[x].SetActive(false);
	}
}
}



public virtual void WydawanieKasy(float kasa)
{

// The amount is split greedily into thousands, fifties and ones, e.g. 2375 gives 2 thousands, 7
// fifties and 25 ones.
var tys=kasa/1000;
tysiak = Mathf.Floor(tys);
var reszta = kasa-tysiak*1000;
var piedz=reszta/50;
piedziesiatka = Mathf.Floor(piedz);
var reszta2=reszta-piedziesiatka*50;
jedynka= reszta2;

// The three coroutines run at the same time, so the block types fill up side by side rather than
// one after another.
StartCoroutine(WydawanieTysiecy(tysiak)); 
StartCoroutine(WydawaniePiedziesiatek(piedziesiatka)); 
StartCoroutine(WydawanieJedynek(jedynka));
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void SprawdzCzyMamTylePiec(){
MojePiec = 0;
for (var x = 0; x <= DPiedziesiatki.Length-1; x++)
{

if (DPiedziesiatki[x].activeSelf)
{
MojePiec += 1;
}
}
if(MojePiec==20){
StartCoroutine(WydawanieTysiecy(1));
OdejmowaniePiedziesiatek(20);
}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void SprawdzCzyMamTyleJedynek()
{
MojeJed = 0;
for (var m = 0; m <= DJedynki.Length-1; m++)
{

if (DJedynki[m].activeSelf)
{
MojeJed += 1;
}
}
// RUCH WYDAJACEGO KASE
if(MojeJed>=50){
var obliczeneJed = MojeJed / 50;
var obliczeneJedz = Mathf.Floor(obliczeneJed);
var odejtoteJed = obliczeneJedz * 50;
OdejmowanieJedynek(odejtoteJed);
StartCoroutine(WydawaniePiedziesiatek(obliczeneJedz));
}
}

//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowanieTysiecy(float iloscTys)
{
float odejmowaneTys = 0;
var x = 0;
for (x = 0; x <= DTysiace.Length-1; x++)
{


	if (DTysiace[x].activeSelf && odejmowaneTys<iloscTys)
	{
	odejmowaneTys += 1;
	DTysiace[x].SetActive(false);
	}
}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowaniePiedziesiatek(float iloscPiedz)
{
float odejmowanePiedz = 0;
var x = 0;
print("iloscOdejmowanych"+iloscPiedz);
for (x = 0; x <= DPiedziesiatki.Length-1; x++)
{
if (DPiedziesiatki[x].activeSelf && odejmowanePiedz<iloscPiedz)
{
odejmowanePiedz += 1;
DPiedziesiatki[x].SetActive(false);

}
}
}

//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual void OdejmowanieJedynek(float iloscJedynek)
{
float odejmowanePiedz = 0;
var x = 0;
for (x = 0; x <= DJedynki.Length-1; x++)
{
if (DJedynki[x].activeSelf && odejmowanePiedz<iloscJedynek)
{
odejmowanePiedz += 1;
DJedynki[x].SetActive(false);
}
}
}





//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual System.Collections.IEnumerator WydawanieTysiecy(float iloscTys)
{
	float wydaneTys = 0;
	for (var x = 0; x <= DTysiace.Length-1; x++)
	{
	// The wait comes before each slot is checked, so blocks appear one per step instead of all in
	// a single frame.
	yield return new WaitForSeconds(0.005f);
		if (DTysiace[x].activeSelf == false && wydaneTys<iloscTys && iloscTys !=0)
		{
		wydaneTys += 1;
		DTysiace[x].SetActive(true);
		}
	}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual System.Collections.IEnumerator WydawaniePiedziesiatek(float iloscPiedz)
{
float wydanePiedz =0;
if(iloscPiedz!=0)
while (wydanePiedz<=iloscPiedz-1)
{
	
	for (var x = 0; x <= DPiedziesiatki.Length-1; x++)
	{
	yield return new WaitForSeconds(0.001f);
		if (DPiedziesiatki[x].activeSelf == false && wydanePiedz<iloscPiedz && iloscPiedz !=0)
		{
		wydanePiedz += 1;
		DPiedziesiatki[x].SetActive(true);
		SprawdzCzyMamTylePiec();
		}
		
	}
}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual System.Collections.IEnumerator WydawanieJedynek(float iloscJedynek)
{
float wydaneJed =0;
if(iloscJedynek!=0)
while (wydaneJed<=iloscJedynek-1)
{

	for (var x = 0; x <= DJedynki.Length-1; x++)
	{
	// Ones are exchanged for fifties before each step, which frees slots for the rest of the
	// amount.
	SprawdzCzyMamTyleJedynek();
	yield return new WaitForSeconds(0.001f);
		if (DJedynki[x].activeSelf == false && wydaneJed<iloscJedynek && iloscJedynek!=0) {
			wydaneJed += 1;
			DJedynki[x].SetActive(true);
			
		}
	}

}
}

public virtual void WydanaKasas(){
}

public virtual void Odejmowanie(){
// This only runs while b is set, and it clears b first so the same amount is not taken twice.
if (b) {
			b = false;
OdejmowanieKasy(KasaDoOdjecia);
MojaKasa = MojaKasa - KasaDoOdjecia;
}
}
//KASY DODANIE LICZENIE WYNIKU---
public virtual System.Collections.IEnumerator WydawanieKasyWyniku(float kasa)
{
//KASA DO DODANIA-------------------
var tys=kasa/1000;
tysiak = Mathf.Floor(tys);
var reszta = kasa-tysiak*1000;
var piedz=reszta/50;
piedziesiatka = Mathf.Floor(piedz);
var reszta2=reszta-piedziesiatka*50;
jedynka= reszta2;
				StartCoroutine(WydawanieTysiecy000(tysiak));
// The pauses stagger the final count: thousands first, fifties after 0.2 s, then ones after
// another 0.6 s.
if(piedziesiatka>0){yield return new WaitForSeconds(0.2f);StartCoroutine(WydawaniePiedziesiatek000(piedziesiatka));yield return new WaitForSeconds(0.6f);}
				StartCoroutine(WydawanieJedynek000(jedynka));
}
//WYDAWANIE KASY PRZEZ STOS NA KONCU STRONY_-----
public virtual System.Collections.IEnumerator WydawanieTysiecy000(float iloscTys)
{
	float wydaneTys = 0;
	for (var x = 0; x <= DTysiace.Length-1; x++)
	{
	yield return new WaitForSeconds(0.06f);
		if (DTysiace[x].activeSelf == false && iloscTys>=wydaneTys+1 && iloscTys!=0) {
			AudioSorceMoj.audio.clip = AudioDzwiek; //Assigning the sound to the Audio Source
					// The pitch rises with each block counted, e.g. after 25 blocks it is 1 +
					// 25/50 = 1.5.
					AudioSorceMoj.audio.pitch = 1+dzwiekFloat/50;
					AudioSorceMoj.audio.Play(); //Playing the sound
					dzwiekFloat+=1;
		wydaneTys += 1;
		DTysiace[x].SetActive(true);
		// Blocks from the final count are placed at the Spawner, so the stack appears to pour out
		// from one point.
		DTysiace[x].transform.position=Spawner.position;
		// Each shown block moves the same value from KasaWynik to Master.Kasa and also raises
		// SprawdzamKase. This keeps the display equal to the balance, so WezwanieDoPrzelcizenia
		// does not add the same blocks again.
		if(przliczanieWyniku){
		SprawdzamKase+=1000;
		KasaWynik-=1000;
		mojaKasa-=1000;
		Master.Kasa+=1000;}
		}
	}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual System.Collections.IEnumerator WydawaniePiedziesiatek000(float iloscPiedz)
{
float wydanePiedz =0;
if(iloscPiedz!=0)
while (wydanePiedz<=iloscPiedz-1)
{
	
	for (var x = 0; x <= DPiedziesiatki.Length-1; x++)
	{
	yield return new WaitForSeconds(0.06f);
		if (DPiedziesiatki[x].activeSelf == false && iloscPiedz>=wydanePiedz+1 && iloscPiedz!=0) {
		wydanePiedz += 1;
		AudioSorceMoj.audio.clip = AudioDzwiek; //Assigning the sound to the Audio Source
					AudioSorceMoj.audio.pitch = 1+dzwiekFloat/50;
					AudioSorceMoj.audio.Play(); //Playing the sound
					dzwiekFloat+=1;
		DPiedziesiatki[x].SetActive(true);
		DPiedziesiatki[x].transform.position=Spawner.position;
		SprawdzCzyMamTylePiec();
		if(przliczanieWyniku){
		SprawdzamKase+=50;
		KasaWynik-=50;
		mojaKasa-=50;
		Master.Kasa+=50;}
		}
		
	}
}
}
//RUCH KLOCKOW PRZY WYDAWANIU RESZTY
public virtual System.Collections.IEnumerator WydawanieJedynek000(float iloscJedynek)
{
float wydaneJed =0;
if(iloscJedynek!=0)
while (wydaneJed<=iloscJedynek-1)
{

	for (var x = 0; x <= DJedynki.Length-1; x++)
	{
	SprawdzCzyMamTyleJedynek();
	yield return new WaitForSeconds(0.06f);
		if (DJedynki[x].activeSelf == false && iloscJedynek>=wydaneJed+1 && iloscJedynek!=0) {
		AudioSorceMoj.audio.clip = AudioDzwiek; //Assigning the sound to the Audio Source
					AudioSorceMoj.audio.pitch = 1+dzwiekFloat/50;
					AudioSorceMoj.audio.Play(); //Playing the sound
					dzwiekFloat+=1;
			wydaneJed += 1;
			DJedynki[x].SetActive(true);
			DJedynki[x].transform.position=Spawner.position;
			if(przliczanieWyniku)
					{mojaKasa-=1;
					KasaWynik-=1;
					SprawdzamKase+=1;
			Master.Kasa+=1;}
		}
		
	}
}
}



	public virtual System.Collections.IEnumerator PrzeliczanieWyniku(){
// The final count only starts once the display already matches the balance. The balance is saved
// once the final count has moved all of KasaWynik into it.
if(SprawdzamKase==Master.Kasa){
StartCoroutine(WydawanieKasyWyniku(KasaWynik));
while(KasaWynik!=0)yield return null;Save.SaveFloat("Kasa",Master.Kasa);
}
	}
	public virtual void Update()
	{
	}
}
