/*
 * Runs the end-of-level results screen as a chain of timed animations that add up the player's
 * score. Start scales the panel in. After a pause it hands the diamonds won to skarb2 and turns on
 * przeliczanie. Update then counts the transfer until skarb2.mojaKasa reaches zero, and then it
 * starts NaKoniecDiamentow. From there each stage starts an iTween ValueTo whose onupdate method
 * (value1, value3, value2) drives a counter label and tick sounds, and whose oncomplete method
 * runs the next stage: accuracy, then highest combo, then level. Each stage adds to myScore, and
 * the level stage may save a best score, report to Game Center and ask for a rating.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class End : MonoBehaviour
{
    public GameObject Panel;

    /// <summary>
    /// Level counter label written by value2; PlaySound1 also writes its argument here, so value3's
    /// calls set it as well.
    /// </summary>
    public UILabel lewelNULebel;

    public GameObject lewelFolder;

    public GameObject AccurancyFolder;

    /// <summary>
    /// Update drives the accuracy slider and label only while this object is active, which starts
    /// in NaKoniecDiamentow.
    /// </summary>
    public GameObject SliderAcuuFold;

    public UILabel AccurancyUI;

    /// <summary>
    /// Latest unrounded value from value1; after the accuracy tween finishes it holds the final
    /// value that naKoniecAccuNaliczania uses as a multiplier.
    /// </summary>
    public float MyAccurancy;

    public UISlider uiSliderAccu;

    /// <summary>
    /// Running total across all stages; it starts at the field default of 0 and each stage only
    /// adds to it.
    /// </summary>
    public float myScore;

    public float allDaimonds;

    /// <summary>
    /// Diamond total captured just before counting starts, so Update can add the amount moved so
    /// far to a fixed baseline each frame.
    /// </summary>
    public float allDaimondsTemp;

    public int muLewelAch;

    public AudioClip audio1;

    public AudioClip audio2;

    /// <summary>
    /// Score display whose resting scale is 70; each score gain pulses it to 90 (80 for a new best)
    /// and then back.
    /// </summary>
    public GameObject scorFolfer;

    public GameObject daimondFolder;

    public UILabel scoreUI;

    public UILabel diamentyUI;

    public GameObject folderDiamenty;

    public UILabel DiamentyUL;

    public skarby2 skarb2;

    public GameObject skarb;

    /// <summary>
    /// Last whole number written by value2 or value3; both share it, so the level count starts out
    /// compared against the final combo value.
    /// </summary>
    public float x;

    /// <summary>
    /// Next accuracy threshold for value1's tick; it starts at 0 and rises by 10 per tick.
    /// </summary>
    public float z;

    /// <summary>
    /// True from the end of Start until the frame in which skarb2.mojaKasa reaches zero.
    /// </summary>
    public bool przeliczanie;

    public GameObject NewRecord;

    public GameObject NewRecord2;

    public UILabel HighestComboUI;

    public GameObject HighestCombo;

    /// <summary>
    /// Master.Wynik as read in Start; Update subtracts the remaining mojaKasa from it to show how
    /// many diamonds have moved.
    /// </summary>
    public float zdobyteDiamnety;

    public GameObject Master2;

    public AudioClip audioNewRecord;

    /// <summary>
    /// Persisted under "zapytanieoRateCR"; once true the rating prompt is not shown on later runs.
    /// </summary>
    public bool zapytanieoRate;

    public End()
    {
    }

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the wait below does not block the frame.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // Read first so naKoniecLewNaliczania knows whether the rating prompt was already shown on
        // an earlier run.
        bool zapytanieoRateCR = Load.LoadBool("zapytanieoRateCR");
        zapytanieoRate = zapytanieoRateCR;
        // Badges and the combo panel start hidden; later stages enable them at zero scale and grow
        // them in.
        NewRecord.SetActive(false);
        HighestCombo.SetActive(false);
        NewRecord2.SetActive(false);
        allDaimonds = Master.Kasa;
        zdobyteDiamnety = Master.Wynik;
        // The panel starts at zero scale and the tween below grows it to 1 in local space over 1.2
        // s.
        Panel.transform.localScale = Vector3.zero;
        lewelFolder.SetActive(true);
        AccurancyFolder.SetActive(false);
        folderDiamenty.SetActive(false);
        lewelFolder.transform.localScale = Vector3.zero;
        Hash table = new Hash();
        table["x"] = 1;
        table["y"] = 1;
        table["z"] = 1;
        table["time"] = 1.2f;
        table["islocal"] = true;
        table["easetype"] = "easeOutExpo";
        iTween.ScaleTo(Panel, table);
        diamentyUI.text = allDaimonds.ToString();
        scoreUI.text = "0";
        // After 0.4 s, while the panel is still growing, the diamond folder appears and counting
        // begins.
        yield return new WaitForSeconds(0.4f);
        folderDiamenty.SetActive(true);
        folderDiamenty.transform.localScale = Vector3.zero;
        // Loads skarb2 with the diamonds won this run; Update treats mojaKasa as the amount still
        // waiting to move.
        skarb2.mojaKasa = Master.Wynik;
        if (skarb.activeSelf)
        {
            // Calls WydawanieKasyWyniku on skarb's components with the amount; skipped when skarb
            // is inactive.
            skarb.SendMessage("WydawanieKasyWyniku", skarb2.mojaKasa);
        }

        // Baseline reread after the wait, right before counting, then copied to the fixed baseline
        // Update uses.
        allDaimonds = Master.Kasa;
        allDaimondsTemp = allDaimonds;
        // Set only after the baseline is stored, so Update's first pass sees a current
        // allDaimondsTemp.
        przeliczanie = true;
        Hash table2 = new Hash();
        table2["x"] = 1;
        table2["y"] = 1;
        table2["z"] = 1;
        table2["time"] = 0.4f;
        table2["islocal"] = true;
        table2["easetype"] = "easeInOutQuad";
        iTween.ScaleTo(folderDiamenty, table2);
    }

    /// <summary>
    /// Onupdate handler of the level tween. It rounds up and acts only when the whole number
    /// changes, so the label and tick update once per level rather than every frame; 2.3 becomes 3.
    /// </summary>
    public virtual void value2(float i)
    {
        float zaokraglona = Mathf.Ceil(i);
        if (x != zaokraglona)
        {
            x = zaokraglona;
            lewelNULebel.text = x.ToString();
            PlaySound1(x);
        }
    }

    /// <summary>
    /// Pitch is 0.1 + i/20, so a count of 10 plays at 0.6 and 18 at 1.0.
    /// </summary>
    public virtual void PlaySound1(float i)
    {
        audio.clip = audio1;
        audio.pitch = 0.1f + i / 20f;
        audio.Play();
        lewelNULebel.text = i.ToString();
    }

    /// <summary>
    /// Pitch rises more slowly than PlaySound1: 0.1 + i/100, so 50 plays at 0.6 and 100 at 1.1.
    /// </summary>
    public virtual void PlaySound2(float i)
    {
        audio.clip = audio1;
        audio.pitch = 0.1f + i / 100f;
        audio.Play();
    }

    /// <summary>
    /// Final stage, started by name as the level tween's oncomplete handler.
    /// </summary>
    public virtual IEnumerator naKoniecLewNaliczania()
    {
        bool rekordScore = default(bool);
        // Level bonus of 10 per level; level 7 adds 70.
        myScore += Master.LastLewelAchive * 10;
        // Only a strictly higher score counts; a tie with BestScore saves nothing and shows no
        // badge.
        if (!(Master.BestScore >= myScore))
        {
            Master.BestScore = myScore;
            Save.SaveFloat("BestScore", Master.BestScore);
            rekordScore = true;
        }

        scoreUI.text = myScore.ToString();
        MonoBehaviour.print("aaa0MyScore" + myScore + " Master.LastLewelAchive" + Master.LastLewelAchive);
        audio.clip = audio2;
        audio.pitch = 1f;
        audio.Play();
        Hash table = new Hash();
        table["x"] = 90;
        table["y"] = 90;
        table["z"] = 1;
        table["time"] = 0.5f;
        table["islocal"] = true;
        table["easetype"] = "easeOutExpo";
        // Score and diamond displays pulse to 90 and return to 70 after 0.5 s.
        iTween.ScaleTo(scorFolfer, table);
        Hash table2 = new Hash();
        table2["x"] = 90;
        table2["y"] = 90;
        table2["z"] = 1;
        table2["time"] = 0.5f;
        table2["islocal"] = true;
        table2["easetype"] = "easeOutExpo";
        iTween.ScaleTo(daimondFolder, table2);
        yield return new WaitForSeconds(0.5f);
        Hash table3 = new Hash();
        table3["x"] = 70;
        table3["y"] = 70;
        table3["z"] = 1;
        table3["time"] = 0.4f;
        table3["islocal"] = true;
        table3["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table3);
        Hash table4 = new Hash();
        table4["x"] = 70;
        table4["y"] = 70;
        table4["z"] = 1;
        table4["time"] = 0.4f;
        table4["islocal"] = true;
        table4["easetype"] = "easeOutExpo";
        iTween.ScaleTo(daimondFolder, table4);
        // Scores are cast to int before reporting, dropping any fraction.
        if (GameCenterBinding.isGameCenterAvailable())
        {
            GameCenterBinding.reportScore((int)Master.BestScore, "HighScore");
            GameCenterBinding.reportScore((int)Master.TotDestEnemy, "TotalDestroyedEnemis");
        }

        // Level-record branch. With a score record as well, the score badge and an 80 pulse come
        // first; then the level badge shows while lewelFolder bumps from 235 to 260 and back after
        // 0.8 s.
        if (Master.jestLewelRekord)
        {
            if (rekordScore)
            {
                NewRecord2.SetActive(true);
                NewRecord2.transform.localScale = Vector3.zero;
                Master2.audio.clip = audioNewRecord;
                Master2.audio.pitch = 1f;
                Master2.audio.Play();
                Hash table5 = new Hash();
                table5["x"] = 80;
                table5["y"] = 80;
                table5["z"] = 1;
                table5["time"] = 0.4f;
                table5["islocal"] = true;
                table5["easetype"] = "easeOutExpo";
                iTween.ScaleTo(scorFolfer, table5);
                Hash table6 = new Hash();
                table6["x"] = 0.7f;
                table6["y"] = 0.7f;
                table6["z"] = 1;
                table6["time"] = 0.4f;
                table6["islocal"] = true;
                table6["easetype"] = "easeOutExpo";
                iTween.ScaleTo(NewRecord2, table6);
            }

            NewRecord.SetActive(true);
            NewRecord.transform.localScale = Vector3.zero;
            Master2.audio.clip = audioNewRecord;
            Master2.audio.pitch = 1.2f;
            Master2.audio.Play();
            Hash table7 = new Hash();
            table7["x"] = 260;
            table7["y"] = 260;
            table7["z"] = 1;
            table7["time"] = 0.4f;
            table7["islocal"] = true;
            table7["easetype"] = "easeOutExpo";
            iTween.ScaleTo(lewelFolder, table7);
            Hash table8 = new Hash();
            table8["x"] = 0.7f;
            table8["y"] = 0.7f;
            table8["z"] = 1;
            table8["time"] = 0.4f;
            table8["islocal"] = true;
            table8["easetype"] = "easeOutExpo";
            iTween.ScaleTo(NewRecord, table8);
            yield return new WaitForSeconds(0.8f);
            Hash table9 = new Hash();
            table9["x"] = 235;
            table9["y"] = 235;
            table9["z"] = 1;
            table9["time"] = 0.4f;
            table9["islocal"] = true;
            table9["easetype"] = "easeOutExpo";
            iTween.ScaleTo(lewelFolder, table9);
            if (rekordScore)
            {
                Hash table10 = new Hash();
                table10["x"] = 70;
                table10["y"] = 70;
                table10["z"] = 1;
                table10["time"] = 0.4f;
                table10["islocal"] = true;
                table10["easetype"] = "easeOutExpo";
                iTween.ScaleTo(scorFolfer, table10);
                // Cleared so the score-only block below does not play the score badge a second
                // time.
                rekordScore = false;
            }
        }

        // Reached with rekordScore still set only when there was a score record but no level
        // record.
        if (rekordScore)
        {
            NewRecord2.SetActive(true);
            NewRecord2.transform.localScale = Vector3.zero;
            Master2.audio.clip = audioNewRecord;
            Master2.audio.pitch = 1.2f;
            Master2.audio.Play();
            Hash table11 = new Hash();
            table11["x"] = 80;
            table11["y"] = 80;
            table11["z"] = 1;
            table11["time"] = 0.4f;
            table11["islocal"] = true;
            table11["easetype"] = "easeOutExpo";
            iTween.ScaleTo(scorFolfer, table11);
            Hash table12 = new Hash();
            table12["x"] = 0.7f;
            table12["y"] = 0.7f;
            table12["z"] = 1;
            table12["time"] = 0.4f;
            table12["islocal"] = true;
            table12["easetype"] = "easeOutExpo";
            iTween.ScaleTo(NewRecord2, table12);
            yield return new WaitForSeconds(0.8f);
            Hash table13 = new Hash();
            table13["x"] = 70;
            table13["y"] = 70;
            table13["z"] = 1;
            table13["time"] = 0.4f;
            table13["islocal"] = true;
            table13["easetype"] = "easeOutExpo";
            iTween.ScaleTo(scorFolfer, table13);
            rekordScore = false;
        }

        // The flag is saved before the prompt opens, so a score above 100 triggers it once
        // whatever the player answers.
        if (zapytanieoRate == false && myScore > 100f)
        {
            zapytanieoRate = true;
            Save.SaveBool("zapytanieoRateCR", zapytanieoRate);
            EtceteraAndroid.askForReviewNow("Enjoying Crumble Zone?", "If so, please rate this app so we can keep the free updates coming.", false);
        }

        // True both right after the prompt and on runs where the saved flag was already set. It
        // plays audio1 four times, at 0, 0.5, 1.5 and 2.5 s, at the pitch of 1 set earlier.
        if (zapytanieoRate)
        {
            audio.clip = audio1;
            audio.Play();
            yield return new WaitForSeconds(0.5f);
            audio.clip = audio1;
            audio.Play();
            yield return new WaitForSeconds(1f);
            audio.clip = audio1;
            audio.Play();
            yield return new WaitForSeconds(1f);
            audio.clip = audio1;
            audio.Play();
        }
    }

    /// <summary>
    /// Started by name as the accuracy tween's oncomplete handler, so MyAccurancy holds the final
    /// accuracy here.
    /// </summary>
    public virtual IEnumerator naKoniecAccuNaliczania()
    {
        float liczna = 1f + MyAccurancy / 100f;
        // Level 4 at 50% accuracy gives liczna 1.5 and adds ceil(21 × 1.5) = ceil(31.5) = 32.
        myScore += Mathf.Ceil((Master.LastLewelAchive * 5 + 1) * liczna);
        scoreUI.text = myScore.ToString();
        MonoBehaviour.print("aaa1MyScore" + myScore + "acurancu" + liczna);
        Hash table = new Hash();
        table["x"] = 90;
        table["y"] = 90;
        table["z"] = 1;
        table["time"] = 0.5f;
        table["islocal"] = true;
        table["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table);
        audio.clip = audio2;
        audio.pitch = 1.2f;
        audio.Play();
        yield return new WaitForSeconds(0.8f);
        Hash table2 = new Hash();
        table2["x"] = 70;
        table2["y"] = 70;
        table2["z"] = 1;
        table2["time"] = 0.4f;
        table2["islocal"] = true;
        table2["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table2);
        Hash table3 = new Hash();
        table3["x"] = 0;
        table3["y"] = 0;
        table3["z"] = 0;
        table3["time"] = 0.2f;
        table3["islocal"] = true;
        table3["easetype"] = "easeInOutQuad";
        // The accuracy folder shrinks over 0.2 s and is deactivated once that has run, then a 0.3
        // s pause precedes the combo panel.
        iTween.ScaleTo(AccurancyFolder, table3);
        yield return new WaitForSeconds(0.2f);
        AccurancyFolder.SetActive(false);
        yield return new WaitForSeconds(0.3f);
        HighestCombo.SetActive(true);
        HighestCombo.transform.localScale = Vector3.zero;
        Hash table4 = new Hash();
        table4["x"] = 1;
        table4["y"] = 1;
        table4["z"] = 1;
        table4["time"] = 0.5f;
        table4["islocal"] = true;
        table4["easetype"] = "easeOutExpo";
        iTween.ScaleTo(HighestCombo, table4);
        Hash table5 = new Hash();
        table5["from"] = 0;
        table5["to"] = Master.ComboZliczanieTraf;
        // Duration grows with the combo count, at 20 per second; a count of 40 takes 2 s.
        table5["time"] = Master.ComboZliczanieTraf / 20;
        table5["onupdate"] = "value3";
        table5["easetype"] = "easeInOutQuad";
        table5["oncomplete"] = "naKoniecCombo";
        iTween.ValueTo(gameObject, table5);
    }

    /// <summary>
    /// Same rounding and change check as value2, but writes the combo label; PlaySound1 also writes
    /// the level label.
    /// </summary>
    public virtual void value3(float i)
    {
        float zaokraglona = Mathf.Ceil(i);
        if (x != zaokraglona)
        {
            x = zaokraglona;
            HighestComboUI.text = x.ToString();
            PlaySound1(x);
        }
    }

    /// <summary>
    /// Started by name as the combo tween's oncomplete handler; it leads on to the level stage.
    /// </summary>
    public virtual IEnumerator naKoniecCombo()
    {
        yield return new WaitForSeconds(0.2f);
        // Combo bonus of 10 per hit; 12 hits add 120.
        myScore += Master.ComboZliczanieTraf * 10;
        scoreUI.text = myScore.ToString();
        audio.clip = audio2;
        audio.pitch = 1f;
        audio.Play();
        Hash table = new Hash();
        table["x"] = 90;
        table["y"] = 90;
        table["z"] = 1;
        table["time"] = 0.5f;
        table["islocal"] = true;
        table["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table);
        // The flag is cleared once it has been shown. NewRecord grows with a 1.2 bump of the combo
        // panel, then shrinks and is hidden so the level stage can reuse it.
        if (Master.jestComboRekord)
        {
            Master.jestComboRekord = false;
            NewRecord.SetActive(true);
            NewRecord.transform.localScale = Vector3.zero;
            Master2.audio.clip = audioNewRecord;
            Master2.audio.pitch = 1.2f;
            Master2.audio.Play();
            Hash table2 = new Hash();
            table2["x"] = 1.2f;
            table2["y"] = 1.2f;
            table2["z"] = 1;
            table2["time"] = 0.4f;
            table2["islocal"] = true;
            table2["easetype"] = "easeOutExpo";
            iTween.ScaleTo(HighestCombo, table2);
            Hash table3 = new Hash();
            table3["x"] = 0.7f;
            table3["y"] = 0.7f;
            table3["z"] = 1;
            table3["time"] = 0.4f;
            table3["islocal"] = true;
            table3["easetype"] = "easeOutExpo";
            iTween.ScaleTo(NewRecord, table3);
            yield return new WaitForSeconds(0.8f);
            Hash table4 = new Hash();
            table4["x"] = 1;
            table4["y"] = 1;
            table4["z"] = 1;
            table4["time"] = 0.4f;
            table4["islocal"] = true;
            table4["easetype"] = "easeOutExpo";
            iTween.ScaleTo(HighestCombo, table4);
            Hash table5 = new Hash();
            table5["x"] = 0;
            table5["y"] = 0;
            table5["z"] = 0;
            table5["time"] = 0.4f;
            table5["islocal"] = true;
            table5["easetype"] = "easeOutExpo";
            iTween.ScaleTo(NewRecord, table5);
            yield return new WaitForSeconds(0.2f);
            NewRecord.SetActive(false);
        }

        yield return new WaitForSeconds(0.5f);
        Hash table6 = new Hash();
        table6["x"] = 70;
        table6["y"] = 70;
        table6["z"] = 1;
        table6["time"] = 0.4f;
        table6["islocal"] = true;
        table6["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table6);
        Hash table7 = new Hash();
        table7["x"] = 0;
        table7["y"] = 0;
        table7["z"] = 0;
        table7["time"] = 0.5f;
        table7["islocal"] = true;
        table7["easetype"] = "easeOutExpo";
        iTween.ScaleTo(HighestCombo, table7);
        yield return new WaitForSeconds(0.5f);
        HighestCombo.SetActive(false);
        Hash table8 = new Hash();
        table8["x"] = 235;
        table8["y"] = 235;
        table8["z"] = 235;
        table8["time"] = 1;
        table8["islocal"] = true;
        table8["easetype"] = "easeOutElastic";
        // lewelFolder is still at zero scale from Start and grows elastically to 235 on all axes
        // before the level count runs.
        iTween.ScaleTo(lewelFolder, table8);
        Hash table9 = new Hash();
        table9["from"] = 0;
        table9["to"] = Master.LastLewelAchive;
        // Duration is the level number divided by 10; level 20 counts for 2 s.
        table9["time"] = Master.LastLewelAchive / 10;
        table9["onupdate"] = "value2";
        table9["easetype"] = "easeInOutQuad";
        table9["oncomplete"] = "naKoniecLewNaliczania";
        iTween.ValueTo(gameObject, table9);
    }

    /// <summary>
    /// Started from Update when the transfer ends. It adds the diamonds won to myScore, then opens
    /// the accuracy stage.
    /// </summary>
    public virtual IEnumerator NaKoniecDiamentow()
    {
        myScore += Master.Wynik;
        scoreUI.text = myScore.ToString();
        // Zeroed within the same Update call that clears przeliczanie, because StartCoroutine runs
        // this method up to its first yield, so the transfer formula never sees the zero.
        Master.Wynik = 0;
        Hash table = new Hash();
        table["x"] = 90;
        table["y"] = 90;
        table["z"] = 1;
        table["time"] = 0.5f;
        table["islocal"] = true;
        table["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table);
        Hash table2 = new Hash();
        table2["x"] = 90;
        table2["y"] = 90;
        table2["z"] = 1;
        table2["time"] = 0.5f;
        table2["islocal"] = true;
        table2["easetype"] = "easeOutExpo";
        iTween.ScaleTo(daimondFolder, table2);
        audio.clip = audio2;
        audio.pitch = 1.4f;
        audio.Play();
        yield return new WaitForSeconds(0.5f);
        Hash table3 = new Hash();
        table3["x"] = 70;
        table3["y"] = 70;
        table3["z"] = 1;
        table3["time"] = 0.4f;
        table3["islocal"] = true;
        table3["easetype"] = "easeOutExpo";
        iTween.ScaleTo(scorFolfer, table3);
        Hash table4 = new Hash();
        table4["x"] = 70;
        table4["y"] = 70;
        table4["z"] = 1;
        table4["time"] = 0.4f;
        table4["islocal"] = true;
        table4["easetype"] = "easeOutExpo";
        iTween.ScaleTo(daimondFolder, table4);
        Hash table5 = new Hash();
        table5["x"] = 0;
        table5["y"] = 0;
        table5["z"] = 0;
        table5["time"] = 0.4f;
        table5["islocal"] = true;
        table5["easetype"] = "easeOutExpo";
        iTween.ScaleTo(folderDiamenty, table5);
        yield return new WaitForSeconds(0.5f);
        folderDiamenty.SetActive(false);
        yield return new WaitForSeconds(0.5f);
        // Activating SliderAcuuFold turns on Update's slider and label block.
        AccurancyFolder.SetActive(true);
        SliderAcuuFold.SetActive(true);
        AccurancyFolder.transform.localScale = Vector3.zero;
        Hash table6 = new Hash();
        table6["x"] = 1;
        table6["y"] = 1;
        table6["z"] = 1;
        table6["time"] = 1;
        table6["islocal"] = true;
        table6["easetype"] = "easeOutElastic";
        iTween.ScaleTo(AccurancyFolder, table6);
        Hash table7 = new Hash();
        table7["from"] = 0;
        // Counts from 0 to the final accuracy over 1 s, calling value1 every update and this
        // stage's successor at the end.
        table7["to"] = Master.LastAccuracy;
        table7["time"] = 1;
        table7["onupdate"] = "value1";
        table7["easetype"] = "easeInOutQuad";
        table7["oncomplete"] = "naKoniecAccuNaliczania";
        iTween.ValueTo(gameObject, table7);
    }

    public virtual void value1(float i)
    {
        float zaokraglona = Mathf.Ceil(i);
        // z steps up by 10 once the rounded tween value reaches or passes it, so a tick sounds at
        // every 10% of accuracy. Its pitch rises as 0.1 + z/100, for example 0.6 at 50.
        if (z <= zaokraglona)
        {
            z += 10f;
            PlaySound2(z);
        }

        // Stored unrounded; Update turns it into the slider position and the percentage text each
        // frame.
        MyAccurancy = i;
    }

    public virtual void Update()
    {
        if (przeliczanie)
        {
            // With a baseline of 500, 40 won and mojaKasa down to 15, the total shows 525 and
            // DiamentyUL shows 40 − 15 = 25.
            allDaimonds = allDaimondsTemp + (Master.Wynik - skarb2.mojaKasa);
            DiamentyUL.text = "0";
            DiamentyUL.text = (zdobyteDiamnety - skarb2.mojaKasa).ToString();
            diamentyUI.text = allDaimonds.ToString();
            // Needs mojaKasa to reach exactly zero. The flag is cleared at once, so the next stage
            // starts only once.
            if (skarb2.mojaKasa == 0f)
            {
                StartCoroutine(NaKoniecDiamentow());
                przeliczanie = false;
            }
        }

        if (SliderAcuuFold.activeSelf)
        {
            // The slider moves the other way from the accuracy: 75% gives 0.25.
            uiSliderAccu.sliderValue = 1f - MyAccurancy / 100f;
            // The digit count comes from the final LastAccuracy, not the current value, and the
            // three cases never overlap. With a final 100, a passing value of 7.4 shows as "007%".
            if (!(Master.LastAccuracy <= 99))
            {
                AccurancyUI.text = MyAccurancy.ToString("000") + "%";
            }

            if (!(Master.LastAccuracy >= 10))
            {
                AccurancyUI.text = MyAccurancy.ToString("0") + "%";
            }

            if (!(Master.LastAccuracy < 10) && !(Master.LastAccuracy > 99))
            {
                AccurancyUI.text = MyAccurancy.ToString("00") + "%";
            }
        }
    }
}
