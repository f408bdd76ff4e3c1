/*
 * Counts hits for each shot and a no-miss streak, and rewards rising counts with pooled diamond
 * bonuses and sounds of rising pitch. The public static fields can be set by any script, and each
 * frame this component compares them with its own tallies. ZliczanieRozwalonych moves a shown
 * tally one step per frame toward the recorded count for the current shot id, and banks all
 * tallies into Punkty when the id wraps from 10 back to 0. KropkiTrafienia lights one streak dot
 * per step, arms special shots at 5 and 9, and turns all dots into bonuses at 9.
 */
using System;
using UnityEngine;

[System.Serializable]
public class OrganizerM1 : MonoBehaviour
{
	public static Vector3 BoomPozycja;

	public static float ZliczanieTrafien;

	public static int IDStrzalu;

	/// <summary>
	/// Both arrays are indexed by IDStrzalu and hold 11 slots, so the id must stay within 0..10;
	/// the second array is the shown tally that catches up to the first.
	/// </summary>
	public static int[] ZliczaneStrzaly;

	public static int[] ZliczaneStrzaly2;

	public static float Ammo;

	public static float Strzaly;

	public static int BezPudla;

	/// <summary>
	/// Shown streak, which the coroutine advances by at most one per run until it equals BezPudla.
	/// </summary>
	private int BezPudla2;

	public static bool BezPudlaReset;

	/// <summary>
	/// Set once IDStrzalu reaches 10; together with poczekacz it lets the banking step run once
	/// when the id returns to 0.
	/// </summary>
	public bool przeszlaKolejka;

	public bool poczekacz;

	public float Punkty;

	public GameObject AudioSource2;

	public GameObject AudioSource1;

	public AudioClip AudioBonus;

	public AudioClip AudioBonus2;

	public GameObject[] bonus_1;

	public GameObject[] bonus_2;

	public GameObject[] bonus_3;

	/// <summary>
	/// Cursors into the three bonus pools, stored as floats but used as indices; they wrap after
	/// 19, so each pool needs at least 20 tagged objects.
	/// </summary>
	public float liczudloDiamenty1;

	public float liczudloDiamenty2;

	public float liczudloDiamenty3;

	public GameObject[] Kropki;

	public GameObject KropkaDzialko;

	public GameObject KropkaAmmo1;

	public GameObject KropkaAmmo2;

	/// <summary>
	/// Set to 1 at a streak of 5 and to 2 at 9; while it is 0 the coroutine hides the cannon and
	/// ammo dots.
	/// </summary>
	public static int Wystrzal;

	public AudioClip specjalnyStrzal;

	public AudioClip BezOudlaSound;

	public GameObject KropkaBoom;

	public Transform Okrag20;

	public static bool Strzal;

	public static bool ZebranyD;

	public static bool StrzelaPustymi;

	public virtual void Awake()
	{
		// Pools are found by tag and all hidden at start, so objects only appear through the spawn
		// methods.
		bonus_1 = GameObject.FindGameObjectsWithTag("BLewy");
		bonus_2 = GameObject.FindGameObjectsWithTag("BLewy2");
		bonus_3 = GameObject.FindGameObjectsWithTag("BLewy3");
		ZliczaneStrzaly = new int[11];
		ZliczaneStrzaly2 = new int[11];
		int i = 0;
		while (i <= bonus_1.Length - 1)
		{
			bonus_1[i].SetActive(false);
			i++;
		}
		int j = 0;
		while (j <= bonus_2.Length - 1)
		{
			bonus_2[j].SetActive(false);
			j++;
		}
		int k = 0;
		while (k <= bonus_3.Length - 1)
		{
			bonus_3[k].SetActive(false);
			k++;
		}
	}

	public virtual void Start()
	{
		Ammo = 0;
	}

	public virtual void SpawnBonus1(Vector3 x)
	{
		// Shows the object at the cursor, then advances the cursor and hides the object there, so
		// the slot after the newest one is always off. For example, with the cursor at 19 the
		// object at 19 appears, the cursor wraps to 0 and object 0 is hidden.
		bonus_1[(int)liczudloDiamenty1].SetActive(true);
		bonus_1[(int)liczudloDiamenty1].transform.position = x;
		if (liczudloDiamenty1 != 19)
		{
			liczudloDiamenty1 += 1;
		}
		else
		{
			liczudloDiamenty1 = 0;
		}
		bonus_1[(int)liczudloDiamenty1].SetActive(false);
	}

	public virtual void SpawnBonus2(Vector3 x)
	{
		bonus_2[(int)liczudloDiamenty2].SetActive(true);
		bonus_2[(int)liczudloDiamenty2].transform.position = x;
		if (liczudloDiamenty2 != 19)
		{
			liczudloDiamenty2 += 1;
		}
		else
		{
			liczudloDiamenty2 = 0;
		}
		bonus_2[(int)liczudloDiamenty2].SetActive(false);
	}

