/*
 * Drives the entry and exit animation of a menu screen with iTween, and passes game counters to
 * Save.SaveFloat around each transition. Start launches AnimStart. AnimStart snaps the menu pieces
 * to zero scale and to off-screen offsets, then tweens them back in with staggered delays. AnimOut
 * returns the pieces to those offsets and shrinks them, then deactivates the whole object. Both
 * coroutines share the inspector-assigned GameObjects and this object's AudioSource, and both read
 * and write static members of Master.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class AnimMenu1 : MonoBehaviour
{
    public GameObject Szare;

    public GameObject MniejSzare;

    public GameObject IkonkaPlay;

    public GameObject BialeKolko;

    public GameObject BtnLewy;

    public GameObject BtnPrawy;

    public GameObject BtnDol;

    public GameObject Okrag;

    public GameObject Skarbiec;

    public GameObject panelTlo;

    public Master MasterS;

    public GameObject Logo;

    public AudioClip audioWejscie;

    public AudioClip audioWyjscie;

    public GameObject MenuGlowne;

    /// <summary>
    /// These five menu objects are switched off by AnimStart 0.9 s after it starts, so whichever
    /// was left active ends up hidden.
    /// </summary>
    public GameObject MenuGameStore;

    public GameObject MenuEnd;

    public GameObject MenuOthers;

    public GameObject MenuGetMorD;

    public GameObject MenuAchiv;

    public virtual void Start()
    {
        // AnimStart is a coroutine, so it has to go through StartCoroutine; a direct call would
        // only create the enumerator and run none of its body.
        StartCoroutine(AnimStart());
    }

    public virtual void Update()
    {
    }

    public virtual System.Collections.IEnumerator AnimStart()
    {
        // AnimOut uses the same AudioSource, so each coroutine assigns its own clip before calling
        // Play.
        audio.clip = audioWejscie;
        audio.Play();
        print("dzialaaaaaa");
        Master.PodStrona = 1;
        // Zero scale hides each piece and gives the ScaleTo calls below their starting size;
        // BtnDol is not scaled, only moved.
        Szare.transform.localScale = Vector3.zero;
        MniejSzare.transform.localScale = Vector3.zero;
        IkonkaPlay.transform.localScale = Vector3.zero;
        BialeKolko.transform.localScale = Vector3.zero;
        BtnLewy.transform.localScale = Vector3.zero;
        BtnPrawy.transform.localScale = Vector3.zero;
        Logo.transform.localScale = Vector3.zero;
        // Vector3 is a struct and localPosition returns a copy, so each button is moved by editing
        // a copy and assigning it back; only x (y for BtnDol) changes, and the other axes keep
        // their scene values.
        Vector3 pozycjaPrawy = BtnPrawy.transform.localPosition;
        pozycjaPrawy.x = 400;
        BtnPrawy.transform.localPosition = pozycjaPrawy;
        Vector3 pozycjaLewy = BtnLewy.transform.localPosition;
        pozycjaLewy.x = -400;
        BtnLewy.transform.localPosition = pozycjaLewy;
        Vector3 pozycjaDol = BtnDol.transform.localPosition;
        pozycjaDol.y = -150;
        BtnDol.transform.localPosition = pozycjaDol;
        // panelTlo starts collapsed and scales to 1 over 1 s while it also moves to local y 0 over
        // 0.6 s.
        panelTlo.transform.localScale = Vector3.zero;
        iTween.ScaleTo(panelTlo, (new Hash {
            { "x", 1 },
            { "y", 1 },
            { "z", 1 },
            { "time", 1 },
            { "islocal", true },
            { "easetype", "easeInOutQuad" },
            { "delay", 0 }
            }));
        iTween.MoveTo(panelTlo, (new Hash {
            { "y", 0 },
            { "time", 0.6f },
            { "islocal", true },
            { "easetype", "easeInOutQuad" },
            { "delay", 0 }
            }));
        // The round pieces come in one after another: BialeKolko at 0 s, Szare at 0.2 s,
        // MniejSzare at 0.4 s, Logo at 0.5 s and IkonkaPlay at 0.6 s, each over 1.5 s with an
        // elastic overshoot.
        iTween.ScaleTo(BialeKolko, (new Hash {
            { "x", 229 },
            { "y", 229 },
            { "z", 1 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0 }
            }));
        iTween.ScaleTo(Szare, (new Hash {
            { "x", 212 },
            { "y", 212 },
            { "z", 1 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.2f }
            }));
        iTween.ScaleTo(MniejSzare, (new Hash {
            { "x", 402 },
            { "y", 402 },
            { "z", 1 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.4f }
            }));
        iTween.ScaleTo(Logo, (new Hash {
            { "x", 1 },
            { "y", 1 },
            { "z", 1 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.5f }
            }));
        iTween.ScaleTo(IkonkaPlay, (new Hash {
            { "x", 1 },
            { "y", 1 },
            { "z", 1 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.6f }
            }));
        // Both side buttons start at 0.7 s. They slide from x ±400 to ±250 over 1.1 s and grow
        // from zero to 600 on every axis over 1.5 s.
        iTween.MoveTo(BtnPrawy, (new Hash {
            { "x", 250 },
            { "time", 1.1f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.7f }
            }));
        iTween.MoveTo(BtnLewy, (new Hash {
            { "x", (-250) },
            { "time", 1.1f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.7f }
            }));
        iTween.ScaleTo(BtnLewy, (new Hash {
            { "x", 600 },
            { "y", 600 },
            { "z", 600 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.7f }
            }));
        iTween.ScaleTo(BtnPrawy, (new Hash {
            { "x", 600 },
            { "y", 600 },
            { "z", 600 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.7f }
            }));
        // BtnDol rises from the y -150 set above to 0, starting at 0.6 s.
        iTween.MoveTo(BtnDol, (new Hash {
            { "y", 0 },
            { "time", 1.1f },
            { "islocal", true },
            { "easetype", "easeOutElastic" },
            { "delay", 0.6f }
            }));
        // The wait ends before the tweens do, because the button scaling runs until 0.7 + 1.5 =
        // 2.2 s. The menus below are therefore switched off and the values saved while the intro
        // is still animating.
        yield return new WaitForSeconds(0.9f);
        MenuGameStore.SetActive(false);
        MenuEnd.SetActive(false);
        MenuOthers.SetActive(false);
        MenuGetMorD.SetActive(false);
        MenuAchiv.SetActive(false);
        // Counts launches but stops at 50: a value of 49 becomes 50, and 50 or more is left
        // unchanged.
        if (!(Master.zliczanieOdpalen > 49))
        {
            Master.zliczanieOdpalen++;
        }
        // Each Master value goes to Save.SaveFloat under a fixed string key; AnimOut repeats the
        // same keys, so renaming a key means changing both places.
        Save.SaveFloat("AmmoBron1", Master.AmmoBron1);
        Save.SaveFloat("AmmoBron2", Master.AmmoBron2);
        Save.SaveFloat("AmmoBron3", Master.AmmoBron3);
        Save.SaveFloat("AmmoBron4", Master.AmmoBron4);
        Save.SaveFloat("AmmoBron5", Master.AmmoBron5);
        Save.SaveFloat("AmmoBron6", Master.AmmoBron6);
        Save.SaveFloat("AmmoBron7", Master.AmmoBron7);
        Save.SaveFloat("AmmoBron8", Master.AmmoBron8);
        Save.SaveFloat("Kasa", Master.Kasa);
        Save.SaveFloat("zliczanieOdpalen", Master.zliczanieOdpalen);
    }

    /// <summary>
    /// Like AnimStart, this coroutine must be started with StartCoroutine, and nothing in this
    /// class starts it. The buttons go back to the same x ±400 and y -150 offsets that AnimStart
    /// begins from.
    /// </summary>
    public virtual System.Collections.IEnumerator AnimOut()
    {
        audio.clip = audioWyjscie;
        audio.Play();
        // Okrag and Skarbiec are hidden at once instead of animated, and nothing in this class
        // turns them back on.
        Okrag.SetActive(false);
        Skarbiec.SetActive(false);
        // Pieces shrink to 0.01 rather than zero. Every outgoing tween ends by 0.4 s (panelTlo 0 +
        // 0.4, MniejSzare 0.2 + 0.2), well inside the 1.5 s wait below.
        iTween.ScaleTo(panelTlo, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.4f },
            { "islocal", true },
            { "easetype", "easeInOutQuad" },
            { "delay", 0 }
            }));
        iTween.ScaleTo(BialeKolko, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.12f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.16f }
            }));
        iTween.ScaleTo(Szare, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.2f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.18f }
            }));
        iTween.ScaleTo(MniejSzare, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.2f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.ScaleTo(Logo, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.2f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.15f }
            }));
        iTween.ScaleTo(IkonkaPlay, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.2f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.MoveTo(BtnPrawy, (new Hash {
            { "x", 400 },
            { "time", 0.1f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.MoveTo(BtnLewy, (new Hash {
            { "x", (-400) },
            { "time", 0.1f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.ScaleTo(BtnLewy, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.1f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.ScaleTo(BtnPrawy, (new Hash {
            { "x", 0.01f },
            { "y", 0.01f },
            { "z", 0.01f },
            { "time", 0.1f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.2f }
            }));
        iTween.MoveTo(BtnDol, (new Hash {
            { "y", (-150) },
            { "time", 0.1f },
            { "islocal", true },
            { "easetype", "easeInQuad" },
            { "delay", 0.1f }
            }));
        // The saves after this line still run because they are in the same step of the coroutine,
        // with no further yield.
        yield return new WaitForSeconds(1.5f);
        gameObject.SetActive(false);
        // Uses the same keys as AnimStart for ammo and Kasa, but does not pass zliczanieOdpalen.
        Save.SaveFloat("AmmoBron1", Master.AmmoBron1);
        Save.SaveFloat("AmmoBron2", Master.AmmoBron2);
        Save.SaveFloat("AmmoBron3", Master.AmmoBron3);
        Save.SaveFloat("AmmoBron4", Master.AmmoBron4);
        Save.SaveFloat("AmmoBron5", Master.AmmoBron5);
        Save.SaveFloat("AmmoBron6", Master.AmmoBron6);
        Save.SaveFloat("AmmoBron7", Master.AmmoBron7);
        Save.SaveFloat("AmmoBron8", Master.AmmoBron8);
        Save.SaveFloat("Kasa", Master.Kasa);
    }
}
