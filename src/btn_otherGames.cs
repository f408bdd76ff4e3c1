/*
 * Clicking opens the studio's games page in an Android web view.
 */
using System;
using UnityEngine;

[Serializable]
public class btn_otherGames : MonoBehaviour
{
	public virtual void OnClick()
	{
		EtceteraAndroid.showCustomWebView("http://www.gamestudio.example/our-games/", true, false);
	}
}
