/*
 * Checks the settings page's music and sound buttons. Each click flips Master.MusicValue or
 * Master.SoundValue between 1 and 0, with the Muzyka object and AudioListener.volume following.
 * Music turned off stays off when the menu loads again.
 */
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
		Assert.Null(Play.Find("Muzyka"));
		Player.Click("btn_mmusic");
		Assert.Equal(1, Master.MusicValue);
		Assert.NotNull(Play.Find("Muzyka"));

		Player.Click("btn_soundFXx");
		Assert.Equal(0, Master.SoundValue);
		Assert.Equal(0, AudioListener.volume);
		Player.Click("btn_soundFXx");
		Assert.Equal(1, Master.SoundValue);
		Assert.Equal(1, AudioListener.volume);
		Play.NoErrors();
	}

	[Fact]
	public void MusicTurnedOffStaysOffWhenTheMenuLoadsAgain()
	{
		Play.Start("Menu");
		Player.Click("setingsBtn");
		Player.Wait(1);
		Player.Click("btn_mmusic");

		// Reloads only the scene, not the whole program, so the music setting must survive within
		// the same run.
		Application.LoadLevel("Menu");
		Player.Wait(1);
		Assert.Null(Play.Find("Muzyka"));
		// Master reopens the page it left on, the settings, with the music crossed out.
		Assert.NotNull(Play.Find("MenuStats"));
		Assert.NotNull(Play.Find("krzyzykMusic"));
		Play.NoErrors();
	}
}
