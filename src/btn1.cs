/*
 * Handles a menu button. A click plays the current menu's exit animation and then opens a second
 * menu. A press or release moves the two side pieces apart or back, and resizes an icon and a grey
 * backing. All four tweens share the same time, easing and zero delay, so the parts move together.
 * Releasing during a press animation starts new tweens toward the rest values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[Serializable]
public class btn1 : MonoBehaviour
{
    public GameObject UIMEnu;
    public GameObject Menu2;
    public GameObject lewy;
    public GameObject prawy;
    public GameObject ikonka;
    public GameObject Szare;
    public bool klikniety;
    public GameObject UI;

    public virtual void Start()
    {
        UI = GameObject.Find("UIStartMenu");
    }

    public virtual IEnumerator OnClick()
    {
        // SendMessage calls AnimOut by name, so UIMEnu needs a component with that method or Unity
        // reports an error.
        UIMEnu.SendMessage("AnimOut");
        // Waits 0.6 s, letting the exit animation run before the next menu appears.
        yield return new WaitForSeconds(0.6f);
        // The menu is activated first, then asked to start its entry animation.
        Menu2.SetActive(true);
        Menu2.SendMessage("AnimacjaStart");
    }

    /// <summary>
    /// Receives the pressed state by name. Any value other than a boxed true, including null, is
    /// treated as released.
    /// </summary>
    public virtual void OnPress(object isPressed)
    {
        // isPressed arrives as an object, so it is matched against true with a pattern rather than
        // cast to bool.
        if (isPressed is true)
        {
            // Pressed state: the side pieces spread to local x 240 and -240, the icon grows to
            // 1.1, and the grey backing narrows from 302 to 270.
            Hash rightArgs = new Hash();
            rightArgs.Add("x", (240));
            rightArgs.Add("time", (1.5f));
            rightArgs.Add("islocal", (true));
            rightArgs.Add("easetype", ("easeOutElastic"));
            rightArgs.Add("delay", (0));
            // iTween.MoveTo with only "x" changes only the local x coordinate, because islocal is
            // true.
            iTween.MoveTo(this.prawy, rightArgs);
            Hash leftArgs = new Hash();
            leftArgs.Add("x", (-240));
            leftArgs.Add("time", (1.5f));
            leftArgs.Add("islocal", (true));
            leftArgs.Add("easetype", ("easeOutElastic"));
            leftArgs.Add("delay", (0));
            iTween.MoveTo(this.lewy, leftArgs);
            Hash iconArgs = new Hash();
            iconArgs.Add("x", (1.1f));
            iconArgs.Add("y", (1.1f));
            iconArgs.Add("z", (1.1f));
            iconArgs.Add("time", (1.5f));
            iconArgs.Add("islocal", (true));
            iconArgs.Add("easetype", ("easeOutElastic"));
            iconArgs.Add("delay", (0));
            iTween.ScaleTo(this.ikonka, iconArgs);
            Hash greyArgs = new Hash();
            greyArgs.Add("x", (270));
            greyArgs.Add("y", (270));
            // z stays at 1 so only the width and height of the flat backing change.
            greyArgs.Add("z", (1));
            greyArgs.Add("time", (1.5f));
            greyArgs.Add("islocal", (true));
            greyArgs.Add("easetype", ("easeOutElastic"));
            greyArgs.Add("delay", (0));
            iTween.ScaleTo(this.Szare, greyArgs);
        }
        else
        {
            // Released state: the values return to rest, with the sides at 185 and -185, the icon
            // at 1 and the backing at 302.
            Hash rightArgs = new Hash();
            rightArgs.Add("x", (185));
            rightArgs.Add("time", (1.5f));
            rightArgs.Add("islocal", (true));
            rightArgs.Add("easetype", ("easeOutElastic"));
            rightArgs.Add("delay", (0));
            iTween.MoveTo(this.prawy, rightArgs);
            Hash leftArgs = new Hash();
            leftArgs.Add("x", (-185));
            leftArgs.Add("time", (1.5f));
            leftArgs.Add("islocal", (true));
            leftArgs.Add("easetype", ("easeOutElastic"));
            leftArgs.Add("delay", (0));
            iTween.MoveTo(this.lewy, leftArgs);
            Hash iconArgs = new Hash();
            iconArgs.Add("x", (1));
            iconArgs.Add("y", (1));
            iconArgs.Add("z", (1));
            iconArgs.Add("time", (1.5f));
            iconArgs.Add("islocal", (true));
            iconArgs.Add("easetype", ("easeOutElastic"));
            iconArgs.Add("delay", (0));
            iTween.ScaleTo(this.ikonka, iconArgs);
            Hash greyArgs = new Hash();
            greyArgs.Add("x", (302));
            greyArgs.Add("y", (302));
            greyArgs.Add("z", (1));
            greyArgs.Add("time", (1.5f));
            greyArgs.Add("islocal", (true));
            greyArgs.Add("easetype", ("easeOutElastic"));
            greyArgs.Add("delay", (0));
            iTween.ScaleTo(this.Szare, greyArgs);
        }
    }
}
