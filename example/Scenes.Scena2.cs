// The scene "scena2" (single player): Organizer on the object "Organizer", the planet at the world's
// origin with the player's saucer going round it, the saucers coming from UfoSpawnery, the pools of
// small saucers, diamonds and explosions, the shots and explosions the scripts copy, and the HUD
// (buttons, labels, streak dots, banners). Sizes: the planet's radius is 1 unit, the spawners stand
// 4 units out; UIRoot scales what is under it (PanelCenter, the HUD) by 0.01, NGUI's pixel units, so
// the sphere radii below are given in each object's own units to make the world radii fit: shots
// about 0.08, saucers 0.1 to 0.2, blasts 0.25 to 0.4.
using System;
using UnityEngine;

public static partial class Scenes
{
	const int Spawners = 20;
	const int SmallSaucers = 59;
	const int DiamondPool = 30;
	const int BoomPool = 10;
	const int PlanetPieces = 12;

	static partial void Scena2()
	{
		foreach (string name in new[] { "AudioSource0", "AudioSource1", "AudioSource2", "AudioSource3", "AudioSource4" })
			Obj(name, null, typeof(AudioSource));
		GameObject muzyka = Obj("Muzyka", null, typeof(AudioSource));

		GameObject kamHolder = Obj("kamHolder", null, typeof(kameraKontrol));
		Obj("Camera_main", kamHolder, typeof(Camera)).At(0, 0, -10);
		GameObject uiRoot = Obj("UIRoot", null);
		GameObject cameraGui = Obj("CameraGui", uiRoot, typeof(Camera), typeof(touchMojaObsluga));
		cameraGui.Script<Camera>().orthographicSize = Screen.height / 2 * 0.01f;
		GameObject panelCenter = Obj("PanelCenter", uiRoot);
		GameObject hud = Obj("PanelHUD", uiRoot);

		// The planet: its surface (tag Planeta, the attractor the diamonds fall to), the crash zone
		// (DoZiemi), the dive zone (Obszar), the core that kills what gets through, and the pieces
		// of ground that a blast on the planet breaks (a life each).
		GameObject ziemia = Obj("Ziemiaa", null);
		GameObject planeta = Obj("Planeta", ziemia, typeof(FauxGravityAttractor), typeof(Collider));
		planeta.tag = "Planeta";
		planeta.layer = 10;
		planeta.transform.localScale = new Vector3(4, 4, 4);
		planeta.Script<Collider>().radius = 0.25f;
		Trigger(Obj("DoZiemi", ziemia, typeof(Collider)), 1).tag = "DoZiemi";
		Trigger(Obj("Obszar", ziemia, typeof(Collider)), 1.6f);
		Trigger(Obj("zabijak", ziemia, typeof(zabijak), typeof(Collider)), 0.5f);
		GameObject particle = Particle("partikle");
		for (int i = 0; i < PlanetPieces; i++)
		{
			double angle = i * 2 * Math.PI / PlanetPieces;
			Vector3 at = new Vector3((float)Math.Cos(angle), (float)Math.Sin(angle), 0);
			GameObject piece = Trigger(Obj("zWziemi", ziemia, typeof(zWziemi), typeof(Rigidbody), typeof(Collider)), 0.1f).At(at.x, at.y, 0);
			Still(piece);
			zWziemi z = piece.Script<zWziemi>();
			z.Zaslepka = Obj("Zaslepka", ziemia).At(at.x, at.y, 0).Hidden();
			z.part = particle;
			z.HolderKamera = kamHolder;
			z.aidoSource = Get("AudioSource3");
			Blanks(z);
		}

		// The player's saucer on the planet: kulka turns it round the centre, its local x points
		// away from the planet, the barrel (Lufa) leans with the steering and holds "wyrzutania",
		// the muzzle the shots leave from.
		GameObject gracz = Obj("Gracz", null, typeof(kulka));
		gracz.Script<kulka>().radius = Vector3.zero;
		GameObject ufoGracz = Obj("UfoGracz", gracz, typeof(Rigidbody), typeof(Collider)).At(0, 1.15f, 0);
		ufoGracz.tag = "Player";
		ufoGracz.transform.localRotation = Quaternion.Euler(0, 0, 90);
		ufoGracz.Script<Collider>().radius = 0.14f;
		Still(ufoGracz);
		GameObject lufa = Obj("Lufa", ufoGracz, typeof(Lufa)).At(0, 0, 0);
		GameObject wyrzutania = Obj("wyrzutania", lufa).At(0.35f, 0, 0);
		GameObject grafika = Obj("Grafika", ufoGracz).At(0, 0, 0);
		ObslugaAnimacjiUfo animacja = Obj("Postac", grafika, typeof(ObslugaAnimacjiUfo), typeof(Animation)).At(0, 0, 0).Script<ObslugaAnimacjiUfo>();
		foreach (string part in new[] { "LufaPivot1", "LufaPivot2", "RekaHolder1", "RekaHolder2", "TlowHolder", "GlowaHolder", "GlowaHolder2", "TwarzHolder", "OczyHolder", "fire", "czolki" })
			typeof(ObslugaAnimacjiUfo).GetField(part).SetValue(animacja, Obj(part, animacja.gameObject).At(0, 0, 0));
		grafika.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
		Obj("akcelerometr", null, typeof(akcelerometr));

		kameraKontrol kamera = kamHolder.Script<kameraKontrol>();
		kamera.celCar = ufoGracz.transform;
		kamera.Planeta = ziemia.transform;

		GameObject spawnery = Obj("UfoSpawnery", null);
		Transform[] spawners = new Transform[Spawners];
		for (int i = 0; i < Spawners; i++)
		{
			double angle = (i + 0.5) * 2 * Math.PI / Spawners;
			spawners[i] = Obj("UfoSpawner" + (i + 1), spawnery).At(4 * (float)Math.Cos(angle), 4 * (float)Math.Sin(angle), 0).transform;
		}

		// Explosions: the pool tagged Boom that Organizer.SpamowanieBoom places, and the copied
		// ones (boom2 tagged Boom2 that only bosses and extras feel; boom3 tagged Boom that also
		// breaks the planet; BooMM after the fireball).
		GameObject[] booms = new GameObject[BoomPool];
		for (int i = 0; i < BoomPool; i++)
		{
			booms[i] = Trigger(Obj("boom", panelCenter, typeof(boom), typeof(Collider)), 0.25f);
			booms[i].tag = "Boom";
		}
		GameObject boom2 = Trigger(Prefab("boom2", typeof(boom2), typeof(Collider), typeof(dzwiekBoom)), 0.1f);
		boom2.tag = "Boom2";
		Blanks(boom2.Script<dzwiekBoom>());
		GameObject boom3 = Trigger(Prefab("boom3", typeof(boom3), typeof(Collider), typeof(dzwiekBoom)), 0.1f);
		boom3.tag = "Boom";
		Blanks(boom3.Script<dzwiekBoom>());
		GameObject booMM = Trigger(Prefab("BooMM", typeof(BooMM), typeof(Collider), typeof(dzwiekBoom)), 40);
		booMM.tag = "Boom2";
		Blanks(booMM.Script<dzwiekBoom>());
		GameObject kulafire = Prefab("Kulafire", typeof(Kulafire), typeof(Collider));
		kulafire.Script<Collider>().radius = 0.3f;
		kulafire.Script<Kulafire>().booMM = booMM;

		// The saucers.
		GameObject ufoDuze = Saucer(Prefab("ufo_", typeof(ufo_), typeof(Rigidbody), typeof(Collider)), 0.15f);
		ufo_ duze = ufoDuze.Script<ufo_>();
		duze.Kamyk1 = Obj("Kamyk1", ufoDuze).Hidden();
		duze.Kamyk2 = Obj("Kamyk2", ufoDuze).Hidden();
		duze.Kamyk3 = Obj("Kamyk3", ufoDuze).Hidden();
		duze.particle = particle;
		duze.particle2 = particle;
		duze.bomba = boom3;
		Blanks(duze);
		Engine.Prefab(ufoDuze);

		GameObject ufoMale = Saucer(Prefab("Ufo_male", typeof(Ufo_male), typeof(Ufo_dodatkowy), typeof(Rigidbody), typeof(Collider)), 8);
		Ufo_male male = ufoMale.Script<Ufo_male>();
		male.Ogon = Tail(ufoMale);
		male.ufoPlomienie = Obj("ufoPlomienie", ufoMale).Hidden();
		male.particle = particle;
		Blanks(male);
		Ufo_dodatkowy dodatkowy = ufoMale.Script<Ufo_dodatkowy>();
		dodatkowy.swieci = Obj("swieci", ufoMale).Hidden();
		dodatkowy.enabled = false;
		Engine.Prefab(ufoMale);
		duze.UfoMale = ufoMale;

		GameObject ufoBoss = Saucer(Prefab("UfoBoss", typeof(UfoBoss), typeof(Rigidbody), typeof(Collider)), 0.12f);
		UfoBoss boss = ufoBoss.Script<UfoBoss>();
		boss.Ogon = Tail(ufoBoss);
		boss.tarcza = Obj("tarcza", ufoBoss).transform;
		boss.UfoDuze = ufoDuze;
		boss.Boom = boom3;
		boss.boom1 = boom3;
		Particles(boss);
		Engine.Prefab(ufoBoss);

		GameObject ufoBoss2 = Saucer(Prefab("ufoBoss2", typeof(ufoBoss2), typeof(Rigidbody), typeof(Collider)), 0.12f);
		ufoBoss2 boss2 = ufoBoss2.Script<ufoBoss2>();
		boss2.Ogon = Tail(ufoBoss2);
		ufoBoss2.AddComponent<UFOBB>().target = ziemia.transform;
		boss2.tarcza = Obj("tarcza", ufoBoss2).transform;
		boss2.UfoDuze = ufoDuze;
		boss2.Boom = boom2;
		boss2.boom1 = boom3;
		Particles(boss2);
		Engine.Prefab(ufoBoss2);

		GameObject ufoExtra2 = Saucer(Prefab("ufoExtra2", typeof(ufoExtra2), typeof(Rigidbody), typeof(Collider)), 0.15f);
		ufoExtra2 extra2 = ufoExtra2.Script<ufoExtra2>();
		extra2.Ogon = Tail(ufoExtra2);
		extra2.CelTrans = Obj("CelOgona", ufoExtra2).transform;
		extra2.tarcza = Obj("tarcza", ufoExtra2).transform;
		extra2.Boom = boom3;
		extra2.boom1 = boom3;
		Particles(extra2);
		Engine.Prefab(ufoExtra2);

		GameObject ufoExtra1 = Saucer(Prefab("ufoExtra1", typeof(ufoExtra1), typeof(Rigidbody), typeof(Collider)), 0.15f);
		ufoExtra1 extra1 = ufoExtra1.Script<ufoExtra1>();
		extra1.Ogon = Tail(ufoExtra1);
		extra1.CelTrans = Obj("CelOgona", ufoExtra1).transform;
		extra1.tarcza = Obj("tarcza", ufoExtra1).transform;
		extra1.UfoDuze = ufoDuze;
		extra1.Boom = boom3;
		extra1.boom1 = boom3;
		Particles(extra1);
		Engine.Prefab(ufoExtra1);

		GameObject ufoExtra4 = Saucer(Prefab("ufoExtra4", typeof(ufoExtra4), typeof(Rigidbody), typeof(Collider)), 0.15f);
		ufoExtra4 extra4 = ufoExtra4.Script<ufoExtra4>();
		extra4.Ogon = Tail(ufoExtra4);
		extra4.CelTrans = Obj("CelOgona", ufoExtra4).transform;
		extra4.tarcza = Obj("tarcza", ufoExtra4).transform;
		extra4.obiekt = ufoExtra2;
		extra4.Boom = boom3;
		extra4.boom1 = boom3;
		Particles(extra4);
		Engine.Prefab(ufoExtra4);

		// The shots of btnFire (pocisk1..9 for Organizer.Wystrzal 0..8) and btnFire2 (pocisk2..9):
		// the plain shot; the one that splits into two Pocisk2a on a saucer; the fire bomb
		// (Pocisk10, leaving Kulafire, which ends in BooMM); bullets circling the muzzle
		// (pocisk3mm, pocisl3_male); buu (ending in BooMM); pocisk4a circling the planet; strzla5.
		GameObject pocisk1 = Floating(Prefab("Pocisk1", typeof(Pocisk1), typeof(Rigidbody), typeof(Collider), typeof(TrailRenderer)), 8);
		pocisk1.tag = "Pocisk";
		pocisk1.Script<TrailRenderer>().time = 0.5f;
		Blanks(pocisk1.Script<Pocisk1>());
		GameObject fragment = Floating(Prefab("Pocisk2a", typeof(Pocisk2a), typeof(Rigidbody), typeof(Collider), typeof(FauxGravityBody)), 1);
		fragment.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		fragment.Script<Rigidbody>().isKinematic = true;
		fragment.Script<FauxGravityBody>().enabled = false;
		GameObject pocisk2 = Floating(Prefab("Pocisk2", typeof(Pocisk2), typeof(Rigidbody), typeof(Collider)), 0.8f);
		pocisk2.tag = "Pocisk";
		pocisk2.Script<Pocisk2>().pocisk1a = fragment;
		pocisk2.Script<Pocisk2>().pocisk1b = fragment;
		Blanks(pocisk2.Script<Pocisk2>());
		GameObject pocisk10 = Floating(Prefab("Pocisk10", typeof(Pocisk10), typeof(Rigidbody), typeof(Collider)), 1.5f);
		pocisk10.tag = "Pocisk";
		pocisk10.Script<Pocisk10>().bombaFire = kulafire;
		Blanks(pocisk10.Script<Pocisk10>());
		GameObject pocisk3ML = Orbiting("Pocisk3ML", typeof(pocisk3mm));
		GameObject pocisk3MR = Orbiting("Pocisk3MR", typeof(pocisk3mm));
		GameObject pocisk3 = Orbiting("Pocisk3", typeof(pocisl3_male));
		GameObject buuShot = Floating(Prefab("buu", typeof(buu), typeof(Rigidbody), typeof(Collider)), 10);
		buuShot.Script<Rigidbody>().isKinematic = true;
		buuShot.Script<buu>().boo = booMM;
		GameObject pocisk4a = Floating(Prefab("pocisk4a", typeof(pocisk4a), typeof(Rigidbody), typeof(Collider), typeof(TrailRenderer)), 8);
		pocisk4a.Script<Rigidbody>().isKinematic = true;
		pocisk4a.Script<TrailRenderer>().time = 1.5f;
		GameObject strzala = Floating(Prefab("strzla5", typeof(strzla5), typeof(Rigidbody), typeof(Collider), typeof(TrailRenderer)), 16);
		strzala.transform.localScale = new Vector3(0.005f, 0.005f, 0.005f);
		strzala.Script<TrailRenderer>().time = 1;

		// The pools of diamonds (Bonus1..3) that fall to the planet, and the armour pickup.
		GameObject[][] diamonds = new GameObject[3][];
		GameObject[] diamondPrefabs = new GameObject[3];
		for (int k = 0; k < 3; k++)
		{
			string name = "Bonus" + (k + 1);
			GameObject prefab = Floating(Prefab(name, typeof(Bonus1), typeof(Rigidbody), typeof(Collider), typeof(FauxGravityBody)), 1);
			prefab.transform.localScale = new Vector3(10, 10, 10);
			Blanks(prefab.Script<Bonus1>());
			diamondPrefabs[k] = prefab;
			diamonds[k] = Pool(prefab, DiamondPool, panelCenter);
		}
		GameObject blacha = Floating(Prefab("bonusBlacha", typeof(bonusBlacha), typeof(Rigidbody), typeof(Collider), typeof(FauxGravityBody)), 15);
		blacha.Script<bonusBlacha>().parikle = particle;
		Blanks(blacha.Script<bonusBlacha>());

		// The pool of small saucers, copies of Ufo_male that Organizer switches on.
		GameObject[] maleUfo = Pool(ufoMale, SmallSaucers, panelCenter);
		Ufo_male[] maleUfoS = Array.ConvertAll(maleUfo, u => u.Script<Ufo_male>());

		// The HUD: level banner, achievement banner, combo popup, streak dots, labels, armour.
		// Organizer.Menu: the curtain over the round as it starts and ends, with its circle mask.
		GameObject menu = Obj("Kurtyna", uiRoot);
		GameObject maska = Obj("MaskaKolo", menu);
		GameObject lebel2Obj = Obj("lebel2Obj", hud);
		Counter("Label2_score", lebel2Obj);
		Counter("Label4", lebel2Obj);
		GameObject levelTytul = Obj("levelTytul", hud).Hidden();
		GameObject achivObj = Obj("AchivObj", hud);
		GameObject celBonus = Obj("celBonus", panelCenter);
		GameObject combo = Obj("combo", hud, typeof(hitComboGra));
		combo.Script<hitComboGra>().Target = celBonus;
		GameObject comboSrodek = Obj("comboSrodek", combo);
		GameObject kropki = Obj("KropkiTrafienia", hud);
		GameObject[] kropka = new GameObject[20];
		for (int i = 0; i < kropka.Length; i++)
			kropka[i] = Obj("Kropka" + (i + 1), kropki, typeof(UISprite)).At(-95 + 10 * i, -150, 0).Hidden();
		GameObject unlock = Obj("Unlock", hud).Hidden();
		GameObject[] ikonkaAmmo = new GameObject[8];
		for (int i = 0; i < ikonkaAmmo.Length; i++)
			ikonkaAmmo[i] = Obj("IkonkaAmmo" + (i + 1), unlock).Hidden();
		GameObject pancerzObj = Obj("pancerz", ufoGracz, typeof(pancerz), typeof(AudioSource)).At(0, 0, 0);
		pancerz plates = pancerzObj.Script<pancerz>();
		foreach (string part in new[] { "srodek", "g1", "g2", "g3", "d1", "d2", "d3", "kolider" })
			typeof(pancerz).GetField(part).SetValue(plates, Obj(part, pancerzObj).At(0, 0, 0));
		plates.kolider.SetActive(false);
		Blanks(plates);

		GameObject organizer = Obj("Organizer", null, typeof(Organizer), typeof(AudioSource));
		Organizer o = organizer.Script<Organizer>();
		o.Muzyka = muzyka;
		o.Menu = menu;
		o.MaskaKolo = maska;
		o.KamHolder = kamHolder;
		o.Panel2 = panelCenter;
		o.Panel3 = hud.transform;
		o.Panel3Ziemia = hud.transform;
		o.UfoSpawnery = spawners;
		o.UfoDuze = ufoDuze;
		o.UfoMale = ufoMale;
		o.ufoBoss_ = ufoBoss;
		o.ufoBoss2_ = ufoBoss2;
		o.ufoExtra = ufoExtra1;
		o.ufoExtra4 = ufoExtra4;
		o.maleUfo = maleUfo;
		o.maleUfoS = maleUfoS;
		o.Bonus1 = diamondPrefabs[0];
		o.Bonus2 = diamondPrefabs[1];
		o.Bonus3 = diamondPrefabs[2];
		o.bonus_1 = diamonds[0];
		o.bonus_2 = diamonds[1];
		o.bonus_3 = diamonds[2];
		o.bonusZbroja = blacha;
		o.zbrojaObieckt = pancerzObj;
		o.czasZbrojaPrel = Obj("czasZbrojaPrel", hud, typeof(UISlider)).Script<UISlider>();
		o.lebel2Obj = lebel2Obj;
		o.levelTytul = levelTytul;
		o.levelL = Obj("levelL", levelTytul);
		o.levelUI = o.levelL.AddComponent<UILabel>();
		o.levelN = Obj("levelN", levelTytul);
		o.levelNUI = o.levelN.AddComponent<UILabel>();
		o.levelUGameObjectprzodL = Obj("levelUGameObjectprzodL", levelTytul);
		o.levelUNprzodL = o.levelUGameObjectprzodL.AddComponent<UILabel>();
		o.tla = Obj("tla", hud);
		o.partikleLewel = particle;
		o.partikleLewelGreen = particle;
		o.AchivObj = achivObj;
		o.AchivTytul = Label("AchivTytul", achivObj);
		o.combo = combo;
		o.comboSrodek = comboSrodek;
		o.combNr = Label("combNr", comboSrodek);
		o.celBonus = celBonus;
		o.partiklebonus = particle;
		o.Kropka = kropka;
		o.Kropka5e = Obj("Kropka5e", kropki).Hidden();
		o.Kropka10e = Obj("Kropka10e", kropki).Hidden();
		o.Kropka15e = Obj("Kropka15e", kropki).Hidden();
		o.Kropka0e = Obj("Kropka0e", kropki).Hidden();
		o.Kropka5e2 = Obj("Kropka5e2", kropki).Hidden();
		o.BoomKropka = Engine.Prefab(Obj("BoomKropka", null, typeof(kropkaBoom)));
		o.Unlock = unlock;
		o.UnlockGora = Obj("UnlockGora", unlock).Hidden();
		o.KlotkoKont = Obj("KlotkoKont", unlock);
		o.IkonkaAmmo = ikonkaAmmo;
		Blanks(o);

		// The buttons: fire (the current weapon), fire 2 (a special weapon paid from the shop's
		// ammo), left and right, pause with its reset button, and exit.
		GameObject[] shots = { pocisk1, pocisk2, pocisk10, pocisk3ML, pocisk3, buuShot, pocisk4a, strzala, pocisk3MR };
		btnFire fire = Obj("btnFire", hud, typeof(btnFire)).Script<btnFire>();
		Shots(fire, shots);
		fire.Ikonki = new GameObject[9];
		for (int i = 0; i < fire.Ikonki.Length; i++)
			fire.Ikonki[i] = Obj("Ikonka" + i, fire.gameObject);
		fire.prelObj = Obj("prelFire", fire.gameObject, typeof(UISlider));
		fire.preolader = fire.prelObj.Script<UISlider>();
		fire.PanelC = panelCenter.transform;
		fire.audioSource0 = Get("AudioSource0");
		Blanks(fire);

		GameObject fire2Obj = Obj("btnFire2", hud, typeof(btnFire2), typeof(Collider));
		fire2Obj.Script<Collider>().enabled = false;
		btnFire2 fire2 = fire2Obj.Script<btnFire2>();
		fire2.wyrzutanaKont = wyrzutania.transform;
		Shots(fire2, shots);
		fire2.AmooIcon = Row("AmooIcon", fire2Obj, 8);
		fire2.Prel = Obj("prelFire2", fire2Obj, typeof(UISlider));
		fire2.prelSkrypt = fire2.Prel.Script<UISlider>();
		fire2.PanelC = panelCenter.transform;

		// Left and right lie in the left half of the screen (NGUI pixels from its centre), on the
		// layer touchMojaObsluga's ray looks for.
		GameObject lewo = Obj("btnLewo", hud, typeof(btnLewo), typeof(Collider)).At(-540, -260, 0);
		GameObject prawo = Obj("btnPrawo", hud, typeof(btnPrawo), typeof(Collider)).At(-390, -260, 0);
		lewo.layer = prawo.layer = 8;
		lewo.Script<Collider>().radius = prawo.Script<Collider>().radius = 60;
		touchMojaObsluga touch = cameraGui.Script<touchMojaObsluga>();
		touch.rayMask = new LayerMask { value = 1 << 8 };
		touch.lewo = lewo;
		touch.Prawo = prawo;
		touch.Prawo2 = prawo;

		GameObject reset = Obj("resteBtn", hud, typeof(resteBtn));
		reset.Script<resteBtn>().resetHolder = reset;
		btnPauza pauza = Obj("btnPauza", hud, typeof(btnPauza)).Script<btnPauza>();
		pauza.resetBtn = reset;
		pauza.ikonkaPauza = Obj("ikonkaPauza", pauza.gameObject);
		pauza.ikonkaPlay = Obj("ikonkaPlay", pauza.gameObject).Hidden();
		pauza.resetKolider = Obj("resetKolider", hud);
		btnnExit exit = Obj("btnnExit", hud, typeof(btnnExit)).Script<btnnExit>();
		exit.Kolko = Obj("Kolko", exit.gameObject);
		exit.Menu = menu;
		exit.maska = maska;

		// The ring of dots round the fire button that grows while it is held.
		GameObject ring = Obj("Kulkotron", fire.gameObject, typeof(okrag));
		ring.Script<okrag>().kulkiOb = Row("KulkaOkrag", ring, 20);
		fire.gameObject.AddComponent<obslugaKropeczek>().Kulkotron = ring;

		// Smoke turning over the planet, that btnSkasuj switches on and off, and a puff of cloud.
		GameObject[] smoke = Row("dym", ziemia, 2);
		foreach (GameObject puff in smoke) puff.AddComponent<dym>().speed = 20;
		Obj("btnSkasuj", hud, typeof(btnSkasuj)).Script<btnSkasuj>().dymo = smoke;
		chmurka cloud = Obj("chmurka", panelCenter, typeof(UISprite), typeof(chmurka)).Script<chmurka>();
		cloud.pozycja = ziemia.transform;

		// NGUI's root scale, set last: what was made under it keeps its local sizes.
		uiRoot.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
		Scena2Services();
	}

