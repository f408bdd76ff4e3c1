// Stand-in for NGUI's UIWidget (base of NGUI's drawn widgets): keeps its colour, draws nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    private Color mColor = new Color(1f, 1f, 1f, 1f);

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }
}
