/*
 * Shows a hit streak as a row of dots and rewards streak milestones. Each run of the
 * KropkiTrafienia coroutine moves the displayed counter BezPudla2 one step toward the streak count
 * BezPudla, lights the matching dot and plays a tick on AudioSource3. Every fifth step up to 40
 * checks Master.Kasa + Ammo against a rising threshold. If the weapon is still locked, it unlocks
 * and saves it and may play an unlock animation, then sets Wystrzal and pops a marker. At 20, 30
 * and 40 all twenty dots burst into spawned effects and bonuses. Reaching 40 or finding BezPudla
 * back at zero clears the row, and because the coroutine yields, these shared fields can change
 * while it waits.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

public partial class Organizer : MonoBehaviour
{

    /// <summary>
    /// Being an iterator, calling this only creates the enumerator; nothing runs until it is
    /// driven, for example by StartCoroutine, which also makes the WaitForSeconds pauses take
    /// effect.
    /// </summary>
    public virtual IEnumerator KropkiTrafienia()
    {

        // Advances only while the shown count lags the streak, the streak is at most 40 and not
        // zero. For example, BezPudla 7 and BezPudla2 6 pass and become 7, while BezPudla 41 skips
        // the whole block. Even when this fails, the Kropka5e2 and reset checks after the block
        // still run.
        if (BezPudla != BezPudla2 && BezPudla <= 40 && BezPudla != 0)
        {
            // Moves at most one step per run, so a streak that jumped by three needs three runs to
            // catch up.
            BezPudla2++;
            float liczba;
            // Steps 1 to 20 map to dots 0 to 19; step 1 lights dot 0.
            if (BezPudla2 <= 20)
            {
                liczba = BezPudla2 - 1;
                Kropka[(int)liczba].GetComponent<UISprite>().color = new Color(0.3f, 0.3f, 0.3f, 1);
                Kropka[(int)liczba].SetActive(true);
            }
            // Steps 21 to 40 wrap onto the same twenty objects, so step 23 uses index 23 - 1 - 20
            // = 2. Dots from the first lap are not hidden before 40 or a reset, so this lap writes
            // to objects that are already active.
            if (BezPudla2 > 20)
            {
                liczba = BezPudla2 - 1 - 20;

                Kropka[(int)liczba].GetComponent<UISprite>().color = new Color(0.3f, 0.3f, 0.3f, 1);
                Kropka[(int)liczba].SetActive(true);
            }

            // AudioSource3 is shared by the tick, the milestone sound and the bursts, and each
            // Play switches its clip and pitch, so a later sound cuts off an earlier one.
            AudioSource3.audio.clip = BezOudlaSound;
            AudioSource3.audio.pitch = 0.7f;
            AudioSource3.audio.Play();
            //__________________________________________________[5 bron]
            if (BezPudla2 == 5)
            {
                // Money and Ammo are summed as a float and compared with a threshold that grows
                // with each milestone: 100 here, then 500, 1000, 3000, 5000, 10000, 20000 and
                // 30000.
                float kasa = Master.Kasa + Ammo;
                // The unlock flag is checked first, so a weapon unlocks once. Later streaks that
                // reach this step skip straight to the marker code.
                if (!Master.bron1Unlock && kasa >= 100)
                {
                    Master.bron1Unlock = true;
                    // The flag is stored under a key equal to its field name, right after it is
                    // set in Master, so the unlock is persisted even if lewelShow then skips the
                    // animation.
                    Save.SaveBool("bron1Unlock", Master.bron1Unlock);

                    // For milestones 5 to 25, lewelShow being true suppresses only the animation
                    // and sounds. The unlock itself has already happened.
                    if (lewelShow != true)
                    {
                        // lebel2Obj stays hidden for the whole animation and is turned back on
                        // only as its last step.
                        lebel2Obj.SetActive(false);

                        Unlock.SetActive(true);
                        UnlockGora.SetActive(true);
                        // Resetting the scale to 1 lets the shrink below always start from full
                        // size, however the previous unlock left it.
                        KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                        // Zeroing only the z angle, while keeping x and y, makes the rotation to
                        // 85 start from the same pose every time.
                        UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                        iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                        // SendMessage reaches any component on KamHolder's object that has a
                        // method named OutTo, resolved by name at runtime.
                        KamHolder.SendMessage("OutTo");
                        AudioSource2.audio.clip = OdblokowanieAudio;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        // The animation waits 0.5 + 0.5 + 0.5 + 0.3 = 1.8 s in total. The marker
                        // and Wystrzal below are set only after it ends.
                        yield return new WaitForSeconds(0.5f);

                        iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                        // The icon index is the milestone divided by 5, minus 1, so 5 uses 0 and
                        // 40 uses 7. IkonkaAmmo needs at least eight entries.
                        IkonkaAmmo[0].transform.localScale = new Vector3(0, 0, 0);
                        IkonkaAmmo[0].SetActive(true);

                        // The icon grows from zero to 36 by 39 over 1 s. Two 0.5 s waits pass
                        // before it is shrunk again.
                        iTween.ScaleTo(IkonkaAmmo[0], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                        AudioSource2.audio.clip = OdbloAudio2;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        // The unlock frame and its top part are hidden before the icon shrinks, so
                        // for its last 0.8 s the icon shows on its own.
                        UnlockGora.SetActive(false);
                        Unlock.SetActive(false);

                        yield return new WaitForSeconds(0.5f);
                        iTween.ScaleTo(IkonkaAmmo[0], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                        yield return new WaitForSeconds(0.3f);
                        IkonkaAmmo[0].SetActive(false);
                        lebel2Obj.SetActive(true);

                    }

                }

                // Wystrzal is set whether or not anything unlocked, counting milestones 1 to 8 for
                // 5 to 40. A nonzero value stops the tail checks from hiding Kropka5e2.
                Wystrzal = 1;
                Kropka5e.SetActive(true);
                // Zero scale first lets the bounce grow the marker to 8 by 8 from nothing, even
                // when it was already visible from a previous lap.
                Kropka5e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka5e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                // Marker pitches run 0.9, 1.2, 1.4 and 1.4 for 5, 10, 15 and 20, and the same
                // order repeats for 25 to 40.
                AudioSource3.audio.pitch = 0.9f;
                AudioSource3.audio.Play();
                // The short wait lets the marker tween and sound start one step before Kropka5e2
                // appears. Every milestone turns Kropka5e2 on here.
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }

            //__________________________________________________[10 bron]
            if (BezPudla2 == 10)
            {
                // Second milestone: threshold 500, flag bron2Unlock, icon index 1, Wystrzal 2 and
                // marker Kropka10e.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron2Unlock && kasa >= 500)
                {
                    Master.bron2Unlock = true;
                    Save.SaveBool("bron2Unlock", Master.bron2Unlock);

                    if (lewelShow != true)
                    {
                        lebel2Obj.SetActive(false);

                        Unlock.SetActive(true);
                        UnlockGora.SetActive(true);
                        KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                        UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                        iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                        KamHolder.SendMessage("OutTo");
                        AudioSource2.audio.clip = OdblokowanieAudio;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                        IkonkaAmmo[1].transform.localScale = new Vector3(0, 0, 0);
                        IkonkaAmmo[1].SetActive(true);

                        iTween.ScaleTo(IkonkaAmmo[1], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                        AudioSource2.audio.clip = OdbloAudio2;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        UnlockGora.SetActive(false);
                        Unlock.SetActive(false);

                        yield return new WaitForSeconds(0.5f);
                        iTween.ScaleTo(IkonkaAmmo[1], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                        yield return new WaitForSeconds(0.3f);
                        IkonkaAmmo[1].SetActive(false);
                        lebel2Obj.SetActive(true);
                    }
                }


                Wystrzal = 2;

                Kropka10e.SetActive(true);
                Kropka10e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka10e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.2f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }
            //__________________________________________________[15 bron]
            if (BezPudla2 == 15)
            {
                // Milestone 15: threshold 1000, flag bron3Unlock, icon 2 and marker Kropka15e.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron3Unlock && kasa >= 1000)
                {
                    Master.bron3Unlock = true;
                    Save.SaveBool("bron3Unlock", Master.bron3Unlock);
                    if (lewelShow != true)
                    {
                        lebel2Obj.SetActive(false);

                        Unlock.SetActive(true);
                        UnlockGora.SetActive(true);
                        KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                        UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                        iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                        KamHolder.SendMessage("OutTo");
                        AudioSource2.audio.clip = OdblokowanieAudio;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                        IkonkaAmmo[2].transform.localScale = new Vector3(0, 0, 0);
                        IkonkaAmmo[2].SetActive(true);

                        iTween.ScaleTo(IkonkaAmmo[2], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                        AudioSource2.audio.clip = OdbloAudio2;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        UnlockGora.SetActive(false);
                        Unlock.SetActive(false);

                        yield return new WaitForSeconds(0.5f);
                        iTween.ScaleTo(IkonkaAmmo[2], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                        yield return new WaitForSeconds(0.3f);
                        IkonkaAmmo[2].SetActive(false);

                        lebel2Obj.SetActive(true);
                    }
                }


                Wystrzal = 3;
                Kropka15e.SetActive(true);
                Kropka15e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka15e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.4f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }

            //__________________________________________________[20 bron]
            if (BezPudla2 == 20)
            {
                // Milestone 20: threshold 3000, flag bron4Unlock and icon 3. The first lap of dots
                // is full at this point.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron4Unlock && kasa >= 3000)
                {
                    Master.bron4Unlock = true;
                    Save.SaveBool("bron4Unlock", Master.bron4Unlock);
                    if (lewelShow != true)
                    {
                        lebel2Obj.SetActive(false);

                        Unlock.SetActive(true);
                        UnlockGora.SetActive(true);
                        KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                        UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                        iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                        KamHolder.SendMessage("OutTo");
                        AudioSource2.audio.clip = OdblokowanieAudio;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                        IkonkaAmmo[3].transform.localScale = new Vector3(0, 0, 0);
                        IkonkaAmmo[3].SetActive(true);

                        iTween.ScaleTo(IkonkaAmmo[3], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                        AudioSource2.audio.clip = OdbloAudio2;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        UnlockGora.SetActive(false);
                        Unlock.SetActive(false);

                        yield return new WaitForSeconds(0.5f);
                        iTween.ScaleTo(IkonkaAmmo[3], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                        yield return new WaitForSeconds(0.3f);
                        IkonkaAmmo[3].SetActive(false);
                        lebel2Obj.SetActive(true);
                    }
                }


                // Walks all twenty indices from 19 down to 0, whether or not each dot is active.
                // With 0.02 s per step, the burst takes at least 0.4 s.
                for (int g = 19; g >= 0; g--)
                {
                    // Each burst copy is created with the dot's rotation, one unit in front of it
                    // on z.
                    var korp = (GameObject) (Instantiate(BoomKropka,
                        new Vector3(Kropka[g].transform.position.x, Kropka[g].transform.position.y,
                            Kropka[g].transform.position.z - 1), Kropka[g].transform.rotation));
                    // After reparenting under Panel3Ziemia, the position is set again, leaving the
                    // copy at the dot's exact world position. The 10, 10, 1 scale is then relative
                    // to the new parent.
                    korp.transform.parent = Panel3Ziemia;
                    korp.transform.position = Kropka[g].transform.position;
                    korp.transform.localScale = new Vector3(10, 10, 1);
                    AudioSource3.audio.clip = BezOudlaSound;
                    // Pitch is 0.7 + g/10, so the first tick at g 19 plays at 2.6 and the last at
                    // g 0 plays at 0.7, a falling run.
                    AudioSource3.audio.pitch = 0.7f + (g/10f);
                    AudioSource3.audio.Play();
                    yield return new WaitForSeconds(0.02f);
                    // The bonus spawns after the short wait, at the same dot position as its burst
                    // copy.
                    SpawnBonus3Bonus(Kropka[g].transform.position);
                }

                // OutTo is sent again once the burst finishes, here without any unlock having to
                // happen.
                KamHolder.SendMessage("OutTo");

                // At 20 the marker appears after the burst. At 30 the order is reversed.
                Wystrzal = 4;
                Kropka0e.SetActive(true);
                Kropka0e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka0e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.4f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }

            //__________________________________________________[25 bron]
            if (BezPudla2 == 25)
            {
                // Milestone 25: threshold 5000, flag bron5Unlock and icon 4. It reuses Kropka5e
                // and pitch 0.9 from milestone 5.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron5Unlock && kasa >= 5000)
                {
                    Master.bron5Unlock = true;
                    Save.SaveBool("bron5Unlock", Master.bron5Unlock);
                    if (lewelShow != true)
                    {
                        lebel2Obj.SetActive(false);

                        Unlock.SetActive(true);
                        UnlockGora.SetActive(true);
                        KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                        UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                        iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                        KamHolder.SendMessage("OutTo");
                        AudioSource2.audio.clip = OdblokowanieAudio;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                        IkonkaAmmo[4].transform.localScale = new Vector3(0, 0, 0);
                        IkonkaAmmo[4].SetActive(true);

                        iTween.ScaleTo(IkonkaAmmo[4], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                        AudioSource2.audio.clip = OdbloAudio2;
                        AudioSource2.audio.pitch = 1;
                        AudioSource2.audio.Play();
                        yield return new WaitForSeconds(0.5f);

                        UnlockGora.SetActive(false);
                        Unlock.SetActive(false);

                        yield return new WaitForSeconds(0.5f);
                        iTween.ScaleTo(IkonkaAmmo[4], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                        yield return new WaitForSeconds(0.3f);
                        IkonkaAmmo[4].SetActive(false);
                        lebel2Obj.SetActive(true);
                    }
                }

                Wystrzal = 5;
                Kropka5e.SetActive(true);
                Kropka5e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka5e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 0.9f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }

            //__________________________________________________[30 bron]
            if (BezPudla2 == 30)
            {
                // From milestone 30 on, there is no lewelShow check, so an unlock here always
                // plays the full 1.8 s animation.
                float kasa = Master.Kasa + Ammo;
                // Threshold 10000, flag bron6Unlock and icon 5.
                if (!Master.bron6Unlock && kasa >= 10000)
                {
                    Master.bron6Unlock = true;
                    Save.SaveBool("bron6Unlock", Master.bron6Unlock);
                    lebel2Obj.SetActive(false);

                    Unlock.SetActive(true);
                    UnlockGora.SetActive(true);
                    KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                    UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                    iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                    KamHolder.SendMessage("OutTo");
                    AudioSource2.audio.clip = OdblokowanieAudio;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                    IkonkaAmmo[5].transform.localScale = new Vector3(0, 0, 0);
                    IkonkaAmmo[5].SetActive(true);

                    iTween.ScaleTo(IkonkaAmmo[5], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                    AudioSource2.audio.clip = OdbloAudio2;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    UnlockGora.SetActive(false);
                    Unlock.SetActive(false);

                    yield return new WaitForSeconds(0.5f);
                    iTween.ScaleTo(IkonkaAmmo[5], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                    yield return new WaitForSeconds(0.3f);
                    IkonkaAmmo[5].SetActive(false);
                    lebel2Obj.SetActive(true);

                }

                // Wystrzal 6 reuses the Kropka10e marker from milestone 10. It is shown before the
                // burst below, so the marker animates while the dots explode.
                Wystrzal = 6;
                Kropka10e.SetActive(true);
                Kropka10e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka10e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.2f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);

                // All twenty dots are still active here, since the first lap was never hidden, so
                // the burst again covers the full row.
                for (int g = 19; g >= 0; g--)
                {
                    var korp = (GameObject) (Instantiate(BoomKropka,
                        new Vector3(Kropka[g].transform.position.x, Kropka[g].transform.position.y,
                            Kropka[g].transform.position.z - 1), Kropka[g].transform.rotation));
                    korp.transform.parent = Panel3Ziemia;
                    korp.transform.position = Kropka[g].transform.position;
                    korp.transform.localScale = new Vector3(10, 10, 1);
                    AudioSource3.audio.clip = BezOudlaSound;
                    AudioSource3.audio.pitch = 0.7f + (g/10f);
                    AudioSource3.audio.Play();
                    yield return new WaitForSeconds(0.02f);
                    SpawnBonus3Bonus(Kropka[g].transform.position);
                }

                // The camera message comes after the burst, as at 20 and 40.
                KamHolder.SendMessage("OutTo");
            }

            //__________________________________________________[35 bron]
            if (BezPudla2 == 35)
            {
                // Milestone 35: threshold 20000, flag bron7Unlock, icon 6 and the Kropka15e
                // marker. There is no burst at this step.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron7Unlock && kasa >= 20000)
                {
                    Master.bron7Unlock = true;
                    Save.SaveBool("bron7Unlock", Master.bron7Unlock);
                    lebel2Obj.SetActive(false);

                    Unlock.SetActive(true);
                    UnlockGora.SetActive(true);
                    KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                    UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                    iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                    KamHolder.SendMessage("OutTo");
                    AudioSource2.audio.clip = OdblokowanieAudio;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                    IkonkaAmmo[6].transform.localScale = new Vector3(0, 0, 0);
                    IkonkaAmmo[6].SetActive(true);

                    iTween.ScaleTo(IkonkaAmmo[6], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                    AudioSource2.audio.clip = OdbloAudio2;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    UnlockGora.SetActive(false);
                    Unlock.SetActive(false);

                    yield return new WaitForSeconds(0.5f);
                    iTween.ScaleTo(IkonkaAmmo[6], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                    yield return new WaitForSeconds(0.3f);
                    IkonkaAmmo[6].SetActive(false);
                    lebel2Obj.SetActive(true);

                }

                Wystrzal = 7;
                Kropka15e.SetActive(true);
                Kropka15e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka15e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.4f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);
            }
            //__________________________________________________[40 bron]
            if (BezPudla2 == 40)
            {
                // Final milestone 40: threshold 30000, flag bron8Unlock and icon 7. After the
                // burst and marker, the whole streak display is reset.
                float kasa = Master.Kasa + Ammo;
                if (!Master.bron8Unlock && kasa >= 30000)
                {
                    Master.bron8Unlock = true;
                    Save.SaveBool("bron8Unlock", Master.bron8Unlock);
                    lebel2Obj.SetActive(false);

                    Unlock.SetActive(true);
                    UnlockGora.SetActive(true);
                    KlotkoKont.transform.localScale = new Vector3(1, 1, 1);
                    UnlockGora.transform.localEulerAngles = new Vector3(UnlockGora.transform.localEulerAngles.x, UnlockGora.transform.localEulerAngles.y, 0);
                    iTween.RotateTo(UnlockGora, iTween.Hash("z", 85, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));
                    KamHolder.SendMessage("OutTo");
                    AudioSource2.audio.clip = OdblokowanieAudio;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    iTween.ScaleTo(KlotkoKont, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.7f, "islocal", true, "easetype", "easeOutElastic"));

                    IkonkaAmmo[7].transform.localScale = new Vector3(0, 0, 0);
                    IkonkaAmmo[7].SetActive(true);

                    iTween.ScaleTo(IkonkaAmmo[7], iTween.Hash("x", 36, "y", 39, "z", 1, "time", 1, "islocal", true, "easetype", "easeOutElastic"));

                    AudioSource2.audio.clip = OdbloAudio2;
                    AudioSource2.audio.pitch = 1;
                    AudioSource2.audio.Play();
                    yield return new WaitForSeconds(0.5f);

                    UnlockGora.SetActive(false);
                    Unlock.SetActive(false);

                    yield return new WaitForSeconds(0.5f);
                    iTween.ScaleTo(IkonkaAmmo[7], iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.4f, "islocal", true, "easetype", "easeOutElastic"));
                    yield return new WaitForSeconds(0.3f);
                    IkonkaAmmo[7].SetActive(false);
                    lebel2Obj.SetActive(true);

                }


                for (int g = 19; g >= 0; g--)
                {
                    var korp = (GameObject) (Instantiate(BoomKropka,
                        new Vector3(Kropka[g].transform.position.x, Kropka[g].transform.position.y,
                            Kropka[g].transform.position.z - 1), Kropka[g].transform.rotation));
                    korp.transform.parent = Panel3Ziemia;
                    korp.transform.position = Kropka[g].transform.position;
                    korp.transform.localScale = new Vector3(10, 10, 1);
                    AudioSource3.audio.clip = BezOudlaSound;
                    AudioSource3.audio.pitch = 0.7f + (g/10f);
                    AudioSource3.audio.Play();
                    yield return new WaitForSeconds(0.02f);
                    SpawnBonus3Bonus(Kropka[g].transform.position);
                }

                KamHolder.SendMessage("OutTo");


                // Wystrzal 8 and Kropka0e repeat the look of milestone 20.
                Wystrzal = 8;
                Kropka0e.SetActive(true);
                Kropka0e.transform.localScale = Vector3.zero;
                iTween.ScaleTo(Kropka0e, iTween.Hash("x", 8, "y", 8, "z", 1, "time", 0.5f, "easetype", "easeOutBounce"));
                AudioSource3.audio.clip = specjalnyStrzal;
                AudioSource3.audio.pitch = 1.4f;
                AudioSource3.audio.Play();
                yield return new WaitForSeconds(0.02f);
                Kropka5e2.SetActive(true);

                // Both counters return to 0 here, so the entry check fails until BezPudla rises
                // again. The reset block at the end also skips, because BezPudla2 is already 0.
                BezPudla2 = 0;
                BezPudla = 0;
                // The four markers are hidden together, right after Kropka0e was shown.
                Kropka0e.SetActive(false);
                Kropka15e.SetActive(false);
                Kropka10e.SetActive(false);
                Kropka5e.SetActive(false);

                // Only active dots cost a 0.03 s wait, so a full row clears silently in about 0.6
                // s, from the right end.
                for (int g = 19; g >= 0; g--)
                    if (Kropka[g].activeSelf)
                    {
                        yield return new WaitForSeconds(0.03f);
                        Kropka[g].SetActive(false);
                    }
            }

        }
        // These checks run on every call, including when nothing advanced. With Wystrzal at 0, any
        // visible marker hides Kropka5e2 at once.
        if (Wystrzal == 0 && Kropka5e.activeSelf)
            Kropka5e2.SetActive(false);
        if (Wystrzal == 0 && Kropka10e.activeSelf)
            Kropka5e2.SetActive(false);
        if (Wystrzal == 0 && Kropka15e.activeSelf)
            Kropka5e2.SetActive(false);
        if (Wystrzal == 0 && Kropka0e.activeSelf)
            Kropka5e2.SetActive(false);
        // This one-second delayed hide is reached with Kropka5e2 still on only when none of the
        // four markers is visible, because the checks above would already have turned it off.
        if (Wystrzal == 0 && Kropka5e2.activeSelf)
        {
            yield return new WaitForSeconds(1);
            Kropka5e2.SetActive(false);
        }

        // A streak that dropped to 0 while dots are still shown clears the display. This is
        // separate from the clearing at 40, which has already zeroed BezPudla2.
        if (BezPudla == 0 && BezPudla2 != 0)
        {

            // Only the displayed counter is reset here. BezPudla is already 0 and Wystrzal is not
            // touched.
            BezPudla2 = 0;
           
            Kropka0e.SetActive(false);
            Kropka15e.SetActive(false);
            Kropka10e.SetActive(false);
            Kropka5e.SetActive(false);
            // Walks from dot 19 down, waiting 0.03 s and playing a tick before hiding each active
            // dot. Inactive dots are skipped without delay.
            for (int g = 19; g >= 0; g--)
                if (Kropka[g].activeSelf)
                {
                    yield return new WaitForSeconds(0.03f);

                    AudioSource3.audio.clip = BezOudlaSound;
                    // Pitch is 0.2 + 0.1 × g, so dot 19 plays at 2.1 and dot 0 at 0.2, each step
                    // one tenth lower.
                    AudioSource3.audio.pitch = 0.2f + (0.1f * g);
                    AudioSource3.audio.Play();

                    Kropka[g].SetActive(false);
                }
        }
    }
}
