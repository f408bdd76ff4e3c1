// Stand-in for NGUI's UISlider (a progress bar): keeps its value, clamped to 0..1 as NGUI does.
using System;
using UnityEngine;

public class UISlider : MonoBehaviour
{
    private float mValue = 1f;

    public float sliderValue
    {
        get { return mValue; }
        set { mValue = Math.Clamp(value, 0f, 1f); }
    }
}
