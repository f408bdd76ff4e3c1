/*
 * Runs each level's enemy release as a coroutine on Organizer. It reads the static
 * Organizer.Lewel, sets PredkoscPrzyb and a few related fields for that level, and on its first
 * call for a level (tracked in bossLevel) spawns ufoExtra4, ufoBoss_ and ufoBoss2_ prefabs at
 * UfoSpawnery points, each after its own random wait. Every instance is rotated like UfoDuze,
 * parented under Panel2 and scaled to 145. The ufoBoss_ and ufoBoss2_ spawns are skipped while the
 * static iloscUfoBoss count is 5 or more. After the level branches it adjusts Organizer.MaxSpeed,
 * waits one second and calls ObslugaCzasuPrzekaz.
 */
using UnityEngine;
using System.Collections;

public partial class Organizer : MonoBehaviour{
	/// <summary>
	/// An IEnumerator, so Unity runs it as a coroutine. Each yielded WaitForSeconds pauses it, and
	/// the releases come one after another, so one level's wave can take tens of seconds.
	/// </summary>
	IEnumerator wypuszczacz()
	{
		// Shared index for every spawner sweep below. Each for loop resets it to 0.
		int i;
		// Level 0 only sets PredkoscPrzyb, to 5, and spawns nothing. The branches below lower it
		// step by step: 4, 3, 2.9, 2.8, 2.5, 2.2, 2, 1.8, 1.6, 1.5 and 1.2 for levels 1 to 11.
		if(Organizer.Lewel == 0)PredkoscPrzyb = 5;
		if(Organizer.Lewel == 1)
		{
			PredkoscPrzyb = 4;
			var limiror = 1;
			// bossLevel holds the last level whose wave was released. It is written before the
			// first yield, so a second run started during the waits at the same level skips the
			// spawning instead of doubling it. Later calls at that level only reset the speed
			// fields.
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				// losuj1 counts ufoExtra4 releases and losuj3 counts ufoBoss_ releases, each
				// capped at limiror (1).
				int losuj1 = 0;
				int losuj3 = 0;
				
				i = 0;
				// A single pass over the spawners with no retry, so level 1 releases zero or one
				// of each kind, depending on the rolls.
				for(i = 0; i <= UfoSpawnery.Length - 1; i++)
				{
					// Integer Random.Range excludes its upper bound, so losor is 1 to 6. Rolls 2
					// to 4 pass both checks below. For example, a 3 at i = 0 releases ufoExtra4
					// and then ufoBoss_, both from spawner 0.
					var losor = Random.Range(1,7);
					if(losor > 1 && losuj1 < limiror)
					{
						// Float Random.Range includes both bounds. The wait comes before the
						// spawn, so the waits in one sweep add up: up to 30.4 s when both branches
						// fire in the same iteration.
						var wait1= Random.Range(0.4f,15.2f);
						losuj1 += 1;
						yield return new WaitForSeconds(wait1);
						// The instance is placed at the spawner point with UfoDuze's rotation and
						// then moved under Panel2. Its local scale of 145 is relative to Panel2
						// because it is set after parenting.
						GameObject ufo1 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
						ufo1.transform.parent = Panel2.transform;
						ufo1.transform.localScale = new Vector3 (145, 145, 1);
						ufo1.transform.position = UfoSpawnery[i].position;
					}
					if(losor < 5 && losuj3 < limiror)
					{
						var wait3 = Random.Range(0.4f,15.2f);
						losuj3 += 1;
						yield return new WaitForSeconds(wait3);
						// The cap is read after the wait, so it reflects the ufoBoss_ count at the
						// moment of spawning. The losuj3 slot stays used even when the spawn is
						// skipped.
						if(Organizer.iloscUfoBoss < 5)
						{
							GameObject ufo3 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo3.transform.parent = Panel2.transform;
							ufo3.transform.localScale = new Vector3 (145, 145, 1);
							ufo3.transform.position = UfoSpawnery[i].position;
						}
					}
				}
			}
			}
			// Level 2 runs one pass for ufoExtra4 and ufoBoss_, then a separate ufoBoss2_ wave.
			if(Organizer.Lewel == 2)
			{
				PredkoscPrzyb = 3;
				// limi2 caps each of the first two kinds at 2. roz_ is the number of ufoBoss2_
				// slots the later wave fills.
				var limi2 = 2;
				var roz_ = 2;			
				if(bossLevel != Organizer.Lewel)
				{
				bossLevel = Organizer.Lewel;
				int losu1 = 0;
				int losu3 = 0;
				for(i = 0; i <= UfoSpawnery.Length - 1; i++)
				{
					var losr = Random.Range(1,7);
					// Rolls 3 to 6 take ufoExtra4 and rolls 1 to 4 take ufoBoss_, so a 3 or a 4
					// takes both.
					if(losr > 2 && losu1 < limi2)
					{
						var wai1= Random.Range(0.4f,15.2f);
						losu1 += 1;
						yield return new WaitForSeconds(wai1);
						GameObject ufo = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
						ufo.transform.parent = Panel2.transform;
						ufo.transform.localScale = new Vector3 (145, 145, 1);
						ufo.transform.position = UfoSpawnery[i].position;
					}
					if(losr < 5 && losu3 < limi2)
					{
						var wai3 = Random.Range(0.4f,15.2f);
						losu3 += 1;
						yield return new WaitForSeconds(wai3);
						if(Organizer.iloscUfoBoss < 5)
						{
							GameObject ufo4 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo4.transform.parent = Panel2.transform;
							ufo4.transform.localScale = new Vector3 (145, 145, 1);
							ufo4.transform.position = UfoSpawnery[i].position;
						}
					}
				}
				// The ufoBoss2_ wave repeats full sweeps until roz_ rolls of 1 to 4 have landed. j
				// counts a slot even when the iloscUfoBoss cap blocks the spawn, so fewer than
				// roz_ may appear.
				var j = 0;
				while(j < roz_)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru = Random.Range(1,7);
							// j < roz_ is also checked here, so once the slots are full the rest
							// of the sweep releases nothing, though the loop still runs to the
							// last spawner.
							if(losru <5 && j < roz_)
							{
								// The upper bound is 5.2 s rather than 15.2 s, so this wave comes
								// faster than the first one.
								var waitu = Random.Range(0.4f,5.2f);
								j+=1;
								yield return new WaitForSeconds(waitu);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject ufouu = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									ufouu.transform.parent = Panel2.transform;
									ufouu.transform.localScale = new Vector3 (145, 145, 1);
									ufouu.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		// From level 3 on, ufoExtraWysrane and iloscEkstraU are reset on every call, not only on
		// the first call for the level.
		if(Organizer.Lewel == 3)
		{
			PredkoscPrzyb = 2.9f;
			var limi3 = 3;
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu1_ = 0;
				// This counter starts at 2 against limi3 (3), so at most one ufoExtra4 is
				// released, while ufoBoss_ can reach 3.
				int losu3_ = 2;
				for(i = 0; i <= UfoSpawnery.Length - 1; i++)
				{
					// From level 3 on, only a 6 takes ufoExtra4 and 1 to 4 take ufoBoss_. The two
					// kinds never share an iteration, and a roll of 5 releases nothing.
					var losr000 = Random.Range(1,7);
					if(losr000 > 5 && losu3_ < limi3)
					{
						// At this level the ufoExtra4 wait starts at 5 s instead of 0.4 s.
						var wai1_= Random.Range(5f,15.2f);
						losu3_ += 1;
						yield return new WaitForSeconds(wai1_);
						GameObject ufo_ = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
						ufo_.transform.parent = Panel2.transform;
						ufo_.transform.localScale = new Vector3 (145, 145, 1);
						ufo_.transform.position = UfoSpawnery[i].position;
					}
					if(losr000 < 5 && losu1_ < limi3)
					{
						var wai3_ = Random.Range(0.4f,15.2f);
						losu1_ += 1;
						yield return new WaitForSeconds(wai3_);
						if(Organizer.iloscUfoBoss < 5)
						{
							GameObject ufo3_ = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo3_.transform.parent = Panel2.transform;
							ufo3_.transform.localScale = new Vector3 (145, 145, 1);
							ufo3_.transform.position = UfoSpawnery[i].position;
						}
					}
				}
			}
		}

		if(Organizer.Lewel == 4)
		{
			PredkoscPrzyb = 2.8f;
			// limi4 caps ufoExtra4 and ufoBoss_ at one each. roz_f gives the ufoBoss2_ wave two
			// slots.
			var limi4 = 1;
			var roz_f = 2;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu1f = 0;
				int losu3f = 0;
				// Unlike levels 1 to 3, sweeps repeat until limi4 ufoBoss_ slots are used, so that
				// slot always gets filled. ufoExtra4 still depends on a 6 coming up in one of
				// those sweeps.
				while(losu1f < limi4)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losrf = Random.Range(1,7);
						if(losrf > 5 && losu3f < limi4)
						{
							// Waits of 4 to 25.2 s for ufoExtra4 at this level.
							var wai1f= Random.Range(4f,25.2f);
							losu3f += 1;
							yield return new WaitForSeconds(wai1f);
							GameObject ufof = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufof.transform.parent = Panel2.transform;
							ufof.transform.localScale = new Vector3 (145, 145, 1);
							ufof.transform.position = UfoSpawnery[i].position;
						}
						if(losrf < 5 && losu1f < limi4)
						{
							var wai3f = Random.Range(0.4f,5.2f);
							losu1f += 1;
							yield return new WaitForSeconds(wai3f);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject ufo3f = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								ufo3f.transform.parent = Panel2.transform;
								ufo3f.transform.localScale = new Vector3 (145, 145, 1);
								ufo3f.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				// The same two-slot ufoBoss2_ wave as level 2, with waits of 0.4 to 5.2 s.
				var jk = 0;
				while(jk < roz_f)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losruf = Random.Range(1,7);
							if(losruf <5 && jk < roz_f)
							{
								var waituf = Random.Range(0.4f,5.2f);
								jk+=1;
								yield return new WaitForSeconds(waituf);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject ufouuf = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									ufouuf.transform.parent = Panel2.transform;
									ufouuf.transform.localScale = new Vector3 (145, 145, 1);
									ufouuf.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 5)
		{
			PredkoscPrzyb = 2.5f;
			var limi5 = 1;
			var roz_y = 2;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu1y = 0;
				int losu3y = 1;
				// As on level 4, sweeps repeat until one ufoBoss_ slot is used.
				while(losu1y < limi5)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losry = Random.Range(1,7);
						if(losry > 5 && losu3y < limi5)
						{
							var wai1y= Random.Range(0.4f,15.2f);
							losu3y += 1;
							yield return new WaitForSeconds(wai1y);
							GameObject ufoy = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufoy.transform.parent = Panel2.transform;
							ufoy.transform.localScale = new Vector3 (145, 145, 1);
							ufoy.transform.position = UfoSpawnery[i].position;
						}
						if(losry < 5 && losu1y < limi5)
						{
							var wai3y = Random.Range(0.4f,15.2f);
							losu1y += 1;
							yield return new WaitForSeconds(wai3y);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject ufo3y = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								ufo3y.transform.parent = Panel2.transform;
								ufo3y.transform.localScale = new Vector3 (145, 145, 1);
								ufo3y.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j = 0;
				while(j < roz_y)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losruy = Random.Range(1,7);
							if(losruy <5 && j < roz_y)
							{
								// This level's ufoBoss2_ waits go up to 15.2 s, not 5.2 s as on
								// levels 2 and 4. The same holds for every later level.
								var waituy = Random.Range(0.4f,15.2f);
								j+=1;
								yield return new WaitForSeconds(waituy);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject ufouuy = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									ufouuy.transform.parent = Panel2.transform;
									ufouuy.transform.localScale = new Vector3 (145, 145, 1);
									ufouuy.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 6)
		{
			PredkoscPrzyb = 2.2f;
			var limi6 = 2;
			var roz_6 = 2;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu216 = 0;
				int losu316 = 0;
				// Level 6 goes back to a single pass for the first wave, so it releases up to two
				// of each kind, possibly none.
				for(i = 0; i <= UfoSpawnery.Length - 1; i++)
				{
					var losr6 = Random.Range(1,7);
					if(losr6 > 5 && losu316 < limi6)
					{
						// ufoExtra4 waits run from 10 to 25.2 s here and on every later level.
						var wai16= Random.Range(10f,25.2f);
						losu316 += 1;
						yield return new WaitForSeconds(wai16);
						GameObject ufo6 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
						ufo6.transform.parent = Panel2.transform;
						ufo6.transform.localScale = new Vector3 (145, 145, 1);
						ufo6.transform.position = UfoSpawnery[i].position;
					}
					if(losr6 < 5 && losu216 < limi6)
					{
						var wai36 = Random.Range(0.4f,15.2f);
						losu216 += 1;
						yield return new WaitForSeconds(wai36);
						if(Organizer.iloscUfoBoss < 5)
						{
							GameObject u6 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							u6.transform.parent = Panel2.transform;
							u6.transform.localScale = new Vector3 (145, 145, 1);
							u6.transform.position = UfoSpawnery[i].position;
						}
					}
				}
				var j6 = 0;
				while(j6 < roz_6)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru6 = Random.Range(1,7);
							if(losru6 <5 && j6 < roz_6)
							{
								var waitu6 = Random.Range(0.4f,15.2f);
								j6+=1;
								yield return new WaitForSeconds(waitu6);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g6 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g6.transform.parent = Panel2.transform;
									g6.transform.localScale = new Vector3 (145, 145, 1);
									g6.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 7)
		{
			PredkoscPrzyb = 2;
			var limi7 = 2;
			var roz_7 = 2;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu217 = 0;
				// This counter starts at 1 against limi7 (2), so at most one ufoExtra4. The while
				// above repeats sweeps until two ufoBoss_ slots are used.
				int losu317 = 1;
				while(losu217 < limi7)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr7 = Random.Range(1,7);
						if(losr7 > 5 && losu317 < limi7)
						{
							var wai17= Random.Range(10f,25.2f);
							losu317 += 1;
							yield return new WaitForSeconds(wai17);
							GameObject ufo7 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo7.transform.parent = Panel2.transform;
							ufo7.transform.localScale = new Vector3 (145, 145, 1);
							ufo7.transform.position = UfoSpawnery[i].position;
						}
						if(losr7 < 5 && losu217 < limi7)
						{
							var wai37 = Random.Range(0.4f,15.2f);
							losu217 += 1;
							yield return new WaitForSeconds(wai37);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject u7 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								u7.transform.parent = Panel2.transform;
								u7.transform.localScale = new Vector3 (145, 145, 1);
								u7.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j7 = 0;
				while(j7 < roz_7)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru7 = Random.Range(1,7);
							if(losru7 <5 && j7 < roz_7)
							{
								var waitu7 = Random.Range(0.4f,15.2f);
								j7+=1;
								yield return new WaitForSeconds(waitu7);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g7 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g7.transform.parent = Panel2.transform;
									g7.transform.localScale = new Vector3 (145, 145, 1);
									g7.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 8)
		{
			PredkoscPrzyb = 1.8f;
			var limi8 = 3;
			// Level 8 raises every cap to 3, including the ufoBoss2_ wave.
			var roz_8 = 3;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu218 = 0;
				// Starting at 1 against limi8 (3) leaves room for two ufoExtra4.
				int losu318 = 1;
				while(losu218 < limi8)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr8 = Random.Range(1,7);
						if(losr8 > 5 && losu318 < limi8)
						{
							var wai18= Random.Range(10f,25.2f);
							losu318 += 1;
							yield return new WaitForSeconds(wai18);
							GameObject ufo8 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo8.transform.parent = Panel2.transform;
							ufo8.transform.localScale = new Vector3 (145, 145, 1);
							ufo8.transform.position = UfoSpawnery[i].position;
						}
						if(losr8 < 5 && losu218 < limi8)
						{
							var wai38 = Random.Range(0.4f,15.2f);
							losu218 += 1;
							yield return new WaitForSeconds(wai38);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject u8 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								u8.transform.parent = Panel2.transform;
								u8.transform.localScale = new Vector3 (145, 145, 1);
								u8.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j8 = 0;
				while(j8 < roz_8)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru8 = Random.Range(1,7);
							if(losru8 <5 && j8 < roz_8)
							{
								var waitu8 = Random.Range(0.4f,15.2f);
								j8+=1;
								yield return new WaitForSeconds(waitu8);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g8 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g8.transform.parent = Panel2.transform;
									g8.transform.localScale = new Vector3 (145, 145, 1);
									g8.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 9)
		{
			PredkoscPrzyb = 1.6f;
			var limi9 = 3;
			var roz_9 = 3;	
			ufoExtraWysrane = false;
			iloscEkstraU = 1;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu219 = 0;
				// Starting at 2 against limi9 (3) allows at most one ufoExtra4. Level 10 uses the
				// same start.
				int losu319 = 2;
				while(losu219 < limi9)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr9 = Random.Range(1,7);
						if(losr9 > 5 && losu319 < limi9)
						{
							var wai19= Random.Range(10f,25.2f);
							losu319 += 1;
							yield return new WaitForSeconds(wai19);
							GameObject ufo9 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo9.transform.parent = Panel2.transform;
							ufo9.transform.localScale = new Vector3 (145, 145, 1);
							ufo9.transform.position = UfoSpawnery[i].position;
						}
						if(losr9 < 5 && losu219 < limi9)
						{
							var wai39 = Random.Range(0.4f,15.2f);
							losu219 += 1;
							yield return new WaitForSeconds(wai39);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject u9 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								u9.transform.parent = Panel2.transform;
								u9.transform.localScale = new Vector3 (145, 145, 1);
								u9.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j9 = 0;
				while(j9 < roz_9)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru9 = Random.Range(1,7);
							if(losru9 <5 && j9 < roz_9)
							{
								var waitu9 = Random.Range(0.4f,15.2f);
								j9+=1;
								yield return new WaitForSeconds(waitu9);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g9 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g9.transform.parent = Panel2.transform;
									g9.transform.localScale = new Vector3 (145, 145, 1);
									g9.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}

		if(Organizer.Lewel == 10)
		{
			PredkoscPrzyb = 1.5f;
			var limi10 = 3;
			var roz_10 = 3;	
			ufoExtraWysrane = false;
			// Levels 10 and 11 set iloscEkstraU to 0 instead of 1.
			iloscEkstraU = 0;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu210 = 0;
				int losu310 = 2;
				while(losu210 < limi10)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr10 = Random.Range(1,7);
						if(losr10 > 5 && losu310 < limi10)
						{
							var wai10= Random.Range(10f,25.2f);
							losu310 += 1;
							yield return new WaitForSeconds(wai10);
							GameObject ufo10 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo10.transform.parent = Panel2.transform;
							ufo10.transform.localScale = new Vector3 (145, 145, 1);
							ufo10.transform.position = UfoSpawnery[i].position;
						}
						if(losr10 < 5 && losu210 < limi10)
						{
							var wai20 = Random.Range(0.4f,15.2f);
							losu210 += 1;
							yield return new WaitForSeconds(wai20);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject ufo20 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								ufo20.transform.parent = Panel2.transform;
								ufo20.transform.localScale = new Vector3 (145, 145, 1);
								ufo20.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j10 = 0;
				while(j10 < roz_10)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru10 = Random.Range(1,7);
							if(losru10 <5 && j10 < roz_10)
							{
								var waitu10 = Random.Range(0.4f,15.2f);
								j10+=1;
								yield return new WaitForSeconds(waitu10);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g10 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g10.transform.parent = Panel2.transform;
									g10.transform.localScale = new Vector3 (145, 145, 1);
									g10.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}
		if(Organizer.Lewel == 11)
		{
			PredkoscPrzyb = 1.2f;
			var limi11 = 3;
			var roz_11 = 3;	
			ufoExtraWysrane = false;
			iloscEkstraU = 0;
			if(bossLevel != Organizer.Lewel)
			{
				bossLevel = Organizer.Lewel;
				int losu211 = 0;
				// This counter starts at 0, so level 11 allows up to three ufoExtra4.
				int losu311 = 0;
				while(losu211 < limi11)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr11 = Random.Range(1,7);
						if(losr11 > 5 && losu311 < limi11)
						{
							var wai11= Random.Range(10f,25.2f);
							losu311 += 1;
							yield return new WaitForSeconds(wai11);
							GameObject ufo11 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo11.transform.parent = Panel2.transform;
							ufo11.transform.localScale = new Vector3 (145, 145, 1);
							ufo11.transform.position = UfoSpawnery[i].position;
						}
						if(losr11 < 5 && losu211 < limi11)
						{
							var wai21 = Random.Range(0.4f,15.2f);
							losu211 += 1;
							yield return new WaitForSeconds(wai21);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject ufo21 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								ufo21.transform.parent = Panel2.transform;
								ufo21.transform.localScale = new Vector3 (145, 145, 1);
								ufo21.transform.position = UfoSpawnery[i].position;
							}
						}
					}
				}
				var j11 = 0;
				while(j11 < roz_11)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
							var losru11 = Random.Range(1,7);
							if(losru11 <5 && j11 < roz_11)
							{
								var waitu11 = Random.Range(0.4f,15.2f);
								j11+=1;
								yield return new WaitForSeconds(waitu11);
								if(Organizer.iloscUfoBoss < 5)
								{
									GameObject g11 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
									g11.transform.parent = Panel2.transform;
									g11.transform.localScale = new Vector3 (145, 145, 1);
									g11.transform.position = UfoSpawnery[i].position;
								}
							}
					}
				}
			}
		}
		// Level 11 also enters this block. PredkoscPrzyb is rewritten here, replacing the 1.2 set
		// above. bossLevel already equals 11 from the block above, so the spawning below is
		// skipped, and only levels 12 and up get this random wave.
		if(Organizer.Lewel >= 11)
		{
			// Only levels below 40 rewrite PredkoscPrzyb. From 40 on, this method leaves it at
			// whatever value it already holds.
			if(Organizer.Lewel < 40)PredkoscPrzyb = 	1-Organizer.Lewel/100;
			if(bossLevel != Organizer.Lewel)
			{
				// Integer range 1 to 4. The same roll sets both limoi and roz_oi, so one draw
				// sizes both waves.
				int jakieof = Random.Range(1,5);
				// Set to the level number, so it rises by one with each new level.
				Organizer.MaxRotSpeed = Organizer.Lewel;
				var limoi = jakieof;
				var roz_oi = jakieof;
				ufoExtraWysrane = false;	
				// A value from 0 to 3. Unlike the earlier levels, ufoExtraWysrane and iloscEkstraU
				// are reset here only on the first call for the level.
				iloscEkstraU = Random.Range(0,4);
				bossLevel = Organizer.Lewel;
				int losu21 = 0;
				// This counter starts at 2, so ufoExtra4 gets at most limoi − 2 releases: none
				// when limoi is 1 or 2, one at 3 and two at 4.
				int losu31 = 2;
				var j11 = 0;
				// Sweeps repeat until limoi ufoBoss_ slots are used. Each sweep is followed
				// directly by the nested ufoBoss2_ check.
				while(losu21 < limoi)
				{
					for(i = 0; i <= UfoSpawnery.Length - 1; i++)
					{
						var losr111 = Random.Range(1,7);
						if(losr111 > 5 && losu31 < limoi)
						{
							var wai111= Random.Range(10f,25.2f);
							losu31 += 1;
							yield return new WaitForSeconds(wai111);
							GameObject ufo111 = Instantiate(ufoExtra4, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
							ufo111.transform.parent = Panel2.transform;
							ufo111.transform.localScale = new Vector3 (145, 145, 1);
							ufo111.transform.position = UfoSpawnery[i].position;
						}
						if(losr111 < 5 && losu21 < limoi)
						{
							var wai211 = Random.Range(0.4f,15.2f);
							losu21 += 1;
							yield return new WaitForSeconds(wai211);
							if(Organizer.iloscUfoBoss < 5)
							{
								GameObject ufo211 = Instantiate(ufoBoss_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
								ufo211.transform.parent = Panel2.transform;
								ufo211.transform.localScale = new Vector3 (145, 145, 1);
								ufo211.transform.position = UfoSpawnery[i].position;
							}
						}
					}
					// This wave sits inside the outer while loop, but j11 is counted across the
					// sweeps, so roz_oi ufoBoss2_ slots are used on the first sweep and later
					// sweeps skip it.
					while(j11 < roz_oi)
					{
						for(i = 0; i <= UfoSpawnery.Length - 1; i++)
						{
								var losru111 = Random.Range(1,7);
								if(losru111 <5 && j11 < roz_oi)
								{
									var waitu111 = Random.Range(0.4f,15.2f);
									j11+=1;
									yield return new WaitForSeconds(waitu111);
									if(Organizer.iloscUfoBoss < 5)
									{
										GameObject g111 = Instantiate(ufoBoss2_, UfoSpawnery[i].position, UfoDuze.transform.rotation) as GameObject;
										g111.transform.parent = Panel2.transform;
										g111.transform.localScale = new Vector3 (145, 145, 1);
										g111.transform.position = UfoSpawnery[i].position;
									}
								}
						}
					}
				}
			}
		}
		// The two MaxSpeed checks run in sequence. A value below 0.5 is reset from the level. A
		// value strictly between 0.5 and 0.7, including one just written by the first check, is
		// then reset by the second. A value of exactly 0.5, or 0.7 and above, is left alone.
		if(Organizer.MaxSpeed < 0.5f)Organizer.MaxSpeed = 0.15f+Organizer.Lewel/50;
		if(Organizer.MaxSpeed >0.5f && Organizer.MaxSpeed <0.7f)Organizer.MaxSpeed = 0.5f+Organizer.Lewel/300;
		// The one-second pause comes after every spawn wait above, so the hand-off below happens
		// only once the whole wave has run.
		yield return new WaitForSeconds(1);
		// Reached at the end of every completed run, including later calls at a level whose wave
		// was already released.
		ObslugaCzasuPrzekaz();
	}
}
