using UnityEngine;
using Xunit;

public class SettingsTests
{
	[Fact]
	public void MusicAndSoundButtonsToggleOffAndOnAgain()
	{
		Play.Start("Menu");
		Player.Click("setingsBtn");
		Player.Wait(1);

		Player.Click("btn_mmusic");
		Assert.Equal(0, Master.MusicValue);
		Player.Click("btn_mmusic");
		Assert.Equal(1, Master.MusicValue);

		Player.Click("btn_soundFXx");
		Assert.Equal(0, Master.SoundValue);
		Assert.Equal(0, AudioListener.volume);
		Player.Click("btn_soundFXx");
		Assert.Equal(1, Master.SoundValue);
		Assert.Equal(1, AudioListener.volume);
		Play.NoErrors();
	}
}
