/*
 * Tints this object's UILabel and UISprite, whichever exist, with Organizer.kolorIkonek, and
 * repeats this every frame so a change to that shared colour shows at once.
 */
using UnityEngine;

public class kolor : MonoBehaviour {
	
	public UISprite myUI;
	public UILabel myTekstUI;
	// Initialization
	
	
	void Start () {
		if (GetComponent(typeof(UILabel)) as UILabel != null)
        myTekstUI = GetComponent(typeof(UILabel)) as UILabel;
		if (GetComponent(typeof(UISprite)) as UISprite != null)
		{
        myUI = GetComponent(typeof(UISprite)) as UISprite;
		myUI.color = Organizer.kolorIkonek;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(myTekstUI!=null)
		myTekstUI.color =Organizer.kolorIkonek;		
		if(myUI!=null)
		myUI.color =Organizer.kolorIkonek;
	
	}
}
