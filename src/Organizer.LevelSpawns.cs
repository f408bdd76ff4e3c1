/*
 * Sets PredkoscPrzyb from Lewel. The first time it runs for a given Lewel, it also spawns that
 * level's UFOs from the ufoExtra4, ufoBoss_ and ufoBoss2_ prefabs at the UfoSpawnery points, each
 * parented to Panel2. Spawning walks the spawners in order and rolls a die at each one to decide
 * which kinds appear there. It waits a random time before each spawn, so one run can last many
 * seconds. Per-level caps and starting counts limit how many of each kind can appear, and
 * bossLevel is the shared guard that stops a later call at the same level from spawning again.
 * After that it adjusts MaxSpeed, waits one second and calls ObslugaCzasuPrzekaz, so that call
 * comes only after the whole spawn sequence.
 */
using UnityEngine;
using System; //Dll biblioteka dla C#
using System.Collections;
using System.Collections.Generic; //Biblioteka dla tablic

public partial class Organizer : MonoBehaviour
{
/// <summary>
/// This is an iterator method, so it must be run with StartCoroutine. Calling it directly only
/// builds the enumerator and executes nothing. The level blocks below are separate ifs tested in
/// turn, so at Lewel 11 both the == 11 block and the &gt;= 11 block run.
/// </summary>
public IEnumerator ObslugaObnizaniaCzas()
	{
		// Level 0 only sets the speed. It spawns nothing and leaves bossLevel unchanged, so the
		// MaxSpeed step and the one-second handoff follow at once.
		if (Lewel == 0) PredkoscPrzyb=5.0f; //bestia
		if (Lewel == 1)
		{
		    PredkoscPrzyb=4.0f; //bardzo szybko
		    // iloscUB is the cap for both the extra counter and the boss counter in this block.
		    // Both counters start at 0 here, so at most one extra and one boss appear.
		    float iloscUB = 1;			//generuje po jednym bossie na level
		    // bossLevel holds the last level whose spawns have run. If it already equals Lewel,
		    // this call skips spawning and only sets the speed and MaxSpeed again.
		    if(bossLevel!=Lewel)
		    {
		        bossLevel = Lewel;
		        float wysraneBoss = 0;
		        float wysraneBoss3 = 0;			//generuje dodatkow ufos
		        // This is a single pass over the spawners. If no spawner rolls a qualifying value,
		        // the level gets fewer than iloscUB UFOs of that kind, and possibly none.
		        for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
                {
                    // The int overload of Random.Range excludes its maximum, so the roll is 1 to
                    // 6.
                    int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
                    // An extra needs a roll of 2 to 6 and a boss needs 1 to 4. Rolls of 2, 3 and 4
                    // pass both tests, so one spawner can give an extra and then a boss, each
                    // after its own wait. Example: a roll of 3 at spawner 0 spawns both, and every
                    // later spawner finds both caps used.
                    if (RandomLiczb2 > 1 && wysraneBoss3 < iloscUB)
                    {
                        // The float overload of Random.Range includes both ends, so this delay is
                        // 0.4 to 15.2 seconds.
                        float randomCzas= UnityEngine.Random.Range(0.4f, 15.2f);
                        wysraneBoss3 = wysraneBoss3 + 1;
                        // WaitForSeconds runs on scaled time, so setting Time.timeScale to 0 also
                        // holds the spawn sequence at this point.
                        yield return new WaitForSeconds(randomCzas);
                        GameObject noweufo22; //ufo latajace
                        // Each spawn in this method uses the same four steps: instantiate at the
                        // spawner with UfoDuze's rotation, parent to Panel2, set the scale to 145
                        // by 145 by 1, then set the position again.
                        noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                        noweufo22.transform.parent = Panel2.transform;
                        // After parenting, localScale is relative to Panel2, so 145 is measured in
                        // Panel2's units.
                        noweufo22.transform.localScale = new Vector3(145, 145, 1);
                        // The position is set again after parenting and scaling, so the UFO ends
                        // exactly on the spawner's world position.
                        noweufo22.transform.position = UfoSpawnery[d].position;
                    }
                    // The boss test is not an else. It runs after the extra branch even when that
                    // branch has already waited and spawned at this spawner.
                    if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
                    {
                        float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
                        wysraneBoss = wysraneBoss + 1;
                        // The cap is checked after the wait, against iloscUfoBoss as it stands at
                        // spawn time. If it is 5 or more, the spawn is dropped but wysraneBoss has
                        // already been raised, so the slot is lost rather than retried.
                        yield return new WaitForSeconds(randomCzas);
                        if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
                        {
                            GameObject noweufo22; //ufo latajace
                            noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                            noweufo22.transform.parent = Panel2.transform;
                            noweufo22.transform.localScale = new Vector3(145, 145, 1);
                            noweufo22.transform.position = UfoSpawnery[d].position;
                        }

                    }

                }

            }
		}

		// iloscUb2 is the cap for the second-boss phases below. Each block that uses it assigns it
		// first, so this 2 is only a starting value.
		float iloscUb2 = 2;

		if (Lewel == 2)
		{
		    PredkoscPrzyb=3.0f; //szybko
		    // Level 2 raises both caps to 2 but keeps a single pass for extras and bosses.
		    float iloscUB = 2;
		    iloscUb2=2;
		    if(bossLevel!=Lewel)
		    {
		        bossLevel = Lewel;
		        float wysraneBoss = 0;
		        float wysraneBoss3 = 0;			//generuje dodatkow ufos
		        for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
                {
                    int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
                    // An extra now needs 3 to 6, four chances in six, and a boss still needs 1 to
                    // 4.
                    if (RandomLiczb2 > 2 && wysraneBoss3 < iloscUB)
                    {
                        float randomCzas= UnityEngine.Random.Range(0.4f, 15.2f);
                        wysraneBoss3 = wysraneBoss3 + 1;
                        yield return new WaitForSeconds(randomCzas);
                        GameObject noweufo22; //ufo latajace
                        noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                        noweufo22.transform.parent = Panel2.transform;
                        noweufo22.transform.localScale = new Vector3(145, 145, 1);
                        noweufo22.transform.position = UfoSpawnery[d].position;
                    }
                    if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
                    {
                        float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
                        wysraneBoss = wysraneBoss + 1;
                        yield return new WaitForSeconds(randomCzas);
                        if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
                        {
                            GameObject noweufo22; //ufo latajace
                            noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                            noweufo22.transform.parent = Panel2.transform;
                            noweufo22.transform.localScale = new Vector3(145, 145, 1);
                            noweufo22.transform.position = UfoSpawnery[d].position;
                        }
                    }

                }
                // The second phase runs only on the first call for the level. It spawns ufoBoss2_
                // until iloscUb2 slots are used.
                float wysraneBoss2 = 0;
                // Unlike the one-pass phase, this loop repeats full passes until the count is
                // reached, so exactly iloscUb2 slots are used. It needs at least one spawner, or
                // it never yields or ends. Example: with 3 spawners and rolls of 5, 2 and 6, the
                // first pass uses one slot and a second pass begins.
                while (wysraneBoss2 < iloscUb2)
                {
                    for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
                    {
                        int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

                        // Testing the counter inside the pass stops new slots partway through a
                        // pass once the cap is hit. The remaining spawners still roll but do
                        // nothing.
                        if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
                        {
                            // The second-boss delays here are shorter, 0.4 to 5.2 seconds.
                            float randomCzas = UnityEngine.Random.Range(0.4f, 5.2f);
                            wysraneBoss2 = wysraneBoss2 + 1;
                            yield return new WaitForSeconds(randomCzas);
                            if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
                            {
                                GameObject noweufo22; //ufo latajace
                                noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                                noweufo22.transform.parent = Panel2.transform;
                                noweufo22.transform.localScale = new Vector3(145, 145, 1);
                                noweufo22.transform.position = UfoSpawnery[d].position;
                            }
                        }
                    }
                }
            }
        }
			// Level 3 has no second-boss phase. Only extras and ufoBoss_ spawn, in one pass.
			if (Lewel == 3)
		{
		    PredkoscPrzyb = 2.9f;
			float iloscUB = 3;
			// In levels 3 to 11 these two fields are set before the bossLevel guard. They are
			// therefore reset on every call for the level, even after its spawns are done.
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// Starting at 2 against a cap of 3 leaves room for only one extra.
				float wysraneBoss3 = 2;			//generuje dodatkow ufos
				for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
				{
					int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
					// Only a roll of 6 gives an extra and only 1 to 4 gives a boss, so from here
					// on the two never share a spawner in one pass. A roll of 5 gives neither.
					if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
					{
						// The extra here waits at least 5 seconds.
						float randomCzas = UnityEngine.Random.Range(5.0f, 15.2f);
						wysraneBoss3 = wysraneBoss3 + 1;
						yield return new WaitForSeconds(randomCzas);
						GameObject noweufo22; //ufo latajace
						noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
						noweufo22.transform.parent = Panel2.transform;
						noweufo22.transform.localScale = new Vector3(145, 145, 1);
						noweufo22.transform.position = UfoSpawnery[d].position;
					}
					if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
					{
						float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
						wysraneBoss = wysraneBoss + 1;
						yield return new WaitForSeconds(randomCzas);
						if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
						{
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
					}
				}
			}
		}
			// Level 4 repeats passes until its single boss slot is used, then runs the ufoBoss2_
			// phase with two slots.
			if (Lewel == 4)
		{
		    PredkoscPrzyb = 2.8f;
			float iloscUB = 1;			//generuje po jednym bossie na level
			iloscUb2=2;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				float wysraneBoss3 = 0;			//generuje dodatkow ufos
				// The outer loop tests only the boss count. Once the boss slot is used, no new
				// pass starts, so the extra may never appear. Like every looping phase, it needs
				// at least one spawner to reach a yield.
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							// On this level the extra waits 4.0 to 25.2 seconds and the boss waits
							// 0.4 to 5.2.
							float randomCzas = UnityEngine.Random.Range(4.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 5.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				// This phase starts only after the boss loop has finished, including all of that
				// loop's waits.
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 5.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			if (Lewel == 5)
		{
		    // Level 5 has the same shape as level 4: a looping boss phase, then ufoBoss2_ with two
		    // slots. Every delay here is 0.4 to 15.2 seconds.
		    PredkoscPrzyb=2.5f;
			float iloscUB = 1;			//generuje po jednym bossie na level
			iloscUb2=2;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				float wysraneBoss3 = 1;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							yield return new WaitForSeconds(randomCzas);
							wysraneBoss = wysraneBoss + 1;
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							yield return new WaitForSeconds(randomCzas);
							wysraneBoss2 = wysraneBoss2 + 1;
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			// Level 6 runs one pass with caps of 2, then a looping ufoBoss2_ phase with two slots.
			if (Lewel == 6)
		{
		    PredkoscPrzyb = 2.2f;
			float iloscUB = 2;
			iloscUb2 = 2;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				float wysraneBoss3 = 0;			//generuje dodatkow ufos
				for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
				{
					int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
					if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
					{
						// From this level on, extras wait 10 to 25.2 seconds, so they tend to
						// arrive after the bosses.
						float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
						wysraneBoss3 = wysraneBoss3 + 1;
						yield return new WaitForSeconds(randomCzas);
						GameObject noweufo22; //ufo latajace
						noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
						noweufo22.transform.parent = Panel2.transform;
						noweufo22.transform.localScale = new Vector3(145, 145, 1);
						noweufo22.transform.position = UfoSpawnery[d].position;
					}
					if (RandomLiczb2 < 5 && wysraneBoss< iloscUB)
					{
						float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
						wysraneBoss = wysraneBoss + 1;
						yield return new WaitForSeconds(randomCzas);
						if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
						{
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			// Level 7 goes back to a looping boss phase, with a cap of 2.
			if (Lewel == 7)
		{
		    PredkoscPrzyb = 2.0f;
			float iloscUB = 2;
			iloscUb2 = 2;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// Starting at 1 against a cap of 2 allows one extra.
				float wysraneBoss3 = 1;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			if (Lewel == 8)
		{
		    // Level 8 sets every cap to 3.
		    PredkoscPrzyb = 1.8f;
			float iloscUB = 3;
			iloscUb2 = 3;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// Starting at 1 against a cap of 3 allows up to two extras.
				float wysraneBoss3 = 1;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			if (Lewel == 9)
		{
		    PredkoscPrzyb = 1.6f;
			float iloscUB = 3;
			iloscUb2 = 3;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				// Level 9 declares the second-boss counter before the first phase. The first phase
				// never touches it, so it is still 0 when the ufoBoss2_ loop starts.
				float wysraneBoss2 = 0;
				float wysraneBoss = 0;
				// Starting at 2 against a cap of 3 leaves room for one extra.
				float wysraneBoss3 = 2;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			if (Lewel == 10)
		{
		    PredkoscPrzyb = 1.5f;
			float iloscUB = 3;
			iloscUb2 = 3;
			ufoExtraWysrane = false;
			// From level 10, iloscEkstraU is set to 0 instead of 1.
			iloscEkstraU = 0;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// As on level 9, starting at 2 allows one extra.
				float wysraneBoss3 = 2;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
			// Level 11 also enters the >= 11 block below. Because this block sets bossLevel first,
			// that block only recomputes PredkoscPrzyb and skips its spawns, MaxRotSpeed and
			// iloscEkstraU.
			if (Lewel == 11)
		{
		    PredkoscPrzyb = 1.2f;
			float iloscUB = 3;
			iloscUb2 = 3;
			ufoExtraWysrane = false;
			iloscEkstraU = 0;
			if (bossLevel != Lewel)
			{
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// Starting at 0 against a cap of 3 allows up to three extras.
				float wysraneBoss3 = 0;			//generuje dodatkow ufos
				while (wysraneBoss < iloscUB)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
				float wysraneBoss2 = 0;
				while (wysraneBoss2 < iloscUb2)
				{
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

						if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss2 = wysraneBoss2 + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
				}
			}
		}
		// From here on the values are worked out from Lewel or rolled, not fixed per level.
		if (Lewel >= 11) // od 11 levela włącznie
		{
		    // Example: Lewel 11 gives 1 - 0.11 = 0.89, which replaces the 1.2 set above, and Lewel
		    // 25 gives 0.75. From level 40 this line is skipped and PredkoscPrzyb keeps its
		    // previous value.
		    if (Lewel < 40) PredkoscPrzyb = 1-(Lewel/100.0f);
		    if (bossLevel != Lewel)
			{
			    // This is the int overload, so los is 1 to 4, stored as a float. It sets both the
			    // boss cap and the second-boss cap. Example: los 3 allows up to 3 ufoBoss_, up to
			    // 3 ufoBoss2_ and one extra.
			    float los = UnityEngine.Random.Range(1, 5);
                // MaxRotSpeed is set to the level number once for each new level.
                MaxRotSpeed = Lewel;
                float iloscUB = los;
                iloscUb2=los;
				ufoExtraWysrane = false;
				// This is the int overload, so iloscEkstraU is 0 to 3, rolled once per new level.
				iloscEkstraU = UnityEngine.Random.Range(0, 4);
				bossLevel = Lewel;
				float wysraneBoss = 0;
				// With the cap at los, extras spawn only when los is 3 (one) or 4 (two). With los
				// of 1 or 2 none do.
				float wysraneBoss3 = 2;			//generuje dodatkow ufos
				float wysraneBoss2 = 0;
				// Keeps passing until los boss slots are used. It needs at least one spawner to
				// reach a yield.
				while (wysraneBoss < iloscUB)
				{
					// Because the second-boss loop follows inside the same outer pass, the first
					// pass can give fewer than los bosses. The remaining bosses then come in later
					// passes, after every ufoBoss2_ has spawned.
					for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
					{
						int RandomLiczb2 = UnityEngine.Random.Range(1, 7);
						if (RandomLiczb2 > 5 && wysraneBoss3 < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(10.0f, 25.2f);
							wysraneBoss3 = wysraneBoss3 + 1;
							yield return new WaitForSeconds(randomCzas);
							GameObject noweufo22; //ufo latajace
							noweufo22 = (GameObject)Instantiate(ufoExtra4, UfoSpawnery[d].position, UfoDuze.transform.rotation);
							noweufo22.transform.parent = Panel2.transform;
							noweufo22.transform.localScale = new Vector3(145, 145, 1);
							noweufo22.transform.position = UfoSpawnery[d].position;
						}
						if (RandomLiczb2 < 5 && wysraneBoss < iloscUB)
						{
							float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
							wysraneBoss = wysraneBoss + 1;
							yield return new WaitForSeconds(randomCzas);
							if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
							{
								GameObject noweufo22; //ufo latajace
								noweufo22 = (GameObject)Instantiate(ufoBoss_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
								noweufo22.transform.parent = Panel2.transform;
								noweufo22.transform.localScale = new Vector3(145, 145, 1);
								noweufo22.transform.position = UfoSpawnery[d].position;
							}
						}
					}
					// This boss2 phase sits inside the outer boss loop, but wysraneBoss2 is counted
					// across the passes, so los boss2 slots are used on the first pass and later
					// passes skip it.
					while (wysraneBoss2 < iloscUb2)
					{
						// As in the other second-boss phases, a pass stops taking slots once los
						// of them are used.
						for (int d = 0; d <= UfoSpawnery.Length - 1; d++)
						{
							int RandomLiczb2 = UnityEngine.Random.Range(1, 7);

							if (RandomLiczb2 < 5 && wysraneBoss2 < iloscUb2)
							{
								float randomCzas = UnityEngine.Random.Range(0.4f, 15.2f);
								wysraneBoss2 = wysraneBoss2 + 1;
								yield return new WaitForSeconds(randomCzas);
								if (iloscUfoBoss < 5) // wysrane Będą tylko jeśli na scenie będzie mniej niż 5 ufo (wliczając te extra)
								{
									GameObject noweufo22; //ufo latajace
									noweufo22 = (GameObject)Instantiate(ufoBoss2_, UfoSpawnery[d].position, UfoDuze.transform.rotation);
									noweufo22.transform.parent = Panel2.transform;
									noweufo22.transform.localScale = new Vector3(145, 145, 1);
									noweufo22.transform.position = UfoSpawnery[d].position;
								}
							}
						}
					}
				}
			}
		}
		// This step runs on every call, even when spawning was skipped. A value below 0.5 is
		// replaced by 0.15 + Lewel/50. For example, Lewel 5 gives 0.25 and Lewel 20 gives 0.55.
		if (MaxSpeed < 0.5f) MaxSpeed = 0.15f+(Lewel/50.0f);
		// This line reads the value just written, so both lines can apply in one call. Example:
		// 0.55 from the line above falls in this band and becomes 0.5 + 20/300, about 0.567. A
		// value of exactly 0.5, or of 0.7 and above, is left unchanged.
		if (MaxSpeed > 0.5f && MaxSpeed < 0.7f) MaxSpeed = 0.5f+(Lewel/300.0f);

		// This wait comes after every spawn wait, so ObslugaCzasuPrzekaz runs only once the
		// level's spawn sequence is over. On a repeat call for the same level, that is about one
		// second after the call.
		yield return new WaitForSeconds(1.0f);
		ObslugaCzasuPrzekaz();
	}
}
