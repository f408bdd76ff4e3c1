/*
 * Shares a screenshot and the best score to Facebook and rewards the first successful share. A
 * click captures the screen and logs in if no session is valid. After one second, a valid session
 * posts the image, logs out and adds 1000 to Master.Kasa unless already rewarded. It then saves
 * the flag under "klikniety3" and hides the share button.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class btn_facebookShare : MonoBehaviour
{
	public string screenshotFilename;

	public Texture2D tex;

	public GameObject btnShare;

	public GameObject doZnikniecia;

	public bool klikniety;

	public Master MasterS;

	public btn_facebookShare()
	{
		this.screenshotFilename = "someScreenshot.png";
	}

	public virtual void Start()
	{
		this.klikniety = Load.LoadBool("klikniety3");
		if (!this.klikniety)
		{
			this.doZnikniecia.SetActive(true);
		}
		else
		{
			this.doZnikniecia.SetActive(false);
		}
		if (!(Master.zliczanieOdpalen <= 32) && this.klikniety)
		{
			this.klikniety = false;
			this.doZnikniecia.SetActive(true);
			Master.zliczanieOdpalen = 0;
		}
	}

	public virtual IEnumerator OnClick()
	{
		// The screenshot is read once the click's frame is drawn and before login, so it shows the
		// screen as it was at the moment of the click.
		yield return new WaitForEndOfFrame();
		// The texture is sized to the full screen in RGB24, so ReadPixels copies the whole frame
		// without alpha.
		this.tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
		this.tex.ReadPixels(new Rect(0f, 0f, Screen.width, Screen.height), 0, 0, false);
		if (!FacebookBinding.isSessionValid())
		{
			FacebookBinding.init("YOUR_FACEBOOK_APP_ID");
			string[] uprawnienia = new string[] { "publish_actions", "user_games_activity" };
			FacebookBinding.loginWithRequestedReadPermissions(uprawnienia);
		}
		// Login is not awaited directly: if the session is still invalid after this fixed second,
		// nothing is posted and no reward is given.
		yield return new WaitForSeconds(1f);
		if (FacebookBinding.isSessionValid())
		{
			byte[] obrazek = this.tex.EncodeToPNG();
			Facebook.instance.postMessage("test", new Action<string, object>(this.completionHandler));
			Facebook.instance.postImage(obrazek, "I just scored " + Master.BestScore.ToString() + " in Crumble Zone!! Beat that! " + "http://www.gamestudio.example/crumble-zone/", new Action<string, object>(this.completionHandler));
			FacebookBinding.logout();
			// The reward depends on the flag as it stood before this share, so later shares still
			// post but pay nothing until Start clears the flag.
			if (!this.klikniety)
			{
				Master.Kasa += 1000;
			}
			this.klikniety = true;
			Save.SaveBool("klikniety3", this.klikniety);
			this.doZnikniecia.SetActive(false);
			this.btnShare.SetActive(false);
		}
	}

	/// <summary>
	/// Shared callback for both posts: logs the error text when there is one, otherwise the result.
	/// </summary>
	public virtual void completionHandler(string error, object result)
	{
		if (error != null)
		{
			Debug.LogError(error);
		}
		else
		{
			ResultLogger.logObject(result);
		}
	}
}
