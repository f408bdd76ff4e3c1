/*
 * Gives a one-time reward: a click opens an external web page, then after two seconds adds 500
 * money and hides the parent object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnLikeF : MonoBehaviour {
	public GameObject Matka;
	
	public bool bylLike;
	
	public virtual void Start () {
		bylLike = Load.LoadBool("bylLike");
		if (bylLike) {
			Matka.SetActive(false);
		}
	}
	
	public virtual System.Collections.IEnumerator  OnClick (  )  {
		bylLike = true;
		// The flag is saved before the wait, so later sessions hide the button at Start.
		Save.SaveBool("bylLike",bylLike);
		EtceteraAndroid.showCustomWebView("http://www.facebook.com/examplestudiogames", true, false);
		yield return new WaitForSeconds(2F);
		Master.Kasa = (Master.Kasa + 500);
		Matka.SetActive(false);
	}
}
