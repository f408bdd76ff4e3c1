/*
 * Drives the Menu scene through Play and Player: each test starts the scene, lets simulated
 * seconds pass, clicks buttons and presses keys by name, then checks Master's static figures,
 * which pages Play.Find returns and what labels read. Master.PodStrona numbers the pages: 1 is
 * MenuGlowne, 2 is the shop MenuGameStore, and the theory rows give the rest. Play.Start can take
 * key and value pairs that the scene reads as an earlier run's saved figures. Play.Restart starts
 * the scene again with what was saved, as the money and quit tests show.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// A page counts as open when Play.Find returns it, so the tests read null as a closed page.
	/// </summary>
	static bool Open(string page) { return Play.Find(page) != null; }

	[Fact]
	public void MenuOpensOnThePlayPageAndPlayLoadsTheGame()
	{
		Play.Start("Menu");
		Player.Wait(1);
		Assert.Equal(1, Master.PodStrona);
		Assert.True(Open("MenuGlowne"));

		Player.Click("btn1");
		Player.Wait(2);
		Assert.Equal(2, Master.PodStrona);
		Assert.True(Open("MenuGameStore"));
		Assert.False(Open("MenuGlowne"));

		Player.Click("BtnPlayGame");
		Player.Wait(1);
		Assert.Equal("scena2", Application.loadedLevelName);
		Play.NoErrors();
	}

	/// <summary>
	/// Each row names a button, the page it should open and the number Master.PodStrona takes then;
	/// BtnBackMenu brings every one back to page 1.
	/// </summary>
	[Theory]
	[InlineData("btn1", "MenuGameStore", 2)]
	[InlineData("btnMultplayer", "MenuGameStore", 2)]
	[InlineData("setingsBtn", "MenuStats", 4)]
	[InlineData("btnOthers", "MenuOthers", 5)]
	[InlineData("BtnGetMorDiamond", "MenuGetMorD", 6)]
	[InlineData("btnAchivNew", "MenuAchiv", 7)]
	public void EachButtonOpensItsPageAndBackReturnsToTheFirst(string button, string page, int number)
	{
		Play.Start("Menu");
		Player.Wait(1);
		Player.Click(button);
		Player.Wait(2);
		Assert.Equal(number, Master.PodStrona);
		Assert.True(Open(page));
		Assert.False(Open("MenuGlowne"));

		Player.Click("BtnBackMenu");
		Player.Wait(2);
		Assert.Equal(1, Master.PodStrona);
		Assert.True(Open("MenuGlowne"));
		Assert.False(Open(page));
		Play.NoErrors();
	}

	[Fact]
	public void BackFromARoundTheMenuOpensOnTheShopPage()
	{
		Play.Start("Menu");
		Player.Wait(1);
		Player.Click("btn1");
		Player.Wait(2);
		Player.Click("BtnPlayGame");
		Player.Wait(1);
		// The round's way out (btnnExit) loads the menu again.
		Application.LoadLevel("Menu");
		Player.Wait(2);
		// Loaded again after the round, the menu opens on page 2, the shop it was left from, and
		// not on the main page.
		Assert.Equal(2, Master.PodStrona);
		Assert.True(Open("MenuGameStore"));
		Assert.False(Open("MenuGlowne"));

		Player.Click("BtnBackMenu");
		Player.Wait(2);
		Assert.Equal(1, Master.PodStrona);
		Assert.True(Open("MenuGlowne"));
		Play.NoErrors();
	}

	[Fact]
	public void TwoPlayerButtonLoadsTheTwoPlayerScene()
	{
		Play.Start("Menu");
		Player.Wait(1);
		Player.Click("btnMultii2Player");
		Player.Wait(1);
		Assert.Equal("scena3", Application.loadedLevelName);
	}

	[Fact]
	public void StatsButtonSlidesTheStatsInAndBackTwoSlidesThemOut()
	{
		Play.Start("Menu");
		Player.Wait(1);
		Player.Click("btnOthers");
		Player.Wait(2);
		Transform stats = Play.Find("stats").transform;
		// The stats panel waits off to the side at x 1600; btnnStats moves it to 0 within a second
		// and btnback2 moves it back.
		Assert.Equal(1600, stats.localPosition.x);

		Player.Click("btnnStats");
		Player.Wait(1);
		Assert.Equal(0, stats.localPosition.x);
		Player.Click("btnback2");
		Player.Wait(1);
		Assert.Equal(1600, stats.localPosition.x);
		Play.NoErrors();
	}

	[Fact]
	public void StatsOfAnEarlierRunShowOnTheStatsPage()
	{
		// PlayTime 7384 reads as seconds: 7384 / 3600 gives 2 whole hours, shown as 2H, and the
		// remaining 184 seconds give 3 whole minutes, shown padded as 03MIN.
		Play.Start("Menu", "BestScore", 1520, "TotDestEnemy", 347, "TheHDLewel", 12, "TheHDwithOneShoot", 9, "PlayTime", 7384);
		Player.Wait(1);
		Player.Click("btnOthers");
		Player.Wait(2);
		Player.Click("btnnStats");
		Player.Wait(1);

		Assert.Equal("1520", Play.Label("lebelBestScore"));
		Assert.Equal("347", Play.Label("lebelTotalDestroyEnemy"));
		Assert.Equal("12", Play.Label("lebelHighLewel"));
		Assert.Equal("9", Play.Label("LebelTheHDwithOneShoott"));
		Assert.Equal("2H", Play.Label("hauerL"));
		Assert.Equal("03MIN", Play.Label("lebTime"));
		Play.NoErrors();
	}

	[Fact]
	public void MoneyAmmoAndLaunchCountThatTheMenuSavesAreLoadedOnTheNextStart()
	{
		Play.Start("Menu");
		Player.Wait(1);
		Assert.True(Master.zliczanieOdpalen > 0);
		// As after buying in the shop: the shop page saves when it is left.
		Master.Kasa = 1234;
		Master.AmmoBron3 = 4;
		Player.Click("btn1");
		Player.Wait(2);
		Player.Click("BtnBackMenu");
		Player.Wait(2);
		// Launches are recorded here, after the shop page has saved on being left.
		float launches = Master.zliczanieOdpalen;

		Play.Restart("Menu");
		// These are checked before any wait: the restart brings back the saved money, ammo and
		// launch count, and the count only grows once a second of play has passed.
		Assert.Equal(1234, Master.Kasa);
		Assert.Equal(4, Master.AmmoBron3);
		Assert.Equal(launches, Master.zliczanieOdpalen);
		Player.Wait(1);
		Assert.True(Master.zliczanieOdpalen > launches);
		Play.NoErrors();
	}

	[Fact]
	public void TheFirstRunMoneyIsKeptWhenTheProgramEndsAtOnce()
	{
		Play.Start("Menu");
		// There is no wait, so escape and btn_Quit act in the very first frame, before any page
		// has been left.
		Player.Key("escape");
		Player.Click("btn_Quit");
		Assert.True(Engine.QuitRequested);

		Play.Restart("Menu");
		// Restarting still finds the first-run money saved.
		Assert.Equal(8217000, Master.Kasa);
		Play.NoErrors();
	}

	[Fact]
	public void EscapeOpensTheQuitPanelNoClosesItAndQuitEndsTheProgram()
	{
		Play.Start("Menu");
		Player.Wait(1);
		QuitObjS quit = Play.Find("QuitObjS").GetComponent<QuitObjS>();
		Player.Key("escape");
		Assert.True(Open("MenuQuit"));
		// QuitObjS.otwarte follows the quit panel and is true while MenuQuit is open.
		Assert.True(quit.otwarte);

		Player.Click("btn_no");
		Player.Wait(0.5f);
		Assert.False(Open("MenuQuit"));
		Assert.False(quit.otwarte);

		Player.Key("escape");
		Assert.True(Open("MenuQuit"));
		// Opened a second time, the panel is back at full scale.
		Assert.Equal(Vector3.one, Play.Find("QuitPanel").transform.localScale);
		Player.Click("btn_Quit");
		Assert.True(Engine.QuitRequested);
		Play.NoErrors();
	}
}
