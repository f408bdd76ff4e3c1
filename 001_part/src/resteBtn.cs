using UnityEngine;
using System.Collections;

[System.Serializable]
public class resteBtn : MonoBehaviour
{
    public Transform trans;
    public GameObject resetHolder;

    public resteBtn() 
    {
    }

    public virtual void  Awake () 
    {
        this.trans = this.gameObject.transform;
    }

    /// <summary>
    /// While unpaused, the holder is eased back to local x 175 using unscaled time so it animates
    /// even when time is stopped.
    /// </summary>
    public virtual void  Update () 
    {
        if (!Organizer.pauza)
        {
            if (this.trans.localPosition.x != 175)
            {
                iTween.MoveTo(this.resetHolder, (new Hashtable(){ { "x", 175 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "ignoretimescale", true } }) as Hashtable);
            }
        }
    }

    /// <summary>
    /// Ends the round by unpausing, flagging quit and zeroing Life.
    /// </summary>
    public virtual void  OnClick () 
    {
        Organizer.pauza = false;
        Organizer.quit = true;
        Organizer.Life = 0;
    }
}
