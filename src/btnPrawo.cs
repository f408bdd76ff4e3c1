/*
 * Turns presses on this button into steering state shared through Organizer: pressing sets
 * Sterowanie to 1 and wciskanybyn to true, and release clears both. If Sterowanie is -1 at
 * release, both values are left unchanged.
 */
using UnityEngine;

[System.Serializable]
public class btnPrawo : MonoBehaviour
{
    public virtual void Start()
    {
    }


    public virtual void  OnPress( object isDown)
    {
        // The static Equals compares a boxed bool by value, so isDown values that are not bools
        // match neither branch.
        if (Equals(isDown, true))
        {
            Organizer.wciskanybyn = true;
            Organizer.Sterowanie = 1;//prawo
            print("dziala" + Organizer.Sterowanie);

        }
        if (Equals(isDown, false) && (Organizer.Sterowanie!= -1))
        {
            Organizer.wciskanybyn = false;
            Organizer.Sterowanie = 0;

        }
    }


    public virtual void    OnDrag()
    {
    }


    public virtual void   OnDrop()
    {
    }


    public virtual void    OnSelect( object selected)
    {
        if (Equals(selected, true))
            print("nadPrawymn");
    }
}
