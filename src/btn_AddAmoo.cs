/*
 * Runs the shop button for one of eight weapons and uses the money held in the static Master class
 * to buy ammo for it. The weapon is chosen by the name of the Matka object, "B1" to "B8". Each
 * frame Update starts the empty-ammo hide check, brings the button's look in line with the shared
 * selection MasterSkrypt.Klikniety, updates the affordability flag nistacMnie and starts the
 * hold-to-repeat timer. OnPress records press and release. OnClick buys one unit, or, when money
 * is short, only selects the weapon if it still has ammo. The bool fields a, a2, a3, a4, b and b2
 * latch one-shot tweens and timers across frames, since the per-frame methods would otherwise
 * restart them every frame.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Each weapon button carries its own copy of this component. The copies share state only through
/// MasterSkrypt.Klikniety and the static fields Master.Kasa and Master.AmmoBron1 to AmmoBron8, so a
/// purchase or selection on one button is seen by the others on their next Update.
/// </summary>
[Serializable]
public class btn_AddAmoo : MonoBehaviour
{
    /// <summary>
    /// This object's audio source plays every sound in this class. Inside the class this field
    /// hides the Master type, which is why the static money and ammo fields are always reached
    /// through global::Master.
    /// </summary>
    public GameObject Master;

    /// <summary>
    /// Supplies the prices Cena1 to Cena8 and the shared selection Klikniety, which this class both
    /// reads and writes.
    /// </summary>
    public Master MasterSkrypt;

    /// <summary>
    /// Only the name is used. "B1" to "B8" picks which price, ammo counter and selection number
    /// this button works with. With any other name every per-weapon branch is skipped, so the
    /// button plays press tweens and sounds but never buys, selects or hides anything.
    /// </summary>
    public GameObject Matka;

    /// <summary>
    /// Switched on when this weapon becomes selected in OnClick, and switched off by
    /// SprawdzanieChowania after its ammo has run out.
    /// </summary>
    public GameObject Wyswietlacz;

    /// <summary>
    /// Obiekt1, Obiekt2, Obiekt3 and Obiekt5 receive the staggered elastic tweens that OnPress runs
    /// on press and on release.
    /// </summary>
    public GameObject Obiekt1;

    public GameObject Obiekt2;

    public GameObject Obiekt3;

    public GameObject Obiekt4;

    public GameObject Obiekt5;

    public GameObject Kolko;

    /// <summary>
    /// Scaled to full size when this weapon is selected. It shrinks to zero when another weapon is
    /// selected or when this weapon's ammo is gone.
    /// </summary>
    public GameObject btnMinus;

    /// <summary>
    /// Counter circle: full size while selected, 0.4 while another weapon is selected and this one
    /// still has ammo, and zero once ammo is gone.
    /// </summary>
    public GameObject wyswOkrag;

    /// <summary>
    /// Pulsed up and back down on every successful purchase.
    /// </summary>
    public GameObject Liczba;

    /// <summary>
    /// Set when the empty-ammo hide sequence starts and cleared by every purchase. It keeps the
    /// coroutine started each frame from starting the hide again. It also lets a purchase made
    /// during the hide's wait stop the display from being switched off.
    /// </summary>
    public bool a;

    /// <summary>
    /// True while this button is shown as selected. It makes the grow and shrink of PasekOdButtona1
    /// fire once per change of selection instead of every frame.
    /// </summary>
    public bool a2;

    /// <summary>
    /// Latches one shrink of PasekOdButtona1 while this button is not selected. OnPress clears it
    /// on every release, so the shrink is issued again on the next frame if the button is still
    /// unselected.
    /// </summary>
    public bool a3;

    /// <summary>
    /// a4 is true once the counter circle has been shrunk for another weapon's selection. It keeps
    /// that shrink from restarting every frame; selecting this button clears it.
    /// </summary>
    public bool a4;

    /// <summary>
    /// Price label. It pulses when a click finds too little money.
    /// </summary>
    public GameObject cena;

    /// <summary>
    /// Both bars are switched off whenever the price is above the money. PasekOdButtona1 also
    /// carries the selection scale set in sprawdzanieKlikniecia.
    /// </summary>
    public GameObject PasekOdButtona1;

    public GameObject PasekOdButtona2;

    /// <summary>
    /// True while this weapon's price is above the money. It picks the press sound in OnPress and
    /// keeps Wciska from counting hold time, so holding the button never auto-buys something that
    /// cannot be paid for.
    /// </summary>
    public bool nistacMnie;

    /// <summary>
    /// Dzwiek1 is played on press when affordable, Dzwiek3 on press when not, and Dzwiek2 on each
    /// purchase with a pitch that rises with the ammo count.
    /// </summary>
    public AudioClip Dzwiek1;

    public AudioClip Dzwiek2;

    public AudioClip Dzwiek3;

    /// <summary>
    /// OnClick does nothing at all until skarboec.przeliczanieZakonczone is true.
    /// </summary>
    public SkarbyHolder skarboec;

    /// <summary>
    /// Seconds the button has been held, counted in 0.1 s steps by Wciska and reset to zero on
    /// release.
    /// </summary>
    public float czas;

    /// <summary>
    /// True between press and release. It is the condition that lets Wciska count hold time.
    /// </summary>
    public bool b;

    /// <summary>
    /// True while a Wciska wait is in flight, so only one hold timer runs at a time even though a
    /// new coroutine is started every frame.
    /// </summary>
    public bool b2;

    #region Methods
    public virtual void Awake() 
    {
    }
    
    /// <summary>
    /// Both coroutines are started fresh every frame, and their flags (a in SprawdzanieChowania, b2
    /// in Wciska) make all but one instance return at once. The hide check runs first and clears
    /// Klikniety for an empty weapon before its first yield. So this button's selection sync in the
    /// same frame already sees the cleared selection.
    /// </summary>
    public virtual void Update() 
    {
        StartCoroutine(SprawdzanieChowania());
        sprawdzanieKlikniecia();
        SprawdzanieCzyMnieStac();
        StartCoroutine(Wciska());
    }
    
    /// <summary>
    /// Runs every frame, so the bars and nistacMnie follow the money as soon as it changes. A price
    /// equal to the money counts as affordable: with Kasa 30 and Cena1 30, 30 &gt; 30 is false, so
    /// the bars stay on and nistacMnie is false.
    /// </summary>
    public virtual void SprawdzanieCzyMnieStac() 
    {
        // The eight blocks differ only in which price field they read, and at most one of them
        // matches Matka's name.
        if (Matka.name == "B1")
        {
            if (MasterSkrypt.Cena1 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check for the second weapon, using Cena2.
        if (Matka.name == "B2")
        {
            if (MasterSkrypt.Cena2 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena3.
        if (Matka.name == "B3")
        {
            if (MasterSkrypt.Cena3 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena4.
        if (Matka.name == "B4")
        {
            if (MasterSkrypt.Cena4 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena5.
        if (Matka.name == "B5")
        {
            if (MasterSkrypt.Cena5 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena6.
        if (Matka.name == "B6")
        {
            if (MasterSkrypt.Cena6 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena7.
        if (Matka.name == "B7")
        {
            if (MasterSkrypt.Cena7 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }

        // Same check using Cena8.
        if (Matka.name == "B8")
        {
            if (MasterSkrypt.Cena8 > global::Master.Kasa)
            {
                PasekOdButtona1.SetActive(false);
                PasekOdButtona2.SetActive(false);
                nistacMnie = true;
            }
            else
            {
                PasekOdButtona1.SetActive(true);
                PasekOdButtona2.SetActive(true);
                nistacMnie = false;
            }
        }
    }
    
    /// <summary>
    /// Keeps this button's look in step with the shared selection MasterSkrypt.Klikniety, where 1
    /// to 8 stands for B1 to B8 and 0 for none. Every tween here is guarded by a flag, because
    /// the method runs every frame and would otherwise restart the same tween each frame.
    /// </summary>
    public virtual void sprawdzanieKlikniecia() 
    {
        if (Matka.name == "B1")
        {
            // Becoming selected grows the bar to 0.19 and clears a4, so the next deselection can
            // shrink the counter circle again.
            if (MasterSkrypt.Klikniety == 1 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));


            }

            // Issues the 0.05 shrink once while unselected. It fires again after each release
            // because OnPress clears a3.
            if (MasterSkrypt.Klikniety != 1 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            // Reacts to a change from selected to not selected. For example, when the selection
            // moves from 1 to 3, the B1 button still has a2 true, so it shrinks its bar and clears
            // a2, while the B3 button, with a2 false, grows its bar in the block above.
            if (MasterSkrypt.Klikniety != 1 && a2 == true)
            {
                a2 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            // While another weapon is selected but this one still has ammo, shrink the counter
            // circle to 0.4 and hide the minus button. a4 latches the shrink so it is issued once
            // per deselection; selecting this button again clears a4.
            if (MasterSkrypt.Klikniety != 1 && global::Master.AmmoBron1 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Second weapon: the same three bar checks and the counter-circle shrink, keyed on
        // selection number 2 and AmmoBron2.
        if (Matka.name == "B2")
        {
            if (MasterSkrypt.Klikniety == 2 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 2 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 2 && a2 == true)
            {
                a2 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            // Shrinks the counter circle to 0.4 and hides the minus button once per deselection
            // while weapon 2 still has ammo. a4 latches it until this button is selected again.
            if (MasterSkrypt.Klikniety != 2 && global::Master.AmmoBron2 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Third weapon, keyed on selection 3 and AmmoBron3.
        if (Matka.name == "B3")
        {
            if (MasterSkrypt.Klikniety == 3 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));


            }

            if (MasterSkrypt.Klikniety != 3 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 3 && a2 == true)
            {
                a2 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 3 && global::Master.AmmoBron3 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Fourth weapon, keyed on selection 4 and AmmoBron4.
        if (Matka.name == "B4")
        {
            if (MasterSkrypt.Klikniety == 4 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));


            }

            if (MasterSkrypt.Klikniety != 4 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 4 && a2 == true)
            {
                a2 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            if (MasterSkrypt.Klikniety != 4 && global::Master.AmmoBron4 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Fifth weapon. Here the deselect check is the else of the select check. The two
        // conditions can never hold in the same frame, because one needs Klikniety equal to 5 and
        // the other needs it different. So the result matches the separate checks used for the
        // other weapons.
        if (Matka.name == "B5")
        {
            if (MasterSkrypt.Klikniety == 5 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }

            else
                if (MasterSkrypt.Klikniety != 5 && a2 == true)
                {
                    a2 = false;
                    iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                }

            // With the deselect already handled above, this only issues the one-shot 0.05 shrink
            // while a3 is clear.
            if (MasterSkrypt.Klikniety != 5 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            // Counter-circle shrink for weapon 5 while it has ammo and is not selected, latched by
            // a4.
            if (MasterSkrypt.Klikniety != 5 && global::Master.AmmoBron5 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Sixth weapon, using the same else-linked select and deselect checks as weapon 5.
        if (Matka.name == "B6")
        {
            if (MasterSkrypt.Klikniety == 6 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }

            else
                if (MasterSkrypt.Klikniety != 6 && a2 == true)
                {
                    a2 = false;
                    iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                }

            if (MasterSkrypt.Klikniety != 6 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            // Counter-circle shrink for weapon 6 while it has ammo and is not selected, latched by
            // a4.
            if (MasterSkrypt.Klikniety != 6 && global::Master.AmmoBron6 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Seventh weapon, using the same else-linked select and deselect checks as weapon 5.
        if (Matka.name == "B7")
        {
            if (MasterSkrypt.Klikniety == 7 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }

            else
                if (MasterSkrypt.Klikniety != 7 && a2 == true)
                {
                    a2 = false;
                    iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                }

            if (MasterSkrypt.Klikniety != 7 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            // Counter-circle shrink for weapon 7 while it has ammo and is not selected, latched by
            // a4.
            if (MasterSkrypt.Klikniety != 7 && global::Master.AmmoBron7 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }


        // Eighth weapon, keyed on selection 8 and AmmoBron8, with three independent bar checks
        // like weapons 1 to 4.
        if (Matka.name == "B8")
        {
            if (MasterSkrypt.Klikniety == 8 && a2 != true)
            {
                a2 = true;
                a4 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.19f, "y", 0.19f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            if (MasterSkrypt.Klikniety != 8 && a3 != true)
            {
                a3 = true;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));

            }


            if (MasterSkrypt.Klikniety != 8 && a2 == true)
            {
                a2 = false;
                iTween.ScaleTo(PasekOdButtona1, iTween.Hash("x", 0.05f, "y", 0.05f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad"));
            }


            // Counter-circle shrink for weapon 8 while it has ammo and is not selected, latched by
            // a4.
            if (MasterSkrypt.Klikniety != 8 && global::Master.AmmoBron8 > 0)
                if (a4 != true)
                {
                    a4 = true;
                    iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0.4f, "y", 0.4f, "z", 1f, "time", 0.2f, "islocal", true,
                        "easetype", "easeInQuad"));
                    iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                        "easeInQuad"));


                }
        }
    }
    
    /// <summary>
    /// Hides the counter for this weapon once its ammo is no longer above zero. It also clears the
    /// shared selection if it is this weapon's, so no button stays selected for an empty weapon.
    /// The minus button starts shrinking 0.1 s after the circle.
    /// </summary>
    public virtual IEnumerator SprawdzanieChowania() 
    {
        if (Matka.name == "B1")
        {
            // Starts the hide once per empty spell. a is set before the first yield, so the
            // coroutines started on the following frames skip this block until a purchase clears
            // a.
            if (!(global::Master.AmmoBron1 > 0) && a != true)
            {
                // Clears the shared selection only if it points at this weapon. Another weapon's
                // selection is left alone.
                if (MasterSkrypt.Klikniety == 1)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                // After the wait the state is checked again. Wyswietlacz is turned off only if
                // ammo is still not above zero and no purchase has cleared a in the meantime. A
                // buy during the wait puts ammo above zero, which keeps the display shown.
                yield return new WaitForSeconds(0.3f);
                if (!(global::Master.AmmoBron1 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Second weapon's hide sequence, keyed on AmmoBron2 and selection 2.
        if (Matka.name == "B2")
        {
            if (!(global::Master.AmmoBron2 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 2)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                // This wait is 3 s rather than the 0.3 s used for B1, so a purchase has a longer
                // window in which to keep the display shown.
                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron2 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Third weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B3")
        {
            if (!(global::Master.AmmoBron3 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 3)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron3 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Fourth weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B4")
        {
            if (!(global::Master.AmmoBron4 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 4)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron4 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Fifth weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B5")
        {
            if (!(global::Master.AmmoBron5 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 5)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron5 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Sixth weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B6")
        {
            if (!(global::Master.AmmoBron6 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 6)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron6 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Seventh weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B7")
        {
            if (!(global::Master.AmmoBron7 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 7)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                if (!(global::Master.AmmoBron7 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }


        // Eighth weapon's hide sequence with the 3 s wait.
        if (Matka.name == "B8")
        {
            if (!(global::Master.AmmoBron8 > 0) && a != true)
            {
                if (MasterSkrypt.Klikniety == 8)
                    MasterSkrypt.Klikniety = 0;
                a = true;
                iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype", "easeInQuad"));
                iTween.ScaleTo(btnMinus, iTween.Hash("x", 0, "y", 0, "z", 0, "time", 0.2f, "islocal", true, "easetype",
                    "easeInQuad", "delay", 0.1f));

                yield return new WaitForSeconds(3f);
                // The state is checked again after the wait. A purchase in the meantime raises
                // AmmoBron8 above zero and clears a, and either one keeps Wyswietlacz on.
                if (!(global::Master.AmmoBron8 > 0) && a == true)
                {
                    Wyswietlacz.SetActive(false);
                }
            }
        }
    }
    
    /// <summary>
    /// The press state arrives as an object and is compared with object.Equals against true and
    /// false. A boxed bool therefore takes the matching branch. Any value other than true runs the
    /// release tweens, but only an actual false resets b, b2 and czas.
    /// </summary>
    public virtual void OnPress(object isPressed) 
    {
        // On press, b is set, which lets Wciska start counting hold time from the next frame.
        if (object.Equals(isPressed, true))
        {
            b = true;
            // The press sound depends on nistacMnie as computed in the previous frame's
            // affordability check.
            if (!nistacMnie)
            {
                Master.audio.clip = Dzwiek1;
                Master.audio.pitch = 1;
                Master.audio.Play();
            }
            else
            {
                Master.audio.clip = Dzwiek3;
                Master.audio.pitch = 1;
                Master.audio.Play();
            }

            // The four press tweens are staggered 0.05 s apart and each lasts 0.9 s with an
            // elastic ease, so the parts pop in sequence.
            iTween.ScaleTo(Obiekt2, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic"));
            iTween.ScaleTo(Obiekt5, iTween.Hash("x", 1.2f, "y", 1.2f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic", "delay", 0.05f));
            iTween.ScaleTo(Obiekt1, iTween.Hash("x", 0.2f, "y", 0.2f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic", "delay", 0.1f));
            // The negative scale mirrors Obiekt3 as well as sizing it. It goes to -0.3 on press
            // and back to -0.23 on release.
            iTween.ScaleTo(Obiekt3, iTween.Hash("x", -0.3f, "y", -0.3f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic", "delay", 0.15f));
        }
        else
        {
            // Clearing a3 here makes sprawdzanieKlikniecia issue the 0.05 bar shrink again on the
            // next frame if this button is not the selected one.
            a3 = false;
            // The release tweens return the same four objects to their resting sizes with the same
            // stagger as the press.
            iTween.ScaleTo(Obiekt2, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic"));
            iTween.ScaleTo(Obiekt5, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic", "delay", 0.05f));
            iTween.ScaleTo(Obiekt1, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.9f, "islocal", true, "easetype",
                "easeOutElastic", "delay", 0.1f));
            iTween.ScaleTo(Obiekt3, iTween.Hash("x", -0.23f, "y", -0.23f, "z", 1, "time", 0.9f, "islocal", true,
                "easetype", "easeOutElastic", "delay", 0.15f));
        }


        // Only a real release stops hold-to-repeat: b false keeps Wciska from starting new ticks,
        // and czas returns to zero so the next hold counts from the start.
        if (object.Equals(isPressed, false))
        {
            b = false;
            b2 = false;
            czas = 0;
        }
    }
    
    /// <summary>
    /// Hold-to-repeat timer. Each tick waits 0.1 s and adds 0.1 to czas. Once czas is above 1.5,
    /// every later tick calls OnClick, so holding the button buys about once per 0.1 s plus a frame
    /// after roughly 1.5 s. Ticks stop as soon as nistacMnie becomes true, that is, when the money
    /// no longer covers the price.
    /// </summary>
    public virtual IEnumerator Wciska() 
    {
        if (b && !nistacMnie && !b2)
        {
            // b2 is set before the yield so the coroutines started by Update on the following
            // frames see it and exit at once. Only one wait is in flight.
            b2 = true;
            yield return new WaitForSeconds(0.1f);
            czas += 0.1f;
            // Clearing b2 after the wait lets the next frame's Update start the next tick.
            b2 = false;

            // The test is strictly greater than 1.5, so the tick that brings czas to exactly 1.5
            // does not buy and the first repeat purchase comes on a later tick.
            if (!(czas <= 1.5f))
                OnClick();
        }
    }
    
    /// <summary>
    /// Buys one unit of ammo for this weapon when the money covers its price. Otherwise it bounces
    /// the price label and, if the weapon still has ammo, selects it without buying. Wciska calls
    /// it for held presses as well.
    /// </summary>
    public virtual void OnClick() 
    {
        // The whole click is ignored until skarboec reports przeliczanieZakonczone. Past this gate
        // skarboec.b4 is set to true before the price is checked, whether or not a purchase
        // follows.
        if (skarboec.przeliczanieZakonczone == true)
        {
            skarboec.b4 = true;
            if (Matka.name == "B1")
                if (!(global::Master.Kasa < MasterSkrypt.Cena1))
                {
                    // Clearing a re-arms the empty-ammo hide and stops a hide wait that is already
                    // running from switching the display off.
                    a = false;

                    // Two tweens on Liczba: a quick grow to 0.17, then, after 0.1 s, a bounce back
                    // down to 0.12.
                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Money and ammo are the shared static values. For example, Kasa 100, Cena1 30
                    // and ammo 0 become Kasa 70 and ammo 1.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena1;
                    global::Master.AmmoBron1 = global::Master.AmmoBron1 + 1;
                    Master.audio.clip = Dzwiek2;
                    // The purchase sound's pitch rises with the new ammo count and is held at 3
                    // once the count reaches 20 or more.
                    if (!(global::Master.AmmoBron1 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron1 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();

                    // The display is shown, and the two widgets are reset to zero and grown, only
                    // when this weapon was not already selected. Buying repeatedly on the selected
                    // weapon therefore does not restart the pop-in.
                    if (MasterSkrypt.Klikniety != 1)
                    {
                        MasterSkrypt.Klikniety = 1;
                        Wyswietlacz.SetActive(true);
                        // Zero scale first, so the elastic grow always starts from nothing, even
                        // if the widget was only shrunk to 0.4.
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }
                else
                {
                    // Not enough money: the price label grows to 1.1, then bounces down to 0.8.
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));
                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // With ammo still in stock, the click selects this weapon without buying. The
                    // grow tweens below run even when it is already selected, bringing a shrunken
                    // circle back to full size.
                    if (global::Master.AmmoBron1 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 1)
                        {
                            MasterSkrypt.Klikniety = 1;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Second weapon's purchase. Here selection and pop-in come before the purchase rather
            // than after it, and the resulting state is the same as for B1.
            if (Matka.name == "B2")
                if (!(global::Master.Kasa < MasterSkrypt.Cena2))
                {
                    if (MasterSkrypt.Klikniety != 2)
                    {
                        MasterSkrypt.Klikniety = 2;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    // Clearing a re-arms the hide and cancels a running hide wait, as for B1.
                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena2 from the shared money and adds one to AmmoBron2. The
                    // equal-price case is allowed, leaving Kasa at zero.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena2;
                    global::Master.AmmoBron2 = global::Master.AmmoBron2 + 1;
                    Master.audio.clip = Dzwiek2;
                    // Same pitch rule: rises with AmmoBron2, held at 3 from 20 on.
                    if (!(global::Master.AmmoBron2 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron2 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 2 and regrow its widgets without
                    // buying.
                    if (global::Master.AmmoBron2 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 2)
                        {
                            MasterSkrypt.Klikniety = 2;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Third weapon's purchase, using Cena3 and AmmoBron3, with selection first as for B2.
            if (Matka.name == "B3")
                if (!(global::Master.Kasa < MasterSkrypt.Cena3))
                {
                    if (MasterSkrypt.Klikniety != 3)
                    {
                        MasterSkrypt.Klikniety = 3;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));


                    // Deducts Cena3 and adds one unit to AmmoBron3.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena3;
                    global::Master.AmmoBron3 = global::Master.AmmoBron3 + 1;

                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron3 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron3 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 3 without buying.
                    if (global::Master.AmmoBron3 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 3)
                        {
                            MasterSkrypt.Klikniety = 3;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Fourth weapon's purchase, using Cena4 and AmmoBron4.
            if (Matka.name == "B4")
                if (!(global::Master.Kasa < MasterSkrypt.Cena4))
                {
                    if (MasterSkrypt.Klikniety != 4)
                    {
                        MasterSkrypt.Klikniety = 4;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena4 and adds one unit to AmmoBron4.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena4;
                    global::Master.AmmoBron4 = global::Master.AmmoBron4 + 1;
                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron4 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron4 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 4 without buying.
                    if (global::Master.AmmoBron4 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 4)
                        {
                            MasterSkrypt.Klikniety = 4;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Fifth weapon's purchase, using Cena5 and AmmoBron5.
            if (Matka.name == "B5")
                if (!(global::Master.Kasa < MasterSkrypt.Cena5))
                {
                    if (MasterSkrypt.Klikniety != 5)
                    {
                        MasterSkrypt.Klikniety = 5;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena5 and adds one unit to AmmoBron5.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena5;
                    global::Master.AmmoBron5 = global::Master.AmmoBron5 + 1;
                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron5 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron5 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 5 without buying.
                    if (global::Master.AmmoBron5 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 5)
                        {
                            MasterSkrypt.Klikniety = 5;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Sixth weapon's purchase, using Cena6 and AmmoBron6.
            if (Matka.name == "B6")
                if (!(global::Master.Kasa < MasterSkrypt.Cena6))
                {
                    if (MasterSkrypt.Klikniety != 6)
                    {
                        MasterSkrypt.Klikniety = 6;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena6 and adds one unit to AmmoBron6.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena6;
                    global::Master.AmmoBron6 = global::Master.AmmoBron6 + 1;
                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron6 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron6 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 6 without buying.
                    if (global::Master.AmmoBron6 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 6)
                        {
                            MasterSkrypt.Klikniety = 6;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Seventh weapon's purchase, using Cena7 and AmmoBron7.
            if (Matka.name == "B7")
                if (!(global::Master.Kasa < MasterSkrypt.Cena7))
                {
                    if (MasterSkrypt.Klikniety != 7)
                    {
                        MasterSkrypt.Klikniety = 7;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena7 and adds one unit to AmmoBron7.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena7;
                    global::Master.AmmoBron7 = global::Master.AmmoBron7 + 1;
                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron7 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron7 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 7 without buying.
                    if (global::Master.AmmoBron7 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 7)
                        {
                            MasterSkrypt.Klikniety = 7;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }


            // Eighth weapon's purchase, using Cena8 and AmmoBron8.
            if (Matka.name == "B8")
                if (!(global::Master.Kasa < MasterSkrypt.Cena8))
                {
                    if (MasterSkrypt.Klikniety != 8)
                    {
                        MasterSkrypt.Klikniety = 8;
                        Wyswietlacz.SetActive(true);
                        btnMinus.transform.localScale = Vector3.zero;
                        wyswOkrag.transform.localScale = Vector3.zero;
                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }

                    a = false;

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.17f, "y", 0.17f, "z", 1, "time", 0.2f, "islocal", true,
                        "easetype", "easeOutQuad"));

                    iTween.ScaleTo(Liczba, iTween.Hash("x", 0.12f, "y", 0.12f, "z", 1, "time", 0.4f, "islocal", true,
                        "easetype", "easeOutBounce", "delay", 0.1f));

                    // Deducts Cena8 and adds one unit to AmmoBron8. For example, Kasa 45 and Cena8
                    // 45 leave Kasa at 0, and the next frame's affordability check then turns the
                    // bars off.
                    global::Master.Kasa = global::Master.Kasa - MasterSkrypt.Cena8;
                    global::Master.AmmoBron8 = global::Master.AmmoBron8 + 1;
                    Master.audio.clip = Dzwiek2;
                    if (!(global::Master.AmmoBron8 >= 20))
                        Master.audio.pitch = (1 + global::Master.AmmoBron8 / 10);
                    else
                        Master.audio.pitch = 3f;
                    Master.audio.Play();
                }
                else
                {
                    iTween.ScaleTo(cena, iTween.Hash("x", 1.1f, "y", 1.1f, "z", 1, "time", 0.2f, "islocal", true, "easetype",
                        "easeOutQuad"));

                    iTween.ScaleTo(cena, iTween.Hash("x", 0.8f, "y", 0.8f, "z", 1, "time", 0.4f, "islocal", true, "easetype",
                        "easeOutBounce", "delay", 0.1f));

                    // Short of money but with ammo: select weapon 8 without buying and regrow its
                    // minus button and counter circle.
                    if (global::Master.AmmoBron8 > 0)
                    {
                        if (MasterSkrypt.Klikniety != 8)
                        {
                            MasterSkrypt.Klikniety = 8;
                            Wyswietlacz.SetActive(true);
                            btnMinus.transform.localScale = Vector3.zero;
                            wyswOkrag.transform.localScale = Vector3.zero;
                        }

                        iTween.ScaleTo(btnMinus, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic"));
                        iTween.ScaleTo(wyswOkrag, iTween.Hash("x", 1, "y", 1, "z", 1, "time", 0.9f, "islocal", true,
                            "easetype", "easeOutElastic", "delay", 0.1f));
                    }
                }
        }
    }
    #endregion
}
