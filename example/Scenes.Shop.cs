// The Menu's shop page (MenuGameStore, page 2) and results page (MenuEnd, page 3): the weapon rows
// B1..B8 with their buy and sell buttons and labels, the money label, the lock notice, and the two
// coin piles (SkarbyHolder on the shop, skarby2 on the results) found by their tags.
using UnityEngine;

public static partial class Scenes
{
	static partial void MenuShop(Master m)
	{
		GameObject master = Get("Master");
		GameObject store = m.MenuGameStore;
		MenuGameStoreAnimPlay anim = store.Script<MenuGameStoreAnimPlay>();

		// Shown by AnimacjaStart 1.3 s after the page opens; the buy buttons wait for its count.
		GameObject holder = Obj("SkarbyHolder", store, typeof(SkarbyHolder), typeof(AudioSource)).Hidden();
		SkarbyHolder piles = holder.Script<SkarbyHolder>();
		piles.Spawner = Obj("Spawner", holder).transform;
		piles.AudioSorceMoj = holder;
		Coins(holder);
		Blanks(piles);

		GameObject[] rows = new GameObject[8];
		for (int n = 1; n <= 8; n++) rows[n - 1] = WeaponRow(n, store, master, m, piles);

		GameObject money = Obj("kasaLab", store, typeof(UILabel), typeof(kasaLab)).Hidden();
		money.Script<kasaLab>().myLa = money.Script<UILabel>();

		GameObject yourDiamonds = Obj("yorDaimond", store);
		GameObject yourUnlock = Obj("yourUnlock", store).Hidden();
		GameObject yourGrant = Obj("tourGran", store).Hidden();
		btnnnLOCK1 lockButton = Obj("btnnnLOCK1", store, typeof(btnnnLOCK1)).Script<btnnnLOCK1>();
		lockButton.napisyKasa = yourDiamonds;
		lockButton.napisyInfo = Obj("napisyInfo", store).Hidden();

		anim.Odnoza = rows;
		anim.kasaLebel = money;
		anim.Skarbiec = holder;
		anim.yorDaimond = yourDiamonds;
		anim.yourUnlock = yourUnlock;
		anim.tourGran = yourGrant;
		anim.napisy = new GameObject[8];
		anim.napisy[0] = yourUnlock;
		anim.napisy[1] = yourGrant;
		anim.napisy[2] = lockButton.napisyInfo;
		for (int i = 3; i < 8; i++) anim.napisy[i] = Engine.Prefab(new GameObject("napis" + (i + 1)));
	}

	/// <summary>Weapon n's row "Bn": its buy button, price label and the display with the ammo label
	/// and the sell button. Row 1 keeps the scripts' names; rows 2..8 add their number, so that a
	/// player can reach each row's buttons by name.</summary>
	static GameObject WeaponRow(int n, GameObject store, GameObject master, Master m, SkarbyHolder piles)
	{
		string number = n == 1 ? "" : n.ToString();
		GameObject row = Obj("B" + n, store);

		btn_AddAmoo buy = Obj("btn_AddAmoo" + number, row, typeof(btn_AddAmoo)).Script<btn_AddAmoo>();
		GameObject price = Obj("lebelCena" + number, row, typeof(UILabel), typeof(lebelCena));
		price.Script<lebelCena>().matka = row;

		// The display with the ammo count and the sell button shows from the first buy (or a click
		// on a weapon that has ammo) until the ammo is gone.
		GameObject display = Obj("Wyswietlacz", row).Hidden();
		GameObject circle = Obj("wyswOkrag", display);
		GameObject count = Obj("lebel_iloscAmmo" + number, display, typeof(UILabel), typeof(lebel_iloscAmmo));
		lebel_iloscAmmo countLabel = count.Script<lebel_iloscAmmo>();
		countLabel.Matka = row;
		countLabel.MasterS = m;
		btnMinus sell = Obj("btnMinus" + number, display, typeof(btnMinus)).Script<btnMinus>();
		sell.Master = master;
		sell.MasterSkrypt = m;
		sell.Matka = row;
		sell.Liczba = count;
		Blanks(sell);

		buy.Master = master;
		buy.MasterSkrypt = m;
		buy.Matka = row;
		buy.Wyswietlacz = display;
		buy.wyswOkrag = circle;
		buy.btnMinus = sell.gameObject;
		buy.Liczba = count;
		buy.cena = price;
		buy.PasekOdButtona1 = Obj("PasekOdButtona1", buy.gameObject);
		buy.PasekOdButtona2 = Obj("PasekOdButtona2", buy.gameObject);
		buy.skarboec = piles;
		Blanks(buy);
		return row;
	}

