public partial class Organizer : UnityEngine.MonoBehaviour {
    
    public virtual System.Collections.IEnumerator Start() {
        // Sets the physics step to 0.035 s, so FixedUpdate runs about 28.6 times per second.
        UnityEngine.Time.fixedDeltaTime = 0.035f;
        Master.ComboZliczanieTraf = 0;
        Master.jestLewelRekord = false;
        Master.jestComboRekord = false;
        quit = false;
        // Options for iTween: scale the mask to 4.8 on every axis over 1 s after a 0.56 s delay,
        // so the tween finishes about 1.56 s after Start.
        Boo.Lang.Hash parametry = new Boo.Lang.Hash();
        parametry.Add("x", 4.8f);
        parametry.Add("y", 4.8f);
        parametry.Add("z", 4.8f);
        parametry.Add("time", 1);
        parametry.Add("easetype", "easeInOutQuad");
        parametry.Add("delay", 0.56f);
        iTween.ScaleTo(MaskaKolo, parametry);
        Sterowanie = 0;
        Life = 6;
        // Three coroutines start here and keep running alongside Start for the rest of the level.
        StartCoroutine_Auto(ObslugaObnizaniaCzas());
        Wystrzal = 0;
        BezPudla = 0;
        BezPudla2 = 0;
        StartCoroutine_Auto(Obnizanie());
        ZliczanieTrafien = 0;
        Punkty = 0;
        Strzaly = 0;
        StartCoroutine_Auto(ZliczanieCZasu());
        // Clears the first 11 slots of both shot tallies, so each array needs at least 11
        // elements.
        for (int bs = 0; (bs < 11); bs++) {
            ZliczaneStrzaly[bs] = 0;
            ZliczaneStrzaly2[bs] = 0;
        }
        // The menu is hidden 1.3 s in, while the mask tween is still running.
        yield return new UnityEngine.WaitForSeconds(1.3f);
        Menu.SetActive(false);
    }
    
    /// <summary>
    /// Adds one second of play time unless paused, then waits a second and, through p1 and p2,
    /// starts a fresh copy of itself, so play time keeps counting once per second.
    /// </summary>
    public virtual System.Collections.IEnumerator ZliczanieCZasu() {
        if (!(pauza)) {
            PlayTime = (PlayTime + 1);
        }
        yield return new UnityEngine.WaitForSeconds(1);
        p1();
    }
    
    public virtual void p1() {
        p2();
    }
    
    public virtual void p2() {
        StartCoroutine_Auto(ZliczanieCZasu());
    }
    
    /// <summary>
    /// Each bonus array is used as a ring of 30 pooled objects, and its counter points at the slot
    /// to use next.
    /// </summary>
    public virtual void SpawnBonus1(UnityEngine.Vector3 x) {
        bonus_1[(int)liczudloDiamenty1].SetActive(true);
        bonus_1[(int)liczudloDiamenty1].transform.position = x;
        // The counter wraps after slot 29, for example 29 becomes 0.
        if (liczudloDiamenty1 != 29) {
            liczudloDiamenty1 = (liczudloDiamenty1 + 1);
        }
        else {
            liczudloDiamenty1 = 0;
        }
        // Hides the slot that will be used next, so an older bonus disappears once 29 newer ones
        // have spawned.
        bonus_1[(int)liczudloDiamenty1].SetActive(false);
    }
    
    public virtual void SpawnBonus2(UnityEngine.Vector3 x) {
        bonus_2[(int)liczudloDiamenty2].SetActive(true);
        bonus_2[(int)liczudloDiamenty2].transform.position = x;
        if (liczudloDiamenty2 != 29) {
            liczudloDiamenty2 = (liczudloDiamenty2 + 1);
        }
        else {
            liczudloDiamenty2 = 0;
        }
        bonus_2[(int)liczudloDiamenty2].SetActive(false);
    }
    
    public virtual void SpawnBonus3(UnityEngine.Vector3 x) {
        bonus_3[(int)liczudloDiamenty3].SetActive(true);
        bonus_3[(int)liczudloDiamenty3].transform.position = x;
        if (liczudloDiamenty3 != 29) {
            liczudloDiamenty3 = (liczudloDiamenty3 + 1);
        }
        else {
            liczudloDiamenty3 = 0;
        }
        bonus_3[(int)liczudloDiamenty3].SetActive(false);
    }
    
    public virtual void SpawnBonus3Bonus(UnityEngine.Vector3 x) {
        bonus_3[(int)liczudloDiamenty3].SetActive(true);
        bonus_3[(int)liczudloDiamenty3].transform.position = x;
        // Pushes the bonus away from the world origin. It only takes effect if the bonus lies
        // within 20 units of that point.
        bonus_3[(int)liczudloDiamenty3].rigidbody.AddExplosionForce(200, UnityEngine.Vector3.zero, 20);
        if (liczudloDiamenty3 != 29) {
            liczudloDiamenty3 = (liczudloDiamenty3 + 1);
        }
        else {
            liczudloDiamenty3 = 0;
        }
        bonus_3[(int)liczudloDiamenty3].SetActive(false);
    }
    
    public virtual System.Collections.IEnumerator SpamowanieNocy() {
        // The flag lets this spawner run only once. Later calls return at once.
        if (!(ufoExtraWysrane)) {
            ufoExtraWysrane = true;
            float wysraneBoss3 = 0;
            while (wysraneBoss3 < iloscEkstraU) {
                int d = 0;
                for (; d <= UfoSpawnery.Length - 1; d++) {
                    // The int overload gives 1 to 6, so each spawner is picked with a 4 in 6
                    // chance per pass.
                    float RandomLiczb2 = UnityEngine.Random.Range(1, 7);
                    if (RandomLiczb2 < 5) {
                        if (wysraneBoss3 < iloscEkstraU) {
                            float randomCzas = UnityEngine.Random.Range(0.4f, 5.2f);
                            // Counted before the wait and the cap check, so spawns skipped because
                            // five extra UFOs already exist still use up the quota.
                            wysraneBoss3 = (wysraneBoss3 + 1);
                            yield return new UnityEngine.WaitForSeconds(randomCzas);
                            if (iloscUfoExtra < 5) {
                                UnityEngine.GameObject noweufo22 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(ufoExtra, UfoSpawnery[d].position, UfoDuze.transform.rotation);
                                noweufo22.transform.parent = Panel2.transform;
                                noweufo22.transform.localScale = new UnityEngine.Vector3(145, 145, 1);
                                noweufo22.transform.position = UfoSpawnery[d].position;
                            }
                        }
                    }
                }
            }
        }
    }
}
