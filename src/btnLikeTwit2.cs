/*
 * Gives the same one-time reward as the other like button, under its own saved key so each is
 * claimed separately: a click opens an external page, waits two seconds, adds 500 money and hides
 * the parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class btnLikeTwit2 : MonoBehaviour {
	public GameObject Matka;
	
	public bool bylLikeT;
	
	public virtual void Start () {
		bylLikeT = Load.LoadBool("bylLikeT");
		if (bylLikeT) {
			Matka.SetActive(false);
		}
	}
	
	public virtual System.Collections.IEnumerator  OnClick (  )  {
		bylLikeT = true;
		Save.SaveBool("bylLikeT",bylLikeT);
		EtceteraAndroid.showCustomWebView("https://twitter.com/Example_Studio", true, false);
		yield return new WaitForSeconds(2F);
		Master.Kasa = (Master.Kasa + 500);
		Matka.SetActive(false);
	}
}