	public virtual void SpawnBonus3(Vector3 x)
	{
		bonus_3[(int)liczudloDiamenty3].SetActive(true);
		bonus_3[(int)liczudloDiamenty3].transform.position = x;
		if (liczudloDiamenty3 != 19)
		{
			liczudloDiamenty3 += 1;
		}
		else
		{
			liczudloDiamenty3 = 0;
		}
		bonus_3[(int)liczudloDiamenty3].SetActive(false);
	}

	public virtual void SpawnBonus3Bonus(Vector3 x)
	{
		bonus_3[(int)liczudloDiamenty3].SetActive(true);
		bonus_3[(int)liczudloDiamenty3].transform.position = x;
		// Pushes away from the world origin; Unity applies no force to a body more than 20 units
		// from that point.
		bonus_3[(int)liczudloDiamenty3].rigidbody.AddExplosionForce(200, Vector3.zero, 20);
		if (liczudloDiamenty3 != 19)
		{
			liczudloDiamenty3 += 1;
		}
		else
		{
			liczudloDiamenty3 = 0;
		}
		bonus_3[(int)liczudloDiamenty3].SetActive(false);
	}

	public virtual void Update()
	{
		// A new coroutine instance starts every frame, so instances still waiting from earlier
		// frames run alongside it.
		ZliczanieRozwalonych();
		StartCoroutine(KropkiTrafienia());
	}

	public virtual System.Collections.IEnumerator KropkiTrafienia()
	{
		// Runs only while the streak differs from the shown value and lies in 1..9.
		if (BezPudla != BezPudla2 && BezPudla <= 9 && BezPudla != 0)
		{
			BezPudla2++;
			if (BezPudla2 <= 9)
			{
				// A streak of 3, for example, lights Kropki[2] in grey.
				float liczba = BezPudla2 - 1;
				Kropki[(int)liczba].GetComponent<UISprite>().color = new Color(0.3f, 0.3f, 0.3f, 1);
				Kropki[(int)liczba].SetActive(true);
			}
			if (BezPudla2 == 5)
			{
				Wystrzal = 1;
				KropkaAmmo1.SetActive(true);
				KropkaAmmo1.transform.localScale = Vector3.zero;
				iTween.ScaleTo(KropkaAmmo1, new Boo.Lang.Hash { { "x", 22 }, { "y", 22 }, { "z", 1 }, { "time", 0.5f }, { "easetype", "easeOutBounce" } });
				AudioSource2.audio.clip = specjalnyStrzal;
				AudioSource2.audio.pitch = 0.9f;
				AudioSource2.audio.Play();
				yield return new WaitForSeconds(0.2f);
				KropkaDzialko.SetActive(true);
			}
			if (BezPudla2 == 9)
			{
				Wystrzal = 2;
				KropkaAmmo2.SetActive(true);
				KropkaAmmo2.transform.localScale = Vector3.zero;
				iTween.ScaleTo(KropkaAmmo2, new Boo.Lang.Hash { { "x", 22 }, { "y", 22 }, { "z", 1 }, { "time", 0.5f }, { "easetype", "easeOutBounce" } });
				AudioSource2.audio.clip = specjalnyStrzal;
				AudioSource2.audio.pitch = 1.2f;
				AudioSource2.audio.Play();
				yield return new WaitForSeconds(0.2f);
				KropkaDzialko.SetActive(true);
				yield return new WaitForSeconds(0.2f);
				// Walks the dots from 8 down to 0. For each one it drops an explosion effect under
				// Okrag20, plays a pitch of 0.7 + n/10 (1.5 for n = 8, 0.7 for n = 0) and launches
				// a pool-3 bonus.
				int n = 8;
				while (n >= 0)
				{
					GameObject korp = (GameObject)Instantiate(KropkaBoom, new Vector3(Kropki[n].transform.position.x, Kropki[n].transform.position.y, Kropki[n].transform.position.z - 1), Kropki[n].transform.rotation);
					korp.transform.parent = Okrag20;
					korp.transform.position = Kropki[n].transform.position;
					korp.transform.localScale = new Vector3(10, 10, 1);
					AudioSource2.audio.clip = BezOudlaSound;
					AudioSource2.audio.pitch = 0.7f + n / 10f;
					AudioSource2.audio.Play();
					yield return new WaitForSeconds(0.03f);
					SpawnBonus3Bonus(Kropki[n].transform.position);
					n--;
				}
				yield return new WaitForSeconds(0.2f);
				// Both counters go back to zero after the burst, so the next streak starts again
				// from dot 0.
				BezPudla = 0;
				BezPudla2 = 0;
				for (int i = 8; i >= 0; i--)
				{
					if (Kropki[i].activeSelf)
					{
						yield return new WaitForSeconds(0.03f);
						Kropki[i].SetActive(false);
					}
				}
			}
		}
		if (Wystrzal == 0 && KropkaDzialko.activeSelf)
		{
			KropkaDzialko.SetActive(false);
		}
		// Both sides of the OR test the same thing: when Wystrzal is 0, both ammo dots are hidden.
		if (Wystrzal == 0 && KropkaAmmo1.activeSelf || KropkaAmmo1.activeSelf && Wystrzal == 0)
		{
			KropkaAmmo1.SetActive(false);
			KropkaAmmo2.SetActive(false);
		}
		// The streak was reset to 0 while dots are still shown. This clears them from 8 down, with
		// pitch 0.2 + 0.1·j (1.0 down to 0.2).
		if (BezPudla == 0 && BezPudla2 != 0)
		{
			BezPudla2 = 0;
			KropkaAmmo1.SetActive(false);
			KropkaDzialko.SetActive(false);
			KropkaAmmo2.SetActive(false);
			for (int j = 8; j >= 0; j--)
			{
				if (Kropki[j].activeSelf)
				{
					yield return new WaitForSeconds(0.03f);
					AudioSource2.audio.clip = BezOudlaSound;
					AudioSource2.audio.pitch = 0.2f + 0.1f * j;
					AudioSource2.audio.Play();
					Kropki[j].SetActive(false);
				}
			}
		}
	}

