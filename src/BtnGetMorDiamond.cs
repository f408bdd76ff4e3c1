/*
 * Moves from page 1 to page 6: plays UIStart's out animation, waits 0.6 s, then shows uiGetMoreD
 * and starts its animation.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BtnGetMorDiamond : MonoBehaviour
{
	public  GameObject UIStart;
	public  GameObject uiGetMoreD;
	public BtnGetMorDiamond()
	{
	}
	
	public virtual void Start()
	{
	}

	public virtual IEnumerator OnClick()
	{
		// On any other page the click does nothing.
		if (Master.PodStrona == 1)
		{
			UIStart.SendMessage("AnimOut");
			yield return new WaitForSeconds(0.6f);
			Master.PodStrona = 6;
			uiGetMoreD.SetActive(true);
			uiGetMoreD.SendMessage("AnimStart");
		}
	}
}
