/*
 * Drives the menu scene with clicks and waits, then checks coins in Master.Kasa, saved prefs,
 * banner flags and the text lines Engine reports for each outside service. Records() gathers those
 * lines into one list that survives scene loads. GameCenter() takes only the Game Center lines and
 * then empties the list, so two calls in a row see separate reports. OpenPage and SecondLaunch
 * bring the menu to a known page or launch before a test asserts.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ServicesTests
{
	// What the stand-ins recorded since the test's last look, gathered across loads.
	readonly List<string> records = new List<string>();

	List<string> Records()
	{
		// Appends whatever Engine.TakeRecords returns, so lines seen by earlier calls stay in the
		// list and later Contains checks still find them.
		records.AddRange(Engine.TakeRecords());
		return records;
	}

	// The Game Center reports since the last look.
	List<string> GameCenter()
	{
		List<string> reports = Records().FindAll(r => r.StartsWith("Game Center"));
		// Emptying the list here means the next call holds only what happened after this one; the
		// exact-sequence asserts at 121 and 123 rely on that.
		records.Clear();
		return reports;
	}

	// The menu loads again and opens the page Master.PodStrona names, as it does when a round ends.
	void OpenPage(int page)
	{
		// Collects the records reported so far before the scene reloads, so they are already in
		// the list.
		Records();
		Application.LoadLevel("Menu");
		// Waits one 60 fps frame so the reloaded menu is running before PodStrona is set, then
		// gives the page 0.1 s to open.
		Player.Wait(1 / 60f);
		Master.PodStrona = page;
		Player.Wait(0.1f);
	}

	// The second start of the program, 2.5 s in: the menu banner's setup has run.
	void SecondLaunch()
	{
		Play.Start("Menu");
		// Restarting after a first start gives the second launch, the only case here in which the
		// banner is expected (compare NoBannerOnTheFirstLaunch).
		Play.Restart("Menu");
		Player.Wait(2.5f);
	}

	[Fact]
	public void MenuBannerFromTheSecondLaunchAndTheVideoPaysCoins()
	{
		SecondLaunch();
		Assert.True(AdMobAndroid.bannerCreated);
		Assert.False(AdMobAndroid.bannerHidden);

		OpenPage(6);
		float kasa = Master.Kasa;
		Player.Click("btnTestVideo");
		// The test video pays exactly 3 coins, and music is on again (MusicValue 1) once it ends.
		Assert.Equal(kasa + 3, Master.Kasa);
		Assert.Equal(1, Master.MusicValue);
		Assert.Contains("AdColony: video shown", Records());
		Play.NoErrors();
	}

	[Fact]
	public void SocialButtonsOpenTheirPagesAndPay()
	{
		Play.Start("Menu");
		OpenPage(6);
		float kasa = Master.Kasa;
		foreach (string button in new[] { "btnLikeF", "btnLikeTwit2", "btn_facebook", "btn_twitter", "btn_facebookShare" })
			Player.Click(button);
		Player.Wait(2.1f);
		// The five buttons pay 500 + 500 + 250 + 250 + 1000 = 2500 coins in total, counted after
		// the 2.1 s wait.
		Assert.Equal(kasa + 500 + 500 + 250 + 250 + 1000, Master.Kasa);
		Assert.Contains("Etcetera: web view http://www.facebook.com/examplestudiogames", Records());
		Assert.Contains("Etcetera: web view https://twitter.com/Example_Studio", Records());
		Assert.Contains("Etcetera: web view http://www.facebook.com/examplegamestudio", Records());
		Assert.Contains("Etcetera: web view https://twitter.com/ExampleGameStudio", Records());
		Assert.Contains(Records(), r => r.StartsWith("Facebook: posted image"));

		OpenPage(5);
		Player.Click("btn_otherGames");
		Player.Click("btnRateApp");
		Assert.Contains("Etcetera: web view http://www.gamestudio.example/our-games/", Records());
		Assert.Contains(Records(), r => r.StartsWith("Etcetera: review prompt"));
		Play.NoErrors();
	}

	[Fact]
	public void TapjoyOfferWallMovesThePointsIntoKasa()
	{
		Play.Start("Menu");
		OpenPage(6);
		// The points are awarded before kasa is read, so only the transfer into Kasa is counted.
		TapjoyAndroid.awardPointsForTest(300);
		float kasa = Master.Kasa;
		Player.Click("tapJoyBtn");
		Player.Wait(2.1f);
		Assert.Equal(kasa + 300, Master.Kasa);
		// The new total is also saved under the "Kasa" key.
		Assert.Equal(Master.Kasa, PlayerPrefs.GetFloat("Kasa"));
		Assert.Equal("300", Play.Label("tapJoyMyJ"));
		Assert.Contains("Tapjoy: offer wall shown", Records());
		Assert.Contains("Tapjoy: spent 300, balance 0", Records());

		// The points were spent, so the next visit to the wall pays nothing more.
		Player.Click("tapJoyBtn");
		Player.Wait(2.1f);
		Assert.Equal(kasa + 300, Master.Kasa);
		Play.NoErrors();
	}

	[Fact]
	public void AchievementAndLeaderboardButtonsReportToGameCenter()
	{
		// BestScore 1234 and TotDestEnemy 56 are the values later reported on the two
		// leaderboards.
		Play.Start("Menu", "BestScore", 1234, "TotDestEnemy", 56);
		// Only Achiv2 is saved as unlocked, so Ikonkta2 shows and Ikonkta1 does not.
		Save.SaveBool("Achiv2", true);
		OpenPage(7);
		Player.Wait(2);
		Assert.True(Play.Find("AchivmentSkr2").GetComponent<AchivmentSkr>().osblokowany);
		Assert.NotNull(Play.Find("Ikonkta2"));
		Assert.Null(Play.Find("Ikonkta1"));
		Assert.Contains("Game Center: signed in", Records());
		Assert.Contains("Game Center: achievement Achiv2 100%", Records());
		Assert.Contains("Game Center: score 1234 on HighScore", Records());
		// Empties the list so the first GameCenter call sees only what the achievements click
		// reports.
		Records().Clear();

		Player.Click("AchivmentBtnn");
		Assert.Equal(new[] { "Game Center: achievement Achiv2 100%", "Game Center: achievements shown" }, GameCenter());
		Player.Click("leaderBoartBtn");
		Assert.Equal(new[] { "Game Center: leaderboards shown (GCLeaderboardTimeScopeAllTime)", "Game Center: score 1234 on HighScore", "Game Center: score 56 on TotalDestroyedEnemis" }, GameCenter());
		Play.NoErrors();
	}

	[Fact]
	public void NoBannerOnTheFirstLaunch()
	{
		Play.Start("Menu");
		Player.Wait(3);
		Assert.False(AdMobAndroid.bannerCreated);
		Assert.DoesNotContain(Records(), r => r.StartsWith("AdMob"));
		Play.NoErrors();
	}

	[Fact]
	public void NoAdsAfterAPurchaseThatSucceeded()
	{
		SecondLaunch();
		// Purchases fail unless this is set, which is what AdsStayAfterAPurchaseThatFailed relies
		// on.
		GoogleIAB.purchasesSucceedForTest = true;
		Player.Click("btnRemoveAds");
		Player.Wait(0.1f);
		Assert.False(AdMobAndroid.bannerCreated);
		Assert.Null(Play.Find("btnRemoveAds"));

		OpenPage(3);
		Player.Wait(3);
		Assert.False(AdMobAndroid.bannerCreated);
		Assert.DoesNotContain(Records(), r => r.StartsWith("Chartboost: interstitial shown"));
		Play.NoErrors();
	}

	[Fact]
	public void AdsStayAfterAPurchaseThatFailed()
	{
		SecondLaunch();
		Player.Click("btnRemoveAds");
		Player.Wait(0.1f);
		Assert.Contains(Records(), r => r.StartsWith("GoogleIAB: purchase of") && r.EndsWith("failed"));
		Assert.True(AdMobAndroid.bannerCreated);
		Assert.NotNull(Play.Find("btnRemoveAds"));

		OpenPage(3);
		Player.Wait(2);
		Assert.Contains("Chartboost: interstitial shown", Records());
		Assert.True(AdMobAndroid.bannerCreated);
		Play.NoErrors();
	}

	[Fact]
	public void SocialRewardPaysOnceEvenAcrossARestart()
	{
		Play.Start("Menu");
		OpenPage(6);
		float kasa = Master.Kasa;
		Player.Click("btn_facebook");
		Player.Click("btn_facebook");
		Player.Click("btnLikeF");
		Player.Click("btn_facebookShare");
		Player.Wait(2.1f);
		// The second btn_facebook click pays nothing, so the total is 250 + 500 + 1000 = 1750.
		Assert.Equal(kasa + 250 + 500 + 1000, Master.Kasa);

		// After the restart btnLikeF is gone, and the other buttons still open their pages but pay
		// nothing.
		Play.Restart("Menu");
		OpenPage(6);
		kasa = Master.Kasa;
		Assert.Null(Play.Find("btnLikeF"));
		Player.Click("btn_facebook");
		Player.Click("btn_facebookShare");
		Player.Wait(1.1f);
		Assert.Equal(kasa, Master.Kasa);
		Assert.Contains("Etcetera: web view http://www.facebook.com/examplegamestudio", Records());
		Assert.Contains(Records(), r => r.StartsWith("Facebook: posted image"));
		Play.NoErrors();
	}
}
