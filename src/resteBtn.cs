using UnityEngine;
using System.Collections;

[System.Serializable]
public class resteBtn : MonoBehaviour
{
    public Transform trans;
    public GameObject resetHolder;
    bool wraca;

    public resteBtn() 
    {
    }

    public virtual void  Awake () 
    {
        this.trans = this.gameObject.transform;
    }

    /// <summary>
    /// While unpaused, the holder is eased back to local x 175 using unscaled time so it animates
    /// even when time is stopped; one tween per resume, started again after the next pause.
    /// </summary>
    public virtual void  Update () 
    {
        if (!Organizer.pauza)
        {
            if (this.trans.localPosition.x != 175 && !this.wraca)
            {
                this.wraca = true;
                iTween.MoveTo(this.resetHolder, new Hashtable(){ { "x", 175 }, { "time", 1.5f }, { "islocal", true }, { "easetype", "easeOutElastic" }, { "ignoretimescale", true } });
            }
        }
        else this.wraca = false;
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
