/*
 * Closes an ad on click by tweening Rekl down to local y -4, then deactivating reklOnj; pocz makes
 * clicks do nothing until that finishes.
 */
using UnityEngine;
using System.Collections;
using Chartboost;

[System.Serializable]
public class xZamykRekl : MonoBehaviour {
	public GameObject reklOnj;
    public GameObject Rekl;
	public bool pocz = false;
	public void Start () {
	}
	
	 public void OnClick()
	{//w momencie kliknięcia zamknięcie reklamy
		if(pocz == false)
		{
			 iTween.MoveTo(Rekl, new Hashtable{{"y",-4},{"time",0.5f},{"islocal", true},{"easetype", "easeInOutQuad"}});
             StartCoroutine(Pocz()); 
		}
    }
   public IEnumerator Pocz()
    {//funkcja wykonywana w czasie 0.5 sekundy
		pocz = true;
        // Matches the tween's 0.5 second time, so reklOnj hides only after the slide ends.
        yield return new WaitForSeconds(0.5f);
        pocz = false;
        reklOnj.SetActive(false);
    }
}
