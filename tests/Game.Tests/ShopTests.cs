using UnityEngine;
using Xunit;

public class ShopTests
{
	// The shop opens from the main page's btn1; the buy buttons work once the page's coin pile
	// is shown, 1.3 s after it opens.
	static void OpenShop(float money)
	{
		Play.Start("Menu", "czyPierwszyraz", 1, "Kasa", money);
		Player.Wait(1);
		Player.Click("btn1");
		Player.Wait(2.5f);
	}

	static void Pile(int thousands, int fifties, int ones)
	{
		Assert.Equal(thousands, GameObject.FindGameObjectsWithTag("Tysiace").Length);
		Assert.Equal(fifties, GameObject.FindGameObjectsWithTag("Piedziesiatki").Length);
		Assert.Equal(ones, GameObject.FindGameObjectsWithTag("Jedynki").Length);
	}

	[Fact]
	public void BuyingAndSellingAmmoChangesMoneyAndIsKeptAfterLeavingTheShop()
	{
		OpenShop(2375);
		Pile(2, 7, 25);
		float price = Play.Find("Master").GetComponent<Master>().Cena1;
		Player.Click("btn_AddAmoo");
		Player.Click("btn_AddAmoo");
		Player.Click("btn_AddAmoo");
		Assert.Equal(2375 - 3 * price, Master.Kasa);
		Assert.Equal(3, Master.AmmoBron1);
		Assert.Equal("3", Play.Label("lebel_iloscAmmo"));
		Assert.Equal((2375 - 3 * price).ToString(), Play.Label("kasaLab"));
		Assert.Equal(price.ToString(), Play.Label("lebelCena"));

		Player.Wait(2);
		Player.Click("btnMinus");
		Assert.Equal(2375 - 2 * price, Master.Kasa);
		Assert.Equal(2, Master.AmmoBron1);
		Assert.Equal("2", Play.Label("lebel_iloscAmmo"));
		Player.Wait(1);
		Pile(2, 7, 25 - 2 * (int)price);

		Player.Click("btnnnLOCK1");
		Assert.True(Play.Find("napisyInfo").activeSelf);

		// Leaving the page saves ammo and money.
		Player.Click("BtnBackMenu");
		Player.Wait(2);
		Play.NoErrors();
		Play.Restart("Menu");
		Assert.Equal(2, Master.AmmoBron1);
		Assert.Equal(2375 - 2 * price, Master.Kasa);
	}

	[Fact]
	public void ABuyNeedsTheWholePrice()
	{
		// Two buys at 5 leave exactly nothing; the third finds the money short and buys nothing.
		OpenShop(10);
		Player.Click("btn_AddAmoo");
		Player.Click("btn_AddAmoo");
		Player.Click("btn_AddAmoo");
		Assert.Equal(0, Master.Kasa);
		Assert.Equal(2, Master.AmmoBron1);
		Play.NoErrors();
	}

	[Fact]
	public void HoldingTheBuyButtonKeepsBuyingUntilItIsLetGo()
	{
		OpenShop(1000);
		Player.Press("btn_AddAmoo");
		Player.Wait(3);
		Player.Release("btn_AddAmoo");
		float bought = Master.AmmoBron1;
		Assert.True(bought >= 5, "bought " + bought);
		Assert.Equal(1000 - 5 * bought, Master.Kasa);
		Player.Wait(2);
		Assert.Equal(bought, Master.AmmoBron1);
		Play.NoErrors();
	}

	[Fact]
	public void SellingTheLastAmmoHidesTheCounterAndAnotherWeaponShrinksItOnce()
	{
		OpenShop(100);
		Player.Click("btn_AddAmoo");
		Player.Wait(1.1f);
		Player.Click("btnMinus");
		Player.Wait(0.5f);
		Assert.Null(Play.Find("lebel_iloscAmmo"));

		// A weapon with ammo shrinks its counter to 0.4 in 0.2 s once another weapon is chosen.
		Player.Click("btn_AddAmoo");
		Player.Wait(1.1f);
		Player.Click("btn_AddAmoo2");
		Player.Wait(0.3f);
		Assert.Equal(0.4f, Play.Find("btn_AddAmoo").GetComponent<btn_AddAmoo>().wyswOkrag.transform.localScale.x, 3);
		Play.NoErrors();
	}

	[Fact]
	public void WinningsAreCountedIntoTheMoneyAndSavedOnceTheCountEnds()
	{
		// 149 is 2 fifties and 49 ones: the ones alone take longer than 3 s to count. Above the
		// 20949 that the piles show at most, the count runs on the full piles.
		foreach (float money in new float[] { 500, 30000 })
		{
			Play.Start("Menu", "czyPierwszyraz", 1, "Kasa", money);
			Master.Wynik = 149;
			Player.Wait(1);
			Player.Click("btn1");
			Player.Wait(10);
			Play.NoErrors();
			Play.Restart("Menu");
			Assert.Equal(money + 149, Master.Kasa);
		}
	}
}