	/// <summary>A sphere trigger of that radius (in the object's own units).</summary>
	static GameObject Trigger(GameObject go, float radius)
	{
		Collider c = go.Script<Collider>();
		c.radius = radius;
		c.isTrigger = true;
		return go;
	}

	/// <summary>A body that the scripts move themselves, not the physics: kinematic, no gravity.</summary>
	static GameObject Still(GameObject go)
	{
		Rigidbody r = go.Script<Rigidbody>();
		r.isKinematic = true;
		r.useGravity = false;
		return go;
	}

	/// <summary>A saucer: tag Ufo, a kinematic body the scripts move, a sphere trigger.</summary>
	static GameObject Saucer(GameObject go, float radius)
	{
		go.tag = "Ufo";
		Still(go);
		return Trigger(go, radius);
	}

	/// <summary>A saucer's tail, which LookAtConstraint turns toward its target.</summary>
	static GameObject Tail(GameObject saucer)
	{
		return Obj("Ogon", saucer, typeof(LookAtConstraint));
	}

	/// <summary>Copies of the prefab under parent, with its name and scale, made while it is off so
	/// that they wake when first switched on.</summary>
	static GameObject[] Pool(GameObject prefab, int count, GameObject parent)
	{
		GameObject[] pool = new GameObject[count];
		prefab.SetActive(false);
		for (int i = 0; i < count; i++)
		{
			pool[i] = (GameObject)UnityEngine.Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
			pool[i].name = prefab.name;
			pool[i].transform.parent = parent.transform;
			pool[i].transform.localScale = prefab.transform.localScale;
		}
		prefab.SetActive(true);
		return pool;
	}

