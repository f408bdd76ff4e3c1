/*
 * Holds game-wide state in static fields that other scripts read, such as money, stats, ammo,
 * unlocks, achievements and volume settings. When the Menu scene loads, Awake fills them from
 * saved data and Start opens the menu panel chosen by PodStrona. In every scene Start sets the
 * music on or off, and Update applies the sound volume and clears the short-lived Boom flag.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Master : MonoBehaviour
{
public static float Wynik;
public float Cena1;
public float Cena2;
public float Cena3;
public float Cena4;
public float Cena5;
public float Cena6;
public float Cena7;
public float Cena8;
public static bool bron1Unlock;
public static bool bron2Unlock;
public static bool bron3Unlock;
public static bool bron4Unlock;
public static bool bron5Unlock;
public static bool bron6Unlock;
public static bool bron7Unlock;
public static bool bron8Unlock;

public static bool Achiv1;
public static bool Achiv2;
public static bool Achiv3;
public static bool Achiv4;
public static bool Achiv5;
public static bool Achiv6;
public static bool Achiv7;
public static bool Achiv8;
public static bool Achiv9;
public static bool Achiv10;

public bool Bron1Ukryj;
public bool Bron2Ukryj;
public bool Bron3Ukryj;
public bool Bron4Ukryj;
public bool Bron5Ukryj;
public bool Bron6Ukryj;
public bool Bron7Ukryj;
public bool Bron8Ukryj;

public static float AmmoBron1;
public static float AmmoBron2;
public static float AmmoBron3;
public static float AmmoBron4;
public static float AmmoBron5;
public static float AmmoBron6;
public static float AmmoBron7;
public static float AmmoBron8;

public static float TotDestEnemy;
public static float BestScore;
public static float TheHDwithOneShoot;
public static float TheHDLewel;
public static float PlayTime;
public static float zliczanieOdpalen;

/// <summary>
/// Selects the menu panel that Start opens: 1 MenuGlowne, 2 MenuGameStore, 3 MenuEnd, 4 MenuStats,
/// 5 MenuOthers, 6 MenuGetMorD, 7 MenuAchiv, and any other value opens none. Being static, it keeps
/// its value across scene loads.
/// </summary>
public static int PodStrona = 1;
/// <summary>
/// Holds the starting money before saved data is read. Awake reloads it in the Menu scene and
/// resets it to this amount on a first run.
/// </summary>
public static float Kasa = 8217000;
public static float MusicValue = 1;
public static float SoundValue = 1;
public int Klikniety;
public static UnityEngine.Color Glownykolor;
public bool czyPierwszyraz;
public GameObject MenuGlowne;
public GameObject MenuGameStore;
public GameObject MenuEnd;
public GameObject MenuStats;
public GameObject MenuOthers;
public GameObject MenuGetMorD;
public GameObject MenuAchiv;

public static string Achiv1T = "PIECE OF CAKE";
public static string Achiv2T = "TOO EASY";
public static string Achiv3T = "FREQUENT GUEST";
public static string Achiv4T = "THIS IS LOVE";
public static string Achiv5T = "GOOD SHOT";
public static string Achiv6T = "PERFECT SHOT";
public static string Achiv7T = "EXCELLENT SHOT";
public static string Achiv8T = "MANIAC";
public static string Achiv9T = "SNIPER";
public static string Achiv10T = "VETERAN";

public float[] WynraneBronie;
public static UnityEngine.Vector3 miejsceEkspolozji;
public static bool Boom;
public static float LastAccuracy;
public static float LastLewelAchive;
public static float ComboZliczanieTraf;
public static bool jestComboRekord;
public static bool jestLewelRekord;
public GameObject Muzyka;
public GameObject ExitObj;
public bool Exit;
public Master() {
		Cena1 = 5;
		Cena2 = 5;
		Cena3 = 10;
		Cena4 = 50;
		Cena5 = 5;
		Cena6 = 5;
		Cena7 = 10;
		Cena8 = 50;
	}
	
	
public virtual void Awake() {
		// Saved data is read only in the Menu scene, and other scenes use the static values left
		// from the last Menu load. Every weapon unlock flag is set true here whatever the saved
		// data holds.
		if (Application.loadedLevelName == "Menu"){
			TotDestEnemy = Load.LoadFloat("TotDestEnemy");
			BestScore = Load.LoadFloat("BestScore");
			TheHDwithOneShoot = Load.LoadFloat("TheHDwithOneShoot");
			TheHDLewel = Load.LoadFloat("TheHDLewel");
			PlayTime = Load.LoadFloat("PlayTime");
		
			bron1Unlock = true;
			bron2Unlock = true;
			bron3Unlock = true;
			bron4Unlock = true;
			bron5Unlock = true;
			bron6Unlock = true;
			bron7Unlock = true;
			bron8Unlock = true;
		
			AmmoBron1 =Load.LoadFloat("AmmoBron1");
			AmmoBron2 =Load.LoadFloat("AmmoBron2");
			AmmoBron3 =Load.LoadFloat("AmmoBron3");
			AmmoBron4 =Load.LoadFloat("AmmoBron4");
			AmmoBron5 =Load.LoadFloat("AmmoBron5");
			AmmoBron6 =Load.LoadFloat("AmmoBron6");
			AmmoBron7 =Load.LoadFloat("AmmoBron7");
			AmmoBron8 =Load.LoadFloat("AmmoBron8");
		
			Achiv1 =Load.LoadBool("Achiv1");
			Achiv2 =Load.LoadBool("Achiv2");
			Achiv3 =Load.LoadBool("Achiv3");
			Achiv4 =Load.LoadBool("Achiv4");
			Achiv5 =Load.LoadBool("Achiv5");
			Achiv6 =Load.LoadBool("Achiv6");
			Achiv7 =Load.LoadBool("Achiv7");
			Achiv8 =Load.LoadBool("Achiv8");
			Achiv9 =Load.LoadBool("Achiv9");
			Achiv10 =Load.LoadBool("Achiv10");
			zliczanieOdpalen=Load.LoadFloat("zliczanieOdpalen");
			Kasa = Load.LoadFloat("Kasa");
			czyPierwszyraz=Load.LoadBool("czyPierwszyraz");
			// A false stored flag marks a first run: Kasa gets its starting amount, and both the
			// flag and Kasa are saved, so later Menu loads keep the saved Kasa.
			if(czyPierwszyraz == false){
				Kasa = 8217000;
				czyPierwszyraz=true;
				Save.SaveBool("czyPierwszyraz", czyPierwszyraz);
				Save.SaveFloat("Kasa", Kasa);
			}
		}
		Glownykolor = new Color(0,0.9f,1,1);
	}
	
	
/// <summary>
/// Declared as IEnumerator so Unity runs it as a coroutine, which lets the end page wait between ad
/// steps without blocking. Muzyka is checked for null because a scene may leave it unassigned.
/// </summary>
public virtual IEnumerator Start() {
		if (MusicValue == 0){
			if(Muzyka!=null){Muzyka.SetActive(false);}
		} else {
			if(Muzyka!=null){Muzyka.SetActive(true);}
		}
		if (Application.loadedLevelName == "Menu"){
			Time.fixedDeltaTime = 0.02f;
			if (PodStrona == 1){
				MenuGlowne.SetActive(true);
				MenuGlowne.SendMessage("AnimStart");
			}
			if (PodStrona == 2){
				MenuGameStore.SetActive(true);
				MenuGameStore.SendMessage("AnimacjaStart");
			}
			if (PodStrona == 3){
				MenuEnd.SetActive(true);
				// Ads run only when they aren't turned off and the network flag is false. The code
				// caches an interstitial, hides the banner after 0.5 s, shows the interstitial 1 s
				// later, and 10 s after that refreshes the banner and shows it again.
				if(Reklamy.reklamyWylaczone == false && AdMobMojObsl.brakNetuM==false){
					ChartBoostAndroid.cacheInterstitial(null);
					yield return new WaitForSeconds(0.5f);
					AdMobAndroid.hideBanner(true);
					yield return new WaitForSeconds(1);
					ChartBoostAndroid.showInterstitial(null);
					yield return new WaitForSeconds(10);
					AdMobAndroid.refreshAd();
					AdMobAndroid.hideBanner(false);
				}
			}
			if (PodStrona == 4){
				MenuStats.SetActive(true);
			}
			if (PodStrona == 5){
				MenuOthers.SetActive(true);
			}
			if (PodStrona == 6){
				MenuGetMorD.SetActive(true);
			}
			if (PodStrona == 7){
				MenuAchiv.SetActive(true);
			}
		}
	}
public virtual void Update() {
		// Applied every frame, so a change to SoundValue takes effect on the next frame.
		AudioListener.volume = SoundValue;
		StartCoroutine(Boomobsluga());
	}
/// <summary>
/// Keeps Boom true for about 0.01 s after it is set. Update starts a new coroutine each frame while
/// it is true, and any of them may clear it.
/// </summary>
public virtual IEnumerator Boomobsluga() {
		if(Boom==true){
			yield return new WaitForSeconds(0.01f);
			Boom=false;
			
		}
	}
}
