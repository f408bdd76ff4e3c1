using UnityEngine;
using Chartboost;

[System.Serializable]
public class zabijak : MonoBehaviour {
	
	public void Start () {
		
	}
	
 public void Update () {
	}
	
	public void OnTriggerEnter(Collider other)//z tym obiektem jestem w interakcji
	{
		if(other.gameObject.tag == "Ufo"){//jeżeli tagiem jest Ufo
			// Only active drones are told they were hit; SendMessage to Dostalem requires the
			// receiver to have that method.
			if(other.gameObject.activeSelf)//wyślij do Ufo informację o trafieniu
			{other.gameObject.SendMessage("Dostalem");}
	 		}
	}
}
