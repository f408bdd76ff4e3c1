using UnityEngine;

[System.Serializable]
public class btnRemoveAds : MonoBehaviour
{
    public GameObject Matka;
	public Reklamy reklamaSkr;
	public AdMobAndroidEventListener odAdmobaS;
	
	public virtual void Start()
	{
	}
	
	
	public virtual void Update()
	{
		// Once ads are switched off, the parent object is hidden on the next frame.
		if (Reklamy.reklamyWylaczone == true && Matka.activeSelf  == true) Matka.SetActive(false);
	}
	
	
	public virtual void OnClick()
	{
		//tylko jak żac już na siecie i gra nie potrzebuje odświerzyć stau zakupu
		if (reklamaSkr.JestOkR == true && odAdmobaS.brakNetu == false)
		{
			GoogleIAB.purchaseProduct(reklamaSkr.MojIdProdutu, "payload that gets stored and returned");
		}
	}
}
