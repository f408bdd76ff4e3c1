// Stand-in for NGUI's UISprite (an image widget): only its UIWidget colour is used.
public class UISprite : UIWidget
{
}