	/// <summary>A fire button's shots, pocisk1..9 for weapons 1..9.</summary>
	static void Shots(Component button, GameObject[] shots)
	{
		for (int i = 0; i < shots.Length; i++)
			button.GetType().GetField("pocisk" + (i + 1)).SetValue(button, shots[i]);
	}

	static void Particles(Component saucer)
	{
		GameObject particle = Get("partikle");
		foreach (string field in new[] { "partikle1", "partikle2", "partikle3" })
			saucer.GetType().GetField(field).SetValue(saucer, particle);
		Blanks(saucer);
	}

	/// <summary>A body with no world gravity and a solid sphere: a shot (the saucers' triggers
	/// catch it) or a falling pickup (FauxGravityBody pulls it to the planet, the sphere meets the
	/// player's saucer).</summary>
	static GameObject Floating(GameObject go, float radius)
	{
		go.Script<Rigidbody>().useGravity = false;
		go.Script<Collider>().radius = radius;
		return go;
	}

	/// <summary>A shot of two bullets circling the muzzle (pocisk3mm or pocisl3_male); the holder
	/// goes with them (partikle, 2 s).</summary>
	static GameObject Orbiting(string name, Type bullet)
	{
		GameObject holder = Prefab(name, typeof(partikle));
		holder.Script<partikle>().timm = 2;
		for (int i = 0; i < 2; i++)
		{
			GameObject b = Obj(name + "Kula", holder, bullet, typeof(Collider), typeof(TrailRenderer)).At(i == 0 ? 0.15f : -0.15f, 0, 0);
			if (i == 1) b.transform.localRotation = Quaternion.Euler(0, 0, 180);
			b.Script<Collider>().radius = 0.08f;
			b.Script<TrailRenderer>().time = 0.5f;
			if (bullet == typeof(pocisk3mm))
			{
				pocisk3mm p = b.Script<pocisk3mm>();
				p.srodek = holder.transform;
				p.matka = holder;
			}
			else b.Script<pocisl3_male>().srodek = holder.transform;
		}
		return Engine.Prefab(holder);
	}

	/// <summary>Debris of a blast: thrown up once (dodatkowaSila), gone after a second (partikle).</summary>
	static GameObject Particle(string name)
	{
		GameObject go = Prefab(name, typeof(Rigidbody), typeof(dodatkowaSila), typeof(partikle));
		go.Script<Rigidbody>().useGravity = false;
		return go;
	}

	static UILabel Label(string name, GameObject parent)
	{
		return Obj(name, parent, typeof(UILabel)).Script<UILabel>();
	}

	/// <summary>A HUD label that Lebel_script fills with the round's figure its name stands for.</summary>
	static void Counter(string name, GameObject parent)
	{
		Obj(name, parent, typeof(UILabel), typeof(Lebel_script));
	}
}
