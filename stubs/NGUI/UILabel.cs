// Stand-in for NGUI's UILabel (a text widget): keeps its text, draws nothing.
public class UILabel : UIWidget
{
    private string mText = "";

    public string text
    {
        get { return mText; }
        set { mText = value; }
    }
}
