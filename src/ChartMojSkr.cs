/*
 * Initialises the ChartBoostAndroid plugin with the given app id and signature and calls onStart.
 * After 2 s it caches an interstitial with a null location.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ChartMojSkr : MonoBehaviour
{
	public ChartMojSkr()
	{
	}
	
	public virtual IEnumerator Start()
	{
		ChartBoostAndroid.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		ChartBoostAndroid.onStart();
		yield return new WaitForSeconds(2f);
		ChartBoostAndroid.cacheInterstitial(null);
	}
	
	public virtual void Update()
	{
	}
}