	/// <summary>A coin pile: 20 thousands, 20 fifties and 50 ones, tagged as the piles look them up
	/// (enough for the 20949 that SkarbyHolder shows at most).</summary>
	static void Coins(GameObject holder)
	{
		for (int i = 0; i < 20; i++) Obj("Tysiac", holder).tag = "Tysiace";
		for (int i = 0; i < 20; i++) Obj("Piedziesiatka", holder).tag = "Piedziesiatki";
		for (int i = 0; i < 50; i++) Obj("Jedynka", holder).tag = "Jedynki";
	}

	static partial void MenuResults(Master m)
	{
		GameObject master = Get("Master");
		GameObject results = m.MenuEnd;
		results.AddComponent<AudioSource>();
		End end = results.AddComponent<End>();
		endAnim anim = results.AddComponent<endAnim>();

		GameObject panel = Obj("Panel", results);
		end.Panel = panel;
		end.folderDiamenty = Obj("folderDiamenty", panel);
		end.DiamentyUL = Obj("DiamentyUL", end.folderDiamenty, typeof(UILabel)).Script<UILabel>();
		end.daimondFolder = Obj("daimondFolder", panel);
		end.diamentyUI = Obj("diamentyUI", end.daimondFolder, typeof(UILabel)).Script<UILabel>();
		end.scorFolfer = Obj("scorFolfer", panel);
		end.scoreUI = Obj("scoreUI", end.scorFolfer, typeof(UILabel)).Script<UILabel>();
		end.NewRecord2 = Obj("NewRecord2", end.scorFolfer);
		end.AccurancyFolder = Obj("AccurancyFolder", panel);
		end.AccurancyUI = Obj("AccurancyUI", end.AccurancyFolder, typeof(UILabel)).Script<UILabel>();
		end.SliderAcuuFold = Obj("SliderAcuuFold", end.AccurancyFolder, typeof(UISlider)).Hidden();
		end.uiSliderAccu = end.SliderAcuuFold.Script<UISlider>();
		end.HighestCombo = Obj("HighestCombo", panel);
		end.HighestComboUI = Obj("HighestComboUI", end.HighestCombo, typeof(UILabel)).Script<UILabel>();
		end.lewelFolder = Obj("lewelFolder", panel);
		end.lewelNULebel = Obj("lewelNULebel", end.lewelFolder, typeof(UILabel)).Script<UILabel>();
		end.NewRecord = Obj("NewRecord", panel);
		end.Master2 = master;

		// Shown by endAnim while the page is open, hidden when it closes, so that the shop's
		// SkarbyHolder never finds these coins by their tags.
		GameObject treasury = Obj("skarby2", results, typeof(skarby2), typeof(AudioSource)).Hidden();
		skarby2 piles = treasury.Script<skarby2>();
		piles.Spawner = Obj("Spawner", treasury).transform;
		piles.AudioSorceMoj = treasury;
		Coins(treasury);
		Blanks(piles);
		end.skarb = treasury;
		end.skarb2 = piles;
		Blanks(end);

		anim.panel = panel;
		anim.panelTlo = Obj("panelTlo", results);
		anim.Skarbiec2 = treasury;
		anim.ja = results;
		Blanks(anim);

		btn_dalej next = Obj("btn_dalej", panel, typeof(btn_dalej)).Script<btn_dalej>();
		next.Master = master;
		next.UIMaster = results;
		next.Menu2 = m.MenuGameStore;
		Blanks(next);
	}
}
