/*
 * Clicking shows a video ad through the AdColony plugin.
 */
using UnityEngine;

[System.Serializable]
public class btnTestVideo : MonoBehaviour
{

    public virtual void Start()
    {
    }


    public virtual void OnClick()
    {
        AdColony.ShowVideoAd();
    }
}
