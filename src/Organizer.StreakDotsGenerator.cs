/*
 * Advances an on-screen streak of dots by one step each time the sequence runs, comparing the
 * shared counter Organizer.BezPudla with the instance copy organizer.BezPudla2 and moving the copy
 * up by one. Steps yields WaitForSeconds values that MoveNext hands out one per call. The helper
 * sequences ShowUnlock, ShowStreakMark and BurstDots are flattened into Steps with foreach, so
 * their waits pause the whole run. Every fifth step may unlock and save a weapon when Master.Kasa
 * plus Organizer.Ammo reaches a threshold, then shows a mark, and step 40 wipes the streak. A
 * separate branch clears everything once BezPudla has dropped to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Organizer
{
    internal sealed partial class KropkiTrafieniaGenerator
    {
        internal sealed partial class Enumerator
        {
            /// <summary>
            /// Holds the running step sequence between MoveNext calls; it stays null until the
            /// first call.
            /// </summary>
            private IEnumerator<WaitForSeconds> steps;

            public override bool MoveNext()
            {
                // Built on the first call; later calls resume the same sequence where its last
                // wait left off.
                if (steps == null)
                    steps = Steps();
                if (steps.MoveNext())
                    return Yield(2, steps.Current);
                // Reached once Steps has finished; YieldDefault(1) runs and false ends the
                // enumeration.
                YieldDefault(1);
                return false;
            }

            private IEnumerator<WaitForSeconds> Steps()
            {
                // Runs only while the displayed count differs from the shared one and the shared
                // count is nonzero and at most 40. Each run raises BezPudla2 by exactly one, so a
                // gap of several takes several runs to show.
                if (Organizer.BezPudla != organizer.BezPudla2 && Organizer.BezPudla <= 40 && Organizer.BezPudla != 0)
                {
                    organizer.BezPudla2 = organizer.BezPudla2 + 1;
                    if (organizer.BezPudla2 <= 20)
                    {
                        // Steps 1 to 20 map straight onto Kropka[0..19]; for example, BezPudla2 =
                        // 7 lights Kropka[6].
                        int dot = organizer.BezPudla2 - 1;
                        organizer.Kropka[dot].GetComponent<UISprite>().color = new Color(0.3f, 0.3f, 0.3f, 1f);
                        organizer.Kropka[dot].SetActive(true);
                    }
                    if (organizer.BezPudla2 > 20)
                    {
                        // Steps 21 to 40 reuse the same 20 dots: BezPudla2 = 23 gives 23 - 1 - 20
                        // = 2, so Kropka[2] is recolored and shown.
                        int dot = organizer.BezPudla2 - 1 - 20;
                        organizer.Kropka[dot].GetComponent<UISprite>().color = new Color(0.3f, 0.3f, 0.3f, 1f);
                        organizer.Kropka[dot].SetActive(true);
                    }
                    // Every advancing step plays the same click at pitch 0.7, milestone or not.
                    organizer.AudioSource3.audio.clip = organizer.BezOudlaSound;
                    organizer.AudioSource3.audio.pitch = 0.7f;
                    organizer.AudioSource3.audio.Play();

                    // Milestones come every five steps. Each one checks its own unlock flag
                    // against a rising threshold, from 100 at step 5 to 30000 at step 40, passes
                    // ShowUnlock an index from 0 to 7, and shows a mark whose Wystrzal number runs
                    // from 1 to 8.
                    if (organizer.BezPudla2 == 5)
                    {
                        // The flag is set and saved before any popup, so the unlock happens once.
                        // While lewelShow is true the popup is skipped, but the flag is still set
                        // and saved.
                        if (!Master.bron1Unlock && Master.Kasa + Organizer.Ammo >= 100)
                        {
                            Master.bron1Unlock = true;
                            Save.SaveBool("bron1Unlock", Master.bron1Unlock);
                            if (!organizer.lewelShow)
                                foreach (WaitForSeconds wait in ShowUnlock(0)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka5e, 1, 0.9f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 10)
                    {
                        if (!Master.bron2Unlock && Master.Kasa + Organizer.Ammo >= 500)
                        {
                            Master.bron2Unlock = true;
                            Save.SaveBool("bron2Unlock", Master.bron2Unlock);
                            if (!organizer.lewelShow)
                                foreach (WaitForSeconds wait in ShowUnlock(1)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka10e, 2, 1.2f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 15)
                    {
                        if (!Master.bron3Unlock && Master.Kasa + Organizer.Ammo >= 1000)
                        {
                            Master.bron3Unlock = true;
                            Save.SaveBool("bron3Unlock", Master.bron3Unlock);
                            if (!organizer.lewelShow)
                                foreach (WaitForSeconds wait in ShowUnlock(2)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka15e, 3, 1.4f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 20)
                    {
                        if (!Master.bron4Unlock && Master.Kasa + Organizer.Ammo >= 3000)
                        {
                            Master.bron4Unlock = true;
                            Save.SaveBool("bron4Unlock", Master.bron4Unlock);
                            if (!organizer.lewelShow)
                                foreach (WaitForSeconds wait in ShowUnlock(3)) yield return wait;
                        }
                        // At step 20 the burst plays before the mark, while at step 30 the mark
                        // comes first and the burst follows.
                        foreach (WaitForSeconds wait in BurstDots()) yield return wait;
                        organizer.KamHolder.SendMessage("OutTo");
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka0e, 4, 1.4f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 25)
                    {
                        if (!Master.bron5Unlock && Master.Kasa + Organizer.Ammo >= 5000)
                        {
                            Master.bron5Unlock = true;
                            Save.SaveBool("bron5Unlock", Master.bron5Unlock);
                            if (!organizer.lewelShow)
                                foreach (WaitForSeconds wait in ShowUnlock(4)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka5e, 5, 0.9f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 30)
                    {
                        if (!Master.bron6Unlock && Master.Kasa + Organizer.Ammo >= 10000)
                        {
                            Master.bron6Unlock = true;
                            Save.SaveBool("bron6Unlock", Master.bron6Unlock);
                            // From step 30 on, the unlock popup plays regardless of lewelShow.
                            foreach (WaitForSeconds wait in ShowUnlock(5)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka10e, 6, 1.2f)) yield return wait;
                        foreach (WaitForSeconds wait in BurstDots()) yield return wait;
                        organizer.KamHolder.SendMessage("OutTo");
                    }

                    if (organizer.BezPudla2 == 35)
                    {
                        if (!Master.bron7Unlock && Master.Kasa + Organizer.Ammo >= 20000)
                        {
                            Master.bron7Unlock = true;
                            Save.SaveBool("bron7Unlock", Master.bron7Unlock);
                            foreach (WaitForSeconds wait in ShowUnlock(6)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka15e, 7, 1.4f)) yield return wait;
                    }

                    if (organizer.BezPudla2 == 40)
                    {
                        if (!Master.bron8Unlock && Master.Kasa + Organizer.Ammo >= 30000)
                        {
                            Master.bron8Unlock = true;
                            Save.SaveBool("bron8Unlock", Master.bron8Unlock);
                            foreach (WaitForSeconds wait in ShowUnlock(7)) yield return wait;
                        }
                        foreach (WaitForSeconds wait in BurstDots()) yield return wait;
                        organizer.KamHolder.SendMessage("OutTo");
                        foreach (WaitForSeconds wait in ShowStreakMark(organizer.Kropka0e, 8, 1.4f)) yield return wait;

                        // Both counters return to 0 here, so the reset branch further down finds
                        // BezPudla2 already 0 and does not repeat the wipe.
                        organizer.BezPudla2 = 0;
                        Organizer.BezPudla = 0;
                        organizer.Kropka0e.SetActive(false);
                        organizer.Kropka15e.SetActive(false);
                        organizer.Kropka10e.SetActive(false);
                        organizer.Kropka5e.SetActive(false);
                        // Hides dots from the last slot down, pausing 0.03 s only before each dot
                        // that is still showing, so empty slots cost no time.
                        for (int i = 19; i >= 0; i--)
                        {
                            if (organizer.Kropka[i].activeSelf)
                            {
                                yield return new WaitForSeconds(0.03f);
                                organizer.Kropka[i].SetActive(false);
                            }
                        }
                    }
                }

                // With Wystrzal at 0, Kropka5e2 is hidden at once if any mark is up. If no mark is
                // up but Kropka5e2 is still showing, it lingers one second before hiding.
                if (Organizer.Wystrzal == 0 && organizer.Kropka5e.activeSelf) organizer.Kropka5e2.SetActive(false);
                if (Organizer.Wystrzal == 0 && organizer.Kropka10e.activeSelf) organizer.Kropka5e2.SetActive(false);
                if (Organizer.Wystrzal == 0 && organizer.Kropka15e.activeSelf) organizer.Kropka5e2.SetActive(false);
                if (Organizer.Wystrzal == 0 && organizer.Kropka0e.activeSelf) organizer.Kropka5e2.SetActive(false);
                if (Organizer.Wystrzal == 0 && organizer.Kropka5e2.activeSelf)
                {
                    yield return new WaitForSeconds(1f);
                    organizer.Kropka5e2.SetActive(false);
                }

                // The shared count is 0 while the display still holds a streak, so all marks and
                // dots are cleared without touching the weapon flags.
                if (Organizer.BezPudla == 0 && organizer.BezPudla2 != 0)
                {
                    organizer.BezPudla2 = 0;
                    organizer.Kropka0e.SetActive(false);
                    organizer.Kropka15e.SetActive(false);
                    organizer.Kropka10e.SetActive(false);
                    organizer.Kropka5e.SetActive(false);
                    for (int i = 19; i >= 0; i--)
                    {
                        if (organizer.Kropka[i].activeSelf)
                        {
                            yield return new WaitForSeconds(0.03f);
                            organizer.AudioSource3.audio.clip = organizer.BezOudlaSound;
                            // Pitch falls as the clear moves down: slot 19 plays at 0.2 + 1.9 =
                            // 2.1, and slot 0 plays at 0.2.
                            organizer.AudioSource3.audio.pitch = 0.2f + 0.1f * i;
                            organizer.AudioSource3.audio.Play();
                            organizer.Kropka[i].SetActive(false);
                        }
                    }
                }
            }

            /// <summary>
            /// Plays the unlock popup for IkonkaAmmo[weapon], hiding lebel2Obj for its whole length
            /// and restoring it at the end. Its waits add up to 0.5 + 0.5 + 0.5 + 0.3 = 1.8 s.
            /// </summary>
            private IEnumerable<WaitForSeconds> ShowUnlock(int weapon)
            {
                organizer.lebel2Obj.SetActive(false);
                organizer.Unlock.SetActive(true);
                organizer.UnlockGora.SetActive(true);
                // The container scale and the lid angle are reset first, so a repeat popup starts
                // from the same pose rather than where the last tweens left it.
                organizer.KlotkoKont.transform.localScale = new Vector3(1f, 1f, 1f);
                Vector3 angles = organizer.UnlockGora.transform.localEulerAngles;
                angles.z = 0;
                organizer.UnlockGora.transform.localEulerAngles = angles;
                // Swings UnlockGora from 0 to 85 degrees on local z over 0.7 s.
                iTween.RotateTo(organizer.UnlockGora, new Hashtable { { "z", 85 }, { "time", 0.7f }, { "islocal", true }, { "easetype", "easeOutElastic" } });
                organizer.KamHolder.SendMessage("OutTo");
                organizer.AudioSource2.audio.clip = organizer.OdblokowanieAudio;
                organizer.AudioSource2.audio.pitch = 1f;
                organizer.AudioSource2.audio.Play();
                yield return new WaitForSeconds(0.5f);

                // The container shrinks away while the weapon icon pops from zero scale up to 36
                // by 39.
                iTween.ScaleTo(organizer.KlotkoKont, new Hashtable { { "x", 0 }, { "y", 0 }, { "z", 0 }, { "time", 0.7f }, { "islocal", true }, { "easetype", "easeOutElastic" } });
                organizer.IkonkaAmmo[weapon].transform.localScale = new Vector3(0f, 0f, 0f);
                organizer.IkonkaAmmo[weapon].SetActive(true);
                iTween.ScaleTo(organizer.IkonkaAmmo[weapon], new Hashtable { { "x", 36 }, { "y", 39 }, { "z", 1 }, { "time", 1 }, { "islocal", true }, { "easetype", "easeOutElastic" } });
                organizer.AudioSource2.audio.clip = organizer.OdbloAudio2;
                organizer.AudioSource2.audio.pitch = 1f;
                organizer.AudioSource2.audio.Play();
                yield return new WaitForSeconds(0.5f);

                organizer.UnlockGora.SetActive(false);
                organizer.Unlock.SetActive(false);
                yield return new WaitForSeconds(0.5f);

                iTween.ScaleTo(organizer.IkonkaAmmo[weapon], new Hashtable { { "x", 0 }, { "y", 0 }, { "z", 0 }, { "time", 0.4f }, { "islocal", true }, { "easetype", "easeOutElastic" } });
                yield return new WaitForSeconds(0.3f);

                organizer.IkonkaAmmo[weapon].SetActive(false);
                organizer.lebel2Obj.SetActive(true);
            }

            /// <summary>
            /// Shows a streak mark by scaling it from zero to 8 by 8 and playing specjalnyStrzal at
            /// the given pitch. The shot value becomes Organizer.Wystrzal, which the Kropka5e2
            /// checks at the end of Steps read.
            /// </summary>
            private IEnumerable<WaitForSeconds> ShowStreakMark(GameObject mark, int shot, float pitch)
            {
                Organizer.Wystrzal = shot;
                mark.SetActive(true);
                mark.transform.localScale = Vector3.zero;
                iTween.ScaleTo(mark, new Hashtable { { "x", 8 }, { "y", 8 }, { "z", 1 }, { "time", 0.5f }, { "easetype", "easeOutBounce" } });
                organizer.AudioSource3.audio.clip = organizer.specjalnyStrzal;
                organizer.AudioSource3.audio.pitch = pitch;
                organizer.AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                // Kropka5e2 appears 0.02 s after the mark. The end-of-run checks in Steps only
                // hide it once Wystrzal is 0.
                organizer.Kropka5e2.SetActive(true);
            }

            /// <summary>
            /// Goes over all 20 dot slots from the last down, whether or not each dot is shown. It
            /// spawns a BoomKropka and then a bonus at each slot, and its 20 waits of 0.02 s make
            /// 0.4 s in all.
            /// </summary>
            private IEnumerable<WaitForSeconds> BurstDots()
            {
                for (int i = 19; i >= 0; i--)
                {
                    Transform dot = organizer.Kropka[i].transform;
                    // Spawned one unit off on z, but reparenting to Panel3Ziemia and then setting
                    // position places it exactly on the dot.
                    GameObject boom = (GameObject)UnityEngine.Object.Instantiate(organizer.BoomKropka, new Vector3(dot.position.x, dot.position.y, dot.position.z - 1), dot.rotation);
                    boom.transform.parent = organizer.Panel3Ziemia;
                    boom.transform.position = dot.position;
                    boom.transform.localScale = new Vector3(10f, 10f, 1f);
                    organizer.AudioSource3.audio.clip = organizer.BezOudlaSound;
                    // i / 10f is float division, so pitch rises with the slot: slot 19 plays at
                    // 2.6, and slot 0 plays at 0.7.
                    organizer.AudioSource3.audio.pitch = 0.7f + i / 10f;
                    organizer.AudioSource3.audio.Play();
                    yield return new WaitForSeconds(0.02f);
                    // Each bonus appears at its dot's position 0.02 s after that dot's burst.
                    organizer.SpawnBonus3Bonus(organizer.Kropka[i].transform.position);
                }
            }
        }
    }
}