	public virtual void ZliczanieRozwalonych()
	{
		if (IDStrzalu == 10)
		{
			przeszlaKolejka = true;
		}
		// Banking adds every shown tally into Punkty and then zeroes both arrays; poczekacz stops
		// a repeat until the id reaches 1.
		if (IDStrzalu == 0 && przeszlaKolejka && !poczekacz)
		{
			poczekacz = true;
			int i = 0;
			while (i < 11)
			{
				Punkty += ZliczaneStrzaly2[i];
				i++;
			}
			int j = 0;
			while (j < 11)
			{
				ZliczaneStrzaly[j] = 0;
				ZliczaneStrzaly2[j] = 0;
				j++;
			}
		}
		if (IDStrzalu == 1 && poczekacz)
		{
			poczekacz = false;
		}
		// Only one step per frame. If slot 3 records 4 and shows 1, three frames pass, and each
		// one fires the reward for 2, 3 and then 4.
		if (ZliczaneStrzaly[IDStrzalu] != ZliczaneStrzaly2[IDStrzalu])
		{
			ZliczaneStrzaly2[IDStrzalu] = ZliczaneStrzaly2[IDStrzalu] + 1;
			ZliczanieTrafien = ZliczaneStrzaly2[IDStrzalu];
			// Counts 1–2 only play a sound, 3–5 spawn pool-1 bonuses, 6–10 pool 2, 11–14 pool 1
			// again, and 15 or more pool 3.
			if (ZliczanieTrafien == 1)
			{
				AudioSource2.audio.pitch = 0.8f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 2)
			{
				AudioSource2.audio.pitch = 0.9f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 3)
			{
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch = 1;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 4)
			{
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch = 1.1f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 5)
			{
				SpawnBonus1(BoomPozycja);
				AudioSource2.audio.pitch = 1.2f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 6)
			{
				AudioSource1.audio.pitch = 1;
				AudioSource1.audio.clip = AudioBonus2;
				AudioSource1.audio.Play();
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch = 1.3f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 7)
			{
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch = 1.4f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 8)
			{
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch = 1.6f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 9)
			{
				SpawnBonus2(BoomPozycja);
				AudioSource2.audio.pitch = 1.7f;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 10)
			{
				SpawnBonus2(BoomPozycja);
				// ZliczanieTrafien is a float, so the division keeps its fraction: at 10 the pitch
				// is 1.8.
				AudioSource2.audio.pitch = 1.7f + ZliczanieTrafien / 100;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
				AudioSource1.audio.pitch = 1.4f;
				AudioSource1.audio.clip = AudioBonus2;
				AudioSource1.audio.Play();
			}
			if (!(ZliczanieTrafien < 11) && !(ZliczanieTrafien >= 15))
			{
				SpawnBonus1(BoomPozycja);
				// For 11 to 14 the pitch runs from 1.81 to 1.84.
				AudioSource2.audio.pitch = 1.7f + ZliczanieTrafien / 100;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
			if (ZliczanieTrafien == 15)
			{
				SpawnBonus3(BoomPozycja);
				// At 15 the pitch is 1.9 + 0.15 = 2.05, with a second sound on AudioSource1.
				AudioSource2.audio.pitch = 1.9f + ZliczanieTrafien / 100;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
				AudioSource1.audio.pitch = 1.6f;
				AudioSource1.audio.clip = AudioBonus2;
				AudioSource1.audio.Play();
			}
			// From 16 up, every step spawns a pool-3 bonus; at 16 the pitch is 2.16.
			if (!(ZliczanieTrafien < 16))
			{
				SpawnBonus3(BoomPozycja);
				AudioSource2.audio.pitch = 2 + ZliczanieTrafien / 100;
				AudioSource2.audio.clip = AudioBonus;
				AudioSource2.audio.Play();
			}
		}
	}
}
