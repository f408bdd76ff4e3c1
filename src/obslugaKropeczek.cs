/*
 * Relays press and release to the okrag script on Kulkotron. It sets or clears that script's wlacz
 * flag before sending Do or Od, so their first checks see the new state.
 */
using UnityEngine;

[System.Serializable]
public class obslugaKropeczek : MonoBehaviour {
	
	public GameObject Kulkotron;
	public okrag kolkSkrypt;
	
	public virtual void Awake () {
		kolkSkrypt = (okrag)Kulkotron.GetComponent(typeof(okrag));
	}
	
	public virtual void OnPress (object isPressed) {
		if( ( true.Equals(isPressed) ) ){
			kolkSkrypt.wlacz = true;
			Kulkotron.SendMessage ("Do");
		}
		else {
			kolkSkrypt.wlacz = false;
			Kulkotron.SendMessage ("Od");
		}
	}
}
