/*
 * Animates a character from static flags set elsewhere: a looping blink, a recoil with muzzle
 * flash on OrganizerM1.Strzal, a barrel kick on OrganizerM1.StrzelaPustymi and a head nudge on
 * OrganizerM1.ZebranyD. Update starts the flag-checking coroutines every frame, and each one
 * clears its flag before its first wait, so one set flag plays one animation.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class KontrolerAnimacjiL : MonoBehaviour
{
public GameObject LufaPivot1;
public GameObject LufaPivot2;
public GameObject RekaHolder1;
public GameObject RekaHolder2;
public GameObject TlowHolder;
public GameObject GlowaHolder;
public GameObject GlowaHolder2;
public GameObject TwarzHolder;
public GameObject OczyHolder;
public Transform trans;
public GameObject fire;
public GameObject czolki;
public GameObject KontKont;

public virtual void Start()
	{
		StartCoroutine(MrogniecieOczami());
		fire.SetActive(false);
		czolki.SetActive(false);
	}
	
public virtual void Update() {
		
		StartCoroutine(Srzaly());
		StartCoroutine(ZebraNyDD());
	}
/// <summary>
/// Both checks run in one coroutine, so if both flags are set in the same frame the head nudge
/// waits until the 0.3 s barrel kick ends. The barrel pivot goes to x 0.01 and back to 0.032, and
/// the head goes to x 0.08 and back to 0.05.
/// </summary>
public virtual IEnumerator ZebraNyDD() {
		if(OrganizerM1.StrzelaPustymi == true){
		
 
			OrganizerM1.StrzelaPustymi = false;
			czolki.SetActive(true);
			UnityEngine.Vector3 lufaPos = LufaPivot1.transform.localPosition;
			lufaPos.x = 0.01f;
			LufaPivot1.transform.localPosition = lufaPos;
			yield return new WaitForSeconds(0.3f);
			czolki.SetActive(false);
			UnityEngine.Vector3 lufaPos2 = LufaPivot1.transform.localPosition;
			lufaPos2.x = 0.032f;
			LufaPivot1.transform.localPosition = lufaPos2;
		}
		
		// While Organizer3.Koniec is true the flag is left set, so the nudge plays once Koniec
		// turns false again.
		if(OrganizerM1.ZebranyD == true && Organizer3.Koniec == false){
			OrganizerM1.ZebranyD = false;
			czolki.SetActive(true);
			UnityEngine.Vector3 glowaPos = GlowaHolder.transform.localPosition;
			glowaPos.x = 0.08f;
			GlowaHolder.transform.localPosition = glowaPos;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Vector3 glowaPos2 = GlowaHolder.transform.localPosition;
			glowaPos2.x = 0.05f;
			GlowaHolder.transform.localPosition = glowaPos2;
			czolki.SetActive(false);
		}
	}
/// <summary>
/// One cycle squints three times for 0.2 s with 1 s and 2 s open between, then Przkaznik waits 3 s
/// and starts a new cycle, so a cycle takes 6.6 s (0.2+1+0.2+2+0.2+3).
/// </summary>
public virtual IEnumerator MrogniecieOczami() {
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(1);
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		yield return new WaitForSeconds(2);
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.2f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
		StartCoroutine(Przkaznik());
	}
	
public virtual IEnumerator Przkaznik(){
		yield return new WaitForSeconds(3);
		Przkaznik2();
	}
public virtual void Przkaznik2(){
		StartCoroutine(MrogniecieOczami());
	}
/// <summary>
/// This longer 0.6 s squint plays on firing. It writes the same scale as the blink loop, so
/// whichever writes last sets the eyes.
/// </summary>
public virtual IEnumerator MrogniecieOczami2() {
		OczyHolder.transform.localScale = new Vector3(1, 0.5f, 1);
		yield return new WaitForSeconds(0.6f);
		OczyHolder.transform.localScale = new Vector3(1, 1, 1);
	}
public virtual IEnumerator Srzaly() {
		if(OrganizerM1.Strzal == true){
			fire.SetActive(true);
			StartCoroutine(MrogniecieOczami2());
			OrganizerM1.Strzal = false;
			UnityEngine.Vector3 kontPos = KontKont.transform.localPosition;
			kontPos.x = -0.3f;
			KontKont.transform.localPosition = kontPos;
			UnityEngine.Vector3 twarzPos = TwarzHolder.transform.localPosition;
			twarzPos.y = -2;
			TwarzHolder.transform.localPosition = twarzPos;

			UnityEngine.Vector3 lufaPos = LufaPivot1.transform.localPosition;
			lufaPos.x = 0.01f;
			LufaPivot1.transform.localPosition = lufaPos;


			// After 0.1 s the face jumps from y -2 to 2. Then the face and KontKont ease back with
			// an elastic overshoot: the face to y 0 over 1 s, KontKont to x 0.05 over 0.8 s.
			yield return new WaitForSeconds(0.1f);
			fire.SetActive(false);

			UnityEngine.Vector3 twarzPos2 = TwarzHolder.transform.localPosition;
			twarzPos2.y = 2;
			TwarzHolder.transform.localPosition = twarzPos2;

			iTween.MoveTo(KontKont, iTween.Hash("x",0.05f, "time",0.8f, "islocal",true, "easetype","easeOutElastic"));
			iTween.MoveTo(TwarzHolder, iTween.Hash("y",0, "time",1, "islocal",true, "easetype","easeOutElastic"));



			UnityEngine.Vector3 lufaPos2 = LufaPivot1.transform.localPosition;
			lufaPos2.x = 0.032f;
			LufaPivot1.transform.localPosition = lufaPos2;
		}
	}
}
