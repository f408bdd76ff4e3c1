/*
 * Registers AdColony callbacks in Start. When a video starts, Master.MusicValue goes to 0 and
 * Master.Kasa rises by 1; when it finishes, MusicValue goes back to 1 and Kasa rises by 2, so a
 * full view adds 3.
 */
using System;
using UnityEngine;

[Serializable]
public class VideoBtn : MonoBehaviour
{
    public Master MasterS;

    public GameObject errors;

    public virtual void Start()
    {
        AdColony.OnVideoStarted = onVideoStarted;
        AdColony.OnVideoFinished = onVideoFinished;
    }

    public virtual void Update()
    {
    }

    public virtual void onVideoStarted()
    {
        Master.MusicValue = 0;
        Master.Kasa += 1;
    }

    public virtual void onVideoFinished()
    {
        Master.MusicValue = 1;
        Master.Kasa += 2;
    }
}
