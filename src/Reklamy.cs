/*
 * Starts Google Play billing, waits 0.8 s, and queries the inventory for one product if the
 * listener reports the store ready, otherwise starts a retry coroutine. Update polls the
 * listener's purchase flag and, on a purchase, turns ads off and removes the AdMob banner.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reklamy : MonoBehaviour
{
	[System.NonSerialized]public static bool reklamyWylaczone = false;
	public GoogleIABEventListener GoogleIabListSkt;
	public string MojIdProdutu = "remove_ad_cr_rebeltwins";
	public bool JestOkR = false;
	
	public IEnumerator Start()
	{
		string mojKlucz = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		GoogleIAB.init(mojKlucz);
		// The delay gives the listener time to set JestOk; no yield separates the two checks, so
		// only one branch runs.
		yield return new WaitForSeconds(0.8f);
		if(GoogleIabListSkt.JestOk == false)
		{
			JestOkR = false;
			StartCoroutine(SprawdzajPolaczenieZSklepem());
		}
		if(GoogleIabListSkt.JestOk == true)
		{
			JestOkR = true;
			string[] skus = new string[]{MojIdProdutu};
			GoogleIAB.queryInventory(skus);
			yield return new WaitForSeconds(0.5f);
		}
		
	}
	
	public IEnumerator SprawdzajPolaczenieZSklepem() 
	{
		if(	JestOkR == false)
		{
			string mojKlucz = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
			GoogleIAB.init(mojKlucz);
			yield return new WaitForSeconds(1f);
			if(GoogleIabListSkt.JestOk == true)
			{
				JestOkR = true;
				string[] skus = new string[]{MojIdProdutu};
				GoogleIAB.queryInventory(skus);
			}
			
			yield return new WaitForSeconds(7f);
			// Each pass takes about 8 s, so the store is retried at that pace until JestOk becomes
			// true.
			if(JestOkR == false) ponownyBanner();
		}
	}
	
	public void ponownyBanner()
	{
		ponownyBanner2();
	}
	public void ponownyBanner2()
	{	
		StartCoroutine(SprawdzajPolaczenieZSklepem());
	}
	
	public void Update()
	{
		if(GoogleIabListSkt.kupiony == true)
		{
			// The flag is cleared first so that each purchase is handled once, not on every frame.
			GoogleIabListSkt.kupiony = false;
			JestKupiony();
		}
	}
	
	public void JestKupiony()
	{
		reklamyWylaczone = true;
		AdMobAndroid.destroyBanner();
	}
}
