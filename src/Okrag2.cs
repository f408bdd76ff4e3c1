/*
 * Drives a ring of 20 balls in Kulki through a staggered pop-out wave using iTween. Start shrinks
 * every ball to zero scale. WPrzod runs the wave from index 19 down to 0, and WTyl runs it from 0
 * up to 19. Both index elements 0–19, so Kulki needs at least 20 entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Okrag2 : MonoBehaviour
{
	public GameObject[] Kulki;

	public virtual void Start()
	{
		int index = 0;
		while (index <= 19)
		{
			// Kept hidden at zero scale until a wave grows them.
			Kulki[index].transform.localScale = Vector3.zero;
			index++;
		}
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator WPrzod()
	{
		int index = 19;
		while (index >= 0)
		{
			// The 0.01 s wait before each ball staggers the wave, so ball 19 starts first and ball
			// 0 last.
			yield return new WaitForSeconds(0.01f);
			Hash powiekszenie = new Hash();
			powiekszenie.Add("x", 20);
			powiekszenie.Add("y", 20);
			powiekszenie.Add("z", 10);
			powiekszenie.Add("time", 0.1f);
			powiekszenie.Add("islocal", true);
			powiekszenie.Add("easetype", "linear");
			// Timeline for each ball: it grows to (20,20,10) over 0–0.1 s and slides out to z 40
			// over 0–0.3 s. The delayed tweens then shrink it to zero over 0.1–0.3 s and return it
			// to z 0 over 0.3–0.7 s.
			iTween.ScaleTo(Kulki[index], powiekszenie);
			Hash wysuniecie = new Hash();
			wysuniecie.Add("z", 40);
			wysuniecie.Add("time", 0.3f);
			wysuniecie.Add("islocal", true);
			wysuniecie.Add("easetype", "easeOutBounce");
			iTween.MoveTo(Kulki[index], wysuniecie);
			Hash zmniejszenie = new Hash();
			zmniejszenie.Add("x", 0);
			zmniejszenie.Add("y", 0);
			zmniejszenie.Add("z", 0);
			zmniejszenie.Add("time", 0.2f);
			zmniejszenie.Add("islocal", true);
			zmniejszenie.Add("easetype", "linear");
			zmniejszenie.Add("delay", 0.1f);
			iTween.ScaleTo(Kulki[index], zmniejszenie);
			Hash cofniecie = new Hash();
			cofniecie.Add("z", 0);
			cofniecie.Add("time", 0.4f);
			cofniecie.Add("islocal", true);
			cofniecie.Add("easetype", "easeOutBounce");
			cofniecie.Add("delay", 0.3f);
			iTween.MoveTo(Kulki[index], cofniecie);
			index--;
		}
	}

	public virtual IEnumerator WTyl()
	{
		int index = 0;
		while (index <= 19)
		{
			// Same tweens for each ball as WPrzod, but the wave runs from ball 0 to ball 19.
			yield return new WaitForSeconds(0.01f);
			Hash powiekszenie = new Hash();
			powiekszenie.Add("x", 20);
			powiekszenie.Add("y", 20);
			powiekszenie.Add("z", 10);
			powiekszenie.Add("time", 0.1f);
			powiekszenie.Add("islocal", true);
			powiekszenie.Add("easetype", "linear");
			iTween.ScaleTo(Kulki[index], powiekszenie);
			Hash wysuniecie = new Hash();
			wysuniecie.Add("z", 40);
			wysuniecie.Add("time", 0.3f);
			wysuniecie.Add("islocal", true);
			wysuniecie.Add("easetype", "easeOutBounce");
			iTween.MoveTo(Kulki[index], wysuniecie);
			Hash zmniejszenie = new Hash();
			zmniejszenie.Add("x", 0);
			zmniejszenie.Add("y", 0);
			zmniejszenie.Add("z", 0);
			zmniejszenie.Add("time", 0.2f);
			zmniejszenie.Add("islocal", true);
			zmniejszenie.Add("easetype", "linear");
			zmniejszenie.Add("delay", 0.1f);
			iTween.ScaleTo(Kulki[index], zmniejszenie);
			Hash cofniecie = new Hash();
			cofniecie.Add("z", 0);
			cofniecie.Add("time", 0.4f);
			cofniecie.Add("islocal", true);
			cofniecie.Add("easetype", "easeOutBounce");
			cofniecie.Add("delay", 0.3f);
			iTween.MoveTo(Kulki[index], cofniecie);
			index++;
		}
	}
}
