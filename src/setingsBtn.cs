/*
 * On click, animates the start UI out, then after 0.6 s sets the page index to 4, activates the
 * settings UI and starts its animation.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class setingsBtn : MonoBehaviour
{
    public GameObject UIStart;
    public GameObject uiSetings;

    public setingsBtn() 
    {
    }

    public virtual void  Start () 
    {
    }

    public virtual void  Update () 
    {
    }

    public virtual IEnumerator OnClick () 
    {
        this.UIStart.SendMessage("AnimOut");
        yield return new WaitForSeconds(0.6f);
        Master.PodStrona = 4;
        this.uiSetings.SetActive(true);
        this.uiSetings.SendMessage("AnimStart");
    }
}
