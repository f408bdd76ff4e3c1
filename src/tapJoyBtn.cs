using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tapJoyBtn : MonoBehaviour
	{
		public float kasaTemp = 0;
		public UILabel errorUI;
		public GameObject error;
		public GameObject error2;
		public GameObject error3;
		public bool boo = true;
		public int mojaKasaDoSkas = 0;
		
		/// <summary>
		/// Start this instance.
		/// </summary>
		public virtual void Start ()
		{
				kasaTemp = 0;
				TapjoyAndroidManager.getUpdatePointsEvent += getUpdatePointsEvent;
				TapjoyAndroidManager.earnedTapPointsEvent += earnedTapPointsEvent;
				TapjoyAndroidManager.getAwardPointsResponseEvent += getAwardPointsResponseEvent;
				TapjoyAndroidManager.purchasedItemsDidLoadEvent += purchasedItemsDidLoadEvent;
				TapjoyAndroidManager.getDisplayAdResponseEvent += getDisplayAdResponseEvent;
		}
	
		/// <summary>
		/// Update this instance.
		/// </summary>
		public virtual void Update ()
		{
					// A coroutine starts every frame but does nothing unless boo is false. Because
					// boo is reset before the wait, each click triggers only one query.
					StartCoroutine (Sprawdzaj ());
						
		}
		/// <summary>
		/// Sprawdzaj this instance.
		/// </summary>
		/// <returns>The sprawdzaj.</returns>
		public virtual IEnumerator Sprawdzaj ()
		{	
			if (!boo) {
				boo = true;
				yield return new WaitForSeconds(2);
				TapjoyAndroid.getTapPoints ();
			}
		}
		
			/// <summary>
			/// Raises the click event.
			/// </summary>
		public virtual void OnClick ()
		{
			TapjoyAndroid.showOffers ();
			// This makes the next Update query the points balance 2 seconds later.
			boo = false;
		}
		
			/// <summary>
			/// Gets the update points event.
			/// </summary>
			/// <param name="points">Points.</param>
		public virtual void getUpdatePointsEvent (int points)
		{ 
				kasaTemp = points;
				mojaKasaDoSkas = points;
				errorUI.text = points.ToString ();
				// The whole reported balance is added to Master.Kasa and then spent through
				// Tapjoy, so a later query does not return the same points again.
				Master.Kasa = Master.Kasa + kasaTemp;
				TapjoyAndroid.spendTapPoints (mojaKasaDoSkas);
				kasaTemp = 0;
				
				// Save only runs when some points were converted.
				if (mojaKasaDoSkas > 0) {
					kasaTemp = 0;
					Save.SaveFloat ("Kasa", Master.Kasa);
				}
				
		}
	
			/// <summary>
			/// Earneds the tap points event.
			/// </summary>
			/// <param name="param">Parameter.</param>
		public virtual void earnedTapPointsEvent (string param)
		{
		}
	
			/// <summary>
			/// Gets the award points response event.
			/// </summary>
			/// <param name="param">Parameter.</param>
		public virtual void getAwardPointsResponseEvent (string param)
		{
		}
	
			/// <summary>
			/// Purchaseds the items did load event.
			/// </summary>
			/// <param name="items">Items.</param>
		public virtual void purchasedItemsDidLoadEvent (ArrayList items)
		{
				// error2 is shown whenever the purchased-items list loads.
				error2.SetActive(true);
		}
	
			/// <summary>
			/// Gets the display ad response event.
			/// </summary>
		public virtual void getDisplayAdResponseEvent ()
		{
		}
				
}
