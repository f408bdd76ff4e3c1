// The scene "Menu": Master on the object "Master", the menu's pages with their animation scripts
// and the buttons that move between them, the settings, the stats labels and the quit dialog.
// The shop, the results and the services fill their parts through the hooks at the end.
using System;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Builds the menu in an order the later steps rely on: Master and all seven pages first,
	/// because the page builders read the pages back from Master's fields and Pages copies them by
	/// reflection; the shop, results and services hooks run last, so they find every page already
	/// made.
	/// </summary>
	static partial void Menu()
	{
		GameObject ui = Obj("UIStartMenu", null, typeof(MenuAnim));
		GameObject master = Obj("Master", null, typeof(Master), typeof(AudioSource));
		Master m = master.Script<Master>();
		m.Muzyka = Obj("Muzyka", null, typeof(AudioSource));
		Obj("AudioSource1", null, typeof(AudioSource));
		m.MenuGlowne = Obj("MenuGlowne", ui, typeof(AnimMenu1), typeof(AudioSource)).Hidden();
		m.MenuGameStore = Obj("MenuGameStore", ui, typeof(MenuGameStoreAnimPlay), typeof(AudioSource)).Hidden();
		m.MenuEnd = Obj("MenuEnd", ui).Hidden();
		m.MenuStats = Obj("MenuStats", ui, typeof(StatsAnim)).Hidden();
		m.MenuOthers = Obj("MenuOthers", ui, typeof(OthersStart), typeof(AudioSource)).Hidden();
		m.MenuGetMorD = Obj("MenuGetMorD", ui, typeof(AchvStart), typeof(AudioSource)).Hidden();
		m.MenuAchiv = Obj("MenuAchiv", ui, typeof(AchvStart), typeof(AudioSource)).Hidden();

		MenuAnim weapons = ui.Script<MenuAnim>();
		weapons.masterS = m;
		// Eight slots each, AktywacjaBron1 .. AktywacjaBron8 and Zaslepkabron1 .. Zaslepkabron8,
		// all under the store page.
		weapons.AktywacjaBron = Row("AktywacjaBron", m.MenuGameStore, 8);
		weapons.Zaslepkabron = Row("Zaslepkabron", m.MenuGameStore, 8);
		Blanks(weapons);
		fps counter = Obj("fps", ui, typeof(UILabel), typeof(fps)).Script<fps>();
		// The counter writes to the UILabel on its own object.
		counter.fpsLabel = counter.GetComponent<UILabel>();

		MainPage(m);
		StorePage(m);
		SettingsPage(m);
		OthersPage(m);
		PanelPage(m, m.MenuGetMorD);
		PanelPage(m, m.MenuAchiv);
		QuitDialog(m, ui);

		MenuShop(m);
		MenuResults(m);
		MenuServices(m);
	}

	/// <summary>Page 1: the rings, the logo, the treasury and the buttons to the other pages.</summary>
	static void MainPage(Master m)
	{
		GameObject page = m.MenuGlowne;
		AnimMenu1 anim = page.Script<AnimMenu1>();
		anim.MasterS = m;
		// Copies Master's page fields into the script's fields of the same names.
		Pages(anim, m);
		anim.panelTlo = Obj("panelTlo", page, typeof(UISprite), typeof(obslKoloru));
		anim.BialeKolko = Obj("BialeKolko", page);
		anim.Szare = Obj("Szare", page);
		anim.MniejSzare = Obj("MniejSzare", page);
		anim.Logo = Obj("Logo", page, typeof(kolorystyka));
		kolorystyka colours = anim.Logo.Script<kolorystyka>();
		colours.kolor1 = Obj("LogoKolor1", anim.Logo);
		colours.kolor2 = Obj("LogoKolor2", anim.Logo).Hidden();
		anim.IkonkaPlay = Obj("IkonkaPlay", page, typeof(UISprite), typeof(kolor));
		anim.BtnLewy = Obj("BtnLewy", page);
		anim.BtnPrawy = Obj("BtnPrawy", page);
		anim.BtnDol = Obj("BtnDol", page);
		anim.Okrag = Obj("Okrag", page, typeof(Okrag2));
		// Twenty children, Kulka1 .. Kulka20, fill Okrag2's Kulki array.
		anim.Okrag.Script<Okrag2>().Kulki = Row("Kulka", anim.Okrag, 20);
		anim.Skarbiec = Obj("Skarbiec", page);
		// Three diamonds on Skarbiec, each with a Rigidbody; the one colour object made for each
		// goes into all three of its colour fields.
		foreach (string name in new[] { "Bonus-menu", "Bonus-menu_2", "Bonus-menu_3" })
		{
			BonusMenu diamond = Obj(name, anim.Skarbiec, typeof(Rigidbody), typeof(BonusMenu)).Script<BonusMenu>();
			diamond.Master2 = m.gameObject;
			diamond.diamnetyKolory = Obj(name + "Kolor", diamond.gameObject).Hidden();
			diamond.diamnetyKolory2 = diamond.diamnetyKolory;
			diamond.diamnetyKolory3 = diamond.diamnetyKolory;
			Blanks(diamond);
		}
		bonus3_menu spinning = Obj("bonus3_menu", anim.Skarbiec, typeof(Rigidbody), typeof(bonus3_menu)).Script<bonus3_menu>();
		// Gravity is off for this one only, so the physics step does not pull it down; the three
		// above keep Rigidbody's default gravity.
		spinning.GetComponent<Rigidbody>().useGravity = false;
		spinning.diamnetyKolory = Obj("bonus3Kolor1", spinning.gameObject).Hidden();
		spinning.diamnetyKolory2 = Obj("bonus3Kolor2", spinning.gameObject).Hidden();
		spinning.diamnetyKolory3 = Obj("bonus3Kolor3", spinning.gameObject).Hidden();
		Blanks(spinning);
		Blanks(anim);

		// The play button sits under IkonkaPlay and gets the store page as Menu2.
		btn1 play = Obj("btn1", anim.IkonkaPlay, typeof(btn1)).Script<btn1>();
		play.UIMEnu = page;
		play.Menu2 = m.MenuGameStore;
		Blanks(play);
		setingsBtn settings = Obj("setingsBtn", anim.BtnLewy, typeof(setingsBtn)).Script<setingsBtn>();
		settings.UIStart = page;
		settings.uiSetings = m.MenuStats;
		btnOthers others = Obj("btnOthers", anim.BtnPrawy, typeof(btnOthers)).Script<btnOthers>();
		others.UIStart = page;
		others.uiSetings = m.MenuOthers;
		btnAchivNew achievements = Obj("btnAchivNew", anim.BtnDol, typeof(btnAchivNew)).Script<btnAchivNew>();
		achievements.UIStart = page;
		achievements.uiAchiv = m.MenuAchiv;
		// BtnDol ends up holding four buttons: achievements, more diamonds, store and two players.
		BtnGetMorDiamond diamonds = Obj("BtnGetMorDiamond", anim.BtnDol, typeof(BtnGetMorDiamond)).Script<BtnGetMorDiamond>();
		diamonds.UIStart = page;
		diamonds.uiGetMoreD = m.MenuGetMorD;
		btnMultplayer store = Obj("btnMultplayer", anim.BtnDol, typeof(btnMultplayer)).Script<btnMultplayer>();
		store.UIMEnu = page;
		store.Menu2 = m.MenuGameStore;
		store.Master = m.gameObject;
		// The page's parent, the UIStartMenu object, since MenuGlowne was made under ui.
		store.UIMaster = page.transform.parent.gameObject;
		Blanks(store);
		btnMultii2Player twoPlayers = Obj("btnMultii2Player", anim.BtnDol, typeof(btnMultii2Player)).Script<btnMultii2Player>();
		twoPlayers.UIMaster = page;
		twoPlayers.Master = m.gameObject;
		Blanks(twoPlayers);
	}

	/// <summary>Page 2: the shop page's animation, its way back and the start of a round; the
	/// shop itself is MenuShop's.</summary>
	static void StorePage(Master m)
	{
		GameObject page = m.MenuGameStore;
		MenuGameStoreAnimPlay anim = page.Script<MenuGameStoreAnimPlay>();
		Pages(anim, m);
		anim.BtnGora = Obj("BtnGora", page);
		anim.BtnDol = Obj("BtnDolStore", page);
		Blanks(anim);
		// Starting a round hangs under the lower bar, and the way back under the upper one.
		BtnPlayGame play = Obj("BtnPlayGame", anim.BtnDol, typeof(BtnPlayGame)).Script<BtnPlayGame>();
		play.Master = m.gameObject;
		play.UIMaster = page;
		Blanks(play);
		Back(m, page, anim.BtnGora);
	}

	/// <summary>Page 4: music and sound settings.</summary>
	static void SettingsPage(Master m)
	{
		// No Pages call here: StatsAnim gets only its container, and the way back goes under that
		// container too.
		StatsAnim anim = m.MenuStats.Script<StatsAnim>();
		anim.Kontener = Obj("Kontener", m.MenuStats);
		btn_mmusic music = Obj("btn_mmusic", anim.Kontener, typeof(btn_mmusic)).Script<btn_mmusic>();
		music.MasterS = m;
		music.muzyka = m.Muzyka;
		// Each toggle gets its own cross child with a distinct name, so a typed command can reach
		// each one by name.
		music.krzyzyk = Obj("krzyzykMusic", music.gameObject);
		btn_soundFXx sound = Obj("btn_soundFXx", anim.Kontener, typeof(btn_soundFXx)).Script<btn_soundFXx>();
		sound.MasterS = m;
		sound.krzyzyk = Obj("krzyzykSound", sound.gameObject);
		Back(m, m.MenuStats, anim.Kontener);
	}

	/// <summary>Page 5: the middle panel with its own page of stats labels.</summary>
	static void OthersPage(Master m)
	{
		GameObject page = m.MenuOthers;
		OthersStart anim = page.Script<OthersStart>();
		Pages(anim, m);
		anim.tloPanel = Obj("tloPanel", page);
		anim.top = Obj("top", page);
		anim.kontSrodek = Obj("kontSrodek", page);
		anim.kont1 = Obj("kont1", anim.kontSrodek);
		anim.kont2 = Obj("kont2", anim.kontSrodek);
		anim.kontDol = Obj("kontDol", page);
		anim.bottomL = Obj("bottomL", page);
		anim.stats = Obj("stats", page);
		Blanks(anim);
		// The stats button sits in kont1 and gets the page script as matka.
		Obj("btnnStats", anim.kont1, typeof(btnnStats)).Script<btnnStats>().matka = anim;
		btnback2 back = Obj("btnback2", page, typeof(btnback2)).Script<btnback2>();
		back.UIMy = anim;
		back.Master2 = m.gameObject;
		Blanks(back);
		// The page script also gets the btnback2 button's object as btn2.
		anim.btn2 = back.gameObject;
		Back(m, page, anim.kontDol);

		foreach (Type label in new[] { typeof(lebelBestScore), typeof(lebelTotalDestroyEnemy), typeof(lebelHighLewel), typeof(LebelTheHDwithOneShoott), typeof(lebTime) })
			Obj(label.Name, anim.stats, typeof(UILabel), typeof(obslLabel), label);
		// The lebTime object made in the loop above receives one more UILabel, hauerL, made beside
		// the other labels.
		Get("lebTime").Script<lebTime>().hauerL = Obj("hauerL", anim.stats, typeof(UILabel)).Script<UILabel>();
	}

	/// <summary>Pages 6 and 7: the panel that AchvStart slides in, with its way back.</summary>
	static void PanelPage(Master m, GameObject page)
	{
		AchvStart anim = page.Script<AchvStart>();
		Pages(anim, m);
		// The page name without its Menu prefix tags the child names: MenuAchiv gives
		// tloPanelAchiv, kontDolAchiv and so on, so the two panel pages get distinct names.
		string of = page.name.Substring("Menu".Length);
		anim.tloPanel = Obj("tloPanel" + of, page);
		anim.Top1 = Obj("Top1" + of, page);
		anim.kontSrodek = Obj("kontSrodek" + of, page);
		anim.kont2 = Obj("kont2" + of, anim.kontSrodek);
		anim.kontDol = Obj("kontDol" + of, page);
		Blanks(anim);
		Back(m, page, anim.kontDol);
	}

	/// <summary>The quit dialog that the back key opens.</summary>
	static void QuitDialog(Master m, GameObject ui)
	{
		QuitObjS quit = Obj("QuitObjS", ui, typeof(QuitObjS)).Script<QuitObjS>();
		// MenuQuit is the Matka that QuitObjS activates on Escape; Master keeps the QuitObjS
		// object as ExitObj.
		quit.Matka = Obj("MenuQuit", quit.gameObject).Hidden();
		quit.Panel = Obj("QuitPanel", quit.Matka);
		m.ExitObj = quit.gameObject;
		// The No button gets the dialog script and both of its objects.
		btn_no no = Obj("btn_no", quit.Panel, typeof(btn_no)).Script<btn_no>();
		no.QuitObjSkr = quit;
		no.Matka = quit.Matka;
		no.Panel = quit.Panel;
		Obj("btn_Quit", quit.Panel, typeof(btn_Quit));
	}

	/// <summary>The button back to page 1 from a page whose script plays AnimacjaWyjscie.</summary>
	static void Back(Master m, GameObject page, GameObject parent)
	{
		// Every page that calls this gets a button of this same name under its given parent.
		BtnBackMenu back = Obj("BtnBackMenu", parent, typeof(BtnBackMenu)).Script<BtnBackMenu>();
		back.Master2 = m.gameObject;
		back.UIMaster = page;
		back.UIMenuPierwsze = m.MenuGlowne;
		Blanks(back);
	}

	/// <summary>Points a page script's fields MenuGlowne .. MenuAchiv at Master's pages.</summary>
	static void Pages(Component script, Master m)
	{
		// Each value is read from Master at call time, so Master's page fields must already be
		// set; the script needs public fields with all six names, or GetField gives null and
		// SetValue throws. MenuStats is not among them.
		foreach (string page in new[] { "MenuGlowne", "MenuGameStore", "MenuEnd", "MenuOthers", "MenuGetMorD", "MenuAchiv" })
			script.GetType().GetField(page).SetValue(script, typeof(Master).GetField(page).GetValue(m));
	}

	/// <summary>Children name1 .. nameN of parent, for the scripts' arrays of objects.</summary>
	static GameObject[] Row(string name, GameObject parent, int count)
	{
		GameObject[] row = new GameObject[count];
		// Numbering starts at 1: Row("Kulka", page, 3) gives Kulka1, Kulka2, Kulka3.
		for (int i = 0; i < count; i++) row[i] = Obj(name + (i + 1), parent);
		return row;
	}
}
