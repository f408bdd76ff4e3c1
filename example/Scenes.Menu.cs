// The scene "Menu": Master on the object "Master", the menu's pages and their buttons.
using System;
using UnityEngine;

public static partial class Scenes
{
	static partial void Menu()
	{
		GameObject ui = Obj("UIStartMenu", null);
		GameObject master = Obj("Master", null, typeof(Master), typeof(AudioSource));
		Master m = master.Script<Master>();
		m.Muzyka = Obj("Muzyka", null, typeof(AudioSource));
		m.MenuGlowne = Obj("MenuGlowne", ui, typeof(AnimMenu1), typeof(AudioSource)).Hidden();
		m.MenuGameStore = Obj("MenuGameStore", ui).Hidden();
		m.MenuEnd = Obj("MenuEnd", ui).Hidden();
		m.MenuStats = Obj("MenuStats", ui, typeof(StatsAnim)).Hidden();
		m.MenuOthers = Obj("MenuOthers", ui).Hidden();
		m.MenuGetMorD = Obj("MenuGetMorD", ui).Hidden();
		m.MenuAchiv = Obj("MenuAchiv", ui).Hidden();

		AnimMenu1 anim = m.MenuGlowne.Script<AnimMenu1>();
		anim.MasterS = m;
		anim.MenuGlowne = m.MenuGlowne;
		anim.MenuGameStore = m.MenuGameStore;
		anim.MenuEnd = m.MenuEnd;
		anim.MenuOthers = m.MenuOthers;
		anim.MenuGetMorD = m.MenuGetMorD;
		anim.MenuAchiv = m.MenuAchiv;
		Blanks(anim);
		setingsBtn settings = Obj("setingsBtn", m.MenuGlowne, typeof(setingsBtn)).Script<setingsBtn>();
		settings.UIStart = m.MenuGlowne;
		settings.uiSetings = m.MenuStats;
		Blanks(m.MenuStats.Script<StatsAnim>());

		btn_mmusic music = Obj("btn_mmusic", m.MenuStats, typeof(btn_mmusic)).Script<btn_mmusic>();
		music.MasterS = m;
		music.muzyka = m.Muzyka;
		music.krzyzyk = Obj("krzyzykMusic", music.gameObject);
		btn_soundFXx sound = Obj("btn_soundFXx", m.MenuStats, typeof(btn_soundFXx)).Script<btn_soundFXx>();
		sound.MasterS = m;
		sound.krzyzyk = Obj("krzyzykSound", sound.gameObject);

		MenuShop(m);
		MenuResults(m);
		MenuServices(m);
	}
}
