/*
 * Opens the achievements screen from the start screen: a click acts only while Master.PodStrona is
 * 1. It plays the start UI's exit animation, waits, marks sub-page 7 and shows the achievements
 * UI.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

[Serializable]
public class btnAchivNew : MonoBehaviour
{
    public GameObject UIStart;
    public GameObject uiAchiv;

    public virtual void Start()
    {
    }

    public virtual IEnumerator OnClick()
    {
        if (Master.PodStrona == 1)
        {
            UIStart.SendMessage("AnimOut");
            yield return new WaitForSeconds(0.6f);
            // The page number changes only after the 0.6 s wait.
            Master.PodStrona = (7);
            uiAchiv.SetActive(true);
            uiAchiv.SendMessage("AnimStart");
        }
    }
}
