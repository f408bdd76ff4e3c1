using UnityEngine;

public class tapJoyBtnCSs : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
    void OnClick()
    {
       
        // Opens the Tapjoy offer wall; any reward handling happens elsewhere.
        TapjoyAndroid.showOffers();
    }
	// Update is called once per frame
	void Update () {
	
	}
}
