/*
 * Sets up a menu screen. Awake caps the frame rate at 60, sets the main color and resets the point
 * array. Start shows each of eight weapon entries either unlocked or behind its cover, based on
 * Master's static unlock flags. Update scales obiekt while a is true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MenuAnim : MonoBehaviour
{
	public Transform[] Pointy;
	public GameObject obiekt;
	
	public Master masterS;
	public Color Glownykolor;
	
	public GameObject[] AktywacjaBron;
	public GameObject[] Zaslepkabron;
	
	public bool a;
	

	public void  Awake () {
		Application.targetFrameRate = 60;
		//our main color
		Glownykolor = new Color (0, 0.9f, 1, 1);
		// Replaces any array set in the Inspector with 20 empty (null) slots.
		Pointy = new Transform[20];
	}
	
	public void  Start () {

		// Each block, for indexes 0 to 7, pairs AktywacjaBron[i] with Zaslepkabron[i] so that
		// exactly one of the two is shown. Both arrays need at least eight entries or Start
		// throws.
		if(Master.bron1Unlock == true)	{
			AktywacjaBron[0].SetActive(true);
			Zaslepkabron[0].SetActive(false);
		}else{
			AktywacjaBron[0].SetActive(false);
			Zaslepkabron[0].SetActive(true);
		}
		if(Master.bron2Unlock == true)	{
			AktywacjaBron[1].SetActive(true);
			Zaslepkabron[1].SetActive(false);
		}else{
			AktywacjaBron[1].SetActive(false);
			Zaslepkabron[1].SetActive(true);
		}		
		if(Master.bron3Unlock == true)	{
			AktywacjaBron[2].SetActive(true);
			Zaslepkabron[2].SetActive(false);
		}else{
			AktywacjaBron[2].SetActive(false);
			Zaslepkabron[2].SetActive(true);
		}	
		if(Master.bron4Unlock == true)	{
			AktywacjaBron[3].SetActive(true);
			Zaslepkabron[3].SetActive(false);
		}else{
			AktywacjaBron[3].SetActive(false);
			Zaslepkabron[3].SetActive(true);
		}			
		if(Master.bron5Unlock == true)	{
			AktywacjaBron[4].SetActive(true);
			Zaslepkabron[4].SetActive(false);
		}else{
			AktywacjaBron[4].SetActive(false);
			Zaslepkabron[4].SetActive(true);
		}	
		if(Master.bron6Unlock == true)	{
			AktywacjaBron[5].SetActive(true);
			Zaslepkabron[5].SetActive(false);
		}else{
			AktywacjaBron[5].SetActive(false);
			Zaslepkabron[5].SetActive(true);
		}	
		if(Master.bron7Unlock == true)	{
			AktywacjaBron[6].SetActive(true);
			Zaslepkabron[6].SetActive(false);
		}else{
			AktywacjaBron[6].SetActive(false);
			Zaslepkabron[6].SetActive(true);
		}			
		if(Master.bron8Unlock == true)	{
			AktywacjaBron[7].SetActive(true);
			Zaslepkabron[7].SetActive(false);
		}else{
			AktywacjaBron[7].SetActive(false);
			Zaslepkabron[7].SetActive(true);
		}			
	}
	
	public void  Update () {
		//this is for changing the size of smth
		
		if(a == true){
			// Runs every frame while a stays true, starting a new scale tween each time toward x
			// 0.5, y 0.5, z 1.
			iTween.ScaleTo(obiekt, new Hashtable { { "x", 0.5f }, { "y", 0.5f }, { "z", 1 } });
		}
	}
	
}
