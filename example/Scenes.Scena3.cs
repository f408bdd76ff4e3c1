// The scene "scena3", the two-player match: Organizer3 on the object "Organizer", OrganizerM1 and
// OrganizerM2 with their tagged diamond pools, the two planets with their players and cannons, the
// fire buttons, the shots, saucers and blasts they copy, the clock, the score labels and the panels.
// Layout: the UI root maps 640 UI units onto 2 world units (the saucers' hit band is world y -1.2 to
// 1.2 and they wrap at UI y +-400); the saucers come in at the centre; player 1's planet stands on
// the left, player 2's on the right, turned half round so that both cannons face the centre.
using System;
using UnityEngine;

public static partial class Scenes
{
	static partial void Scena3() { Scena3Scene.Build(); }

	/// <summary>The parts of "scena3", kept apart from the other scenes' helpers.</summary>
	static class Scena3Scene
	{
		const float UiScale = 2f / 640;

		public static void Build()
		{
			Obj("AudioSource1", null, typeof(AudioSource));
			Obj("AudioSource2", null, typeof(AudioSource));
			GameObject ui = Obj("UI Root", null);
			ui.transform.localScale = new Vector3(UiScale, UiScale, UiScale);
			GameObject panel = Child("PanelCenter", ui);

			GameObject planet1 = Planet("Planeta1", -1.7f, 0);
			GameObject planet2 = Planet("Planeta2", 1.7f, 180);
			GameObject player1 = PlayerOnPlanet("Kont1", planet1, "reka1K1", "reka2K1");
			PlayerOnPlanet("Kont2", planet2, "reka1K2", "reka2K2");
			KontrolerAnimacjiL animation = player1.AddComponent<KontrolerAnimacjiL>();
			GameObject body = Child("KontKont", player1);
			animation.KontKont = body;
			animation.LufaPivot1 = Child("LufaPivot1", body).At(0.032f, 0, 0);
			animation.GlowaHolder = Child("GlowaHolder", body).At(0.05f, 0, 0);
			animation.TwarzHolder = Child("TwarzHolder", animation.GlowaHolder);
			animation.OczyHolder = Child("OczyHolder", animation.TwarzHolder);
			animation.fire = Child("fire", animation.LufaPivot1);
			animation.czolki = Child("czolki", animation.GlowaHolder);
			animation.trans = player1.transform;
			Blanks(animation);

			// The saucers and their blasts; each blast credits the player whose shot or blast began it.
			GameObject particles = Prefab("Partikle", typeof(partikle));
			GameObject boom1 = Boom("BoomM1", "Boom1", typeof(BoomM1));
			GameObject boom2 = Boom("BoomM2", "Boom2", typeof(BoomM2));
			GameObject small = Saucer("UfoMale", 12, typeof(Ufo_maleM2), typeof(ufo_dodatkowyM2));
			small.Script<ufo_dodatkowyM2>().enabled = false;
			Ufo_maleM2 smallScript = small.Script<Ufo_maleM2>();
			smallScript.kamyk1 = Child("kamykM1", small).Hidden();
			smallScript.kamyk2 = Child("kamykM2", small).Hidden();
			smallScript.kamyk3 = Child("kamykM3", small).Hidden();
			smallScript.particle = particles;
			smallScript.Boom = boom1;
			smallScript.Boom2 = boom2;
			Engine.Prefab(small);
			GameObject big = Saucer("UfoDuze", 0.5f, typeof(ufo_m));
			ufo_m bigScript = big.Script<ufo_m>();
			bigScript.UfoMale = small;
			bigScript.kamyk1 = Child("kamyk1", big).Hidden();
			bigScript.kamyk2 = Child("kamyk2", big).Hidden();
			bigScript.kamyk3 = Child("kamyk3", big).Hidden();
			bigScript.partikle1 = particles;
			bigScript.partikle2 = particles;
			bigScript.audioUfoCrash = new AudioClip { name = "audioUfoCrash" };
			bigScript.audioUfoCrash2 = new AudioClip { name = "audioUfoCrash2" };
			Engine.Prefab(big);

			// The players' cannons and fire buttons, each with its plain shot and its two special shots.
			btnFireMultiplayer fire1 = Child("btnFireMultiplayer", ui, typeof(btnFireMultiplayer)).At(-260, -280, 0).Script<btnFireMultiplayer>();
			fire1.dzialko = Cannon("dzialko1", planet1);
			fire1.wyrzutnia = Get("dzialko1wyrzutnia").transform;
			fire1.pocisk1 = Shot("PociskM1", "Pocisk1");
			fire1.pocisk2 = Ring("Pocisk3ML", planet1, 3);
			fire1.pocisk3 = Ring("Pocisk3ML", planet1, 6);
			btnFireMultiplayer2 fire2 = Child("btnFireMultiplayer2", ui, typeof(btnFireMultiplayer2)).At(260, 280, 0).Script<btnFireMultiplayer2>();
			fire2.dzialko = Cannon("dzialko2", planet2);
			fire2.wyrzutnia = Get("dzialko2wyrzutnia").transform;
			fire2.pocisk1 = Shot("PociskM2", "Pocisk2");
			fire2.pocisk2 = Ring("Pocisk3MR", planet2, 3);
			fire2.pocisk3 = Ring("Pocisk3MR", planet2, 6);

			// The organizers: the match's, then one per player with its streak dots and diamond pool.
			GameObject organizer = Obj("Organizer", null, typeof(Organizer3), typeof(AudioSource));
			Organizer3 o = organizer.Script<Organizer3>();
			o.UfoDuze = big;
			o.UfoMale = small;
			o.Spawner1 = Child("Spawner1", panel);
			o.Spawner2 = Child("Spawner2", panel);
			o.PanelCenter = panel.transform;
			GameObject clock = Child("czass", ui, typeof(UILabel), typeof(czass)).At(0, 290, 0);
			clock.Script<czass>().Org = o;
			o.czasLebel = clock;
			o.napisP1 = Label("napisP1", ui, "Press fire to start").At(-260, -200, 0);
			o.napisP2 = Label("napisP2", ui, "Press fire to start").At(260, 200, 0);
			o.napisP2.transform.localEulerAngles = new Vector3(0, 0, 180);
			o.ExitLebel = Label("ExitLebel", ui, "Press the circle to leave").At(0, -60, 0);
			o.KolkoKontener = Child("KolkoKontener", ui);
			o.KolkoKontener.transform.localScale = new Vector3(182, 182, 1);
			o.KolkoCzarne = Child("KolkoCzarne", ui);
			o.Planeta1 = planet1;
			o.Planeta2 = planet2;
			o.BtnL = fire1.gameObject;
			o.BtnR = fire2.gameObject;
			o.reka1K1 = Get("reka1K1");
			o.reka2K1 = Get("reka2K1");
			o.reka1K2 = Get("reka1K2");
			o.reka2K2 = Get("reka2K2");
			o.Kont1 = player1;
			o.Kont2 = Get("Kont2");
			o.WinLeb1 = Label("WinLeb1", ui, "Player 1 wins!").At(-200, 0, 0);
			o.WinLeb2 = Label("WinLeb2", ui, "Player 2 wins!").At(200, 0, 0);
			o.ReplayLeb = Label("ReplayLeb", ui, "Press the circle to play again").At(0, -60, 0);
			o.Menu = Child("Zaslona", ui);
			o.maska = Child("maska", o.Menu);
			o.audioS = Obj("audioS", null, typeof(AudioSource));
			Blanks(o);
			btnnExit exit = Child("btnnExit", ui, typeof(btnnExit)).Script<btnnExit>();
			exit.Kolko = o.KolkoKontener;
			exit.Menu = o.Menu;
			exit.maska = o.maska;
			Label("pukntyG1", ui, "0").AddComponent<MultiplayerLebel>();
			Label("pukntyGracz2", ui, "0").AddComponent<MultiplayerLebel>();
			Score(Obj("OrganizerM1", null, typeof(OrganizerM1)).Script<OrganizerM1>(), ui, "M1");
			Score(Obj("OrganizerM2", null, typeof(OrganizerM2)).Script<OrganizerM2>(), ui, "M2");

			// The diamond pools the organizers find by tag: 20 of each size for each player, each falling
			// to its player's planet.
			Diamonds("Bonus1M1", "BLewy", planet1, planet2);
			Diamonds("Bonus2M1", "BLewy2", planet1, planet2);
			Diamonds("Bonus3M1", "BLewy3", planet1, planet2);
			Diamonds("Bonus1M2", "BPrawy", planet1, planet2);
			Diamonds("Bonus2M2", "BPrawy2", planet1, planet2);
			Diamonds("Bonus3M2", "BPrawy3", planet1, planet2);
		}

		/// <summary>A planet: its pull on the diamonds reaches past the centre of the screen; shots count
		/// it as a hit.</summary>
		static GameObject Planet(string name, float x, float turn)
		{
			GameObject planet = Obj(name, null, typeof(Collider), typeof(FauxGravityAttractor1)).At(x, 0, 0);
			planet.tag = "Planeta";
			planet.transform.localScale = new Vector3(1.6f, 1.6f, 1);
			planet.transform.localEulerAngles = new Vector3(0, 0, turn);
			planet.Script<Collider>().radius = 0.2f;
			return planet;
		}

		/// <summary>A player sitting on the planet: the diamonds that fall onto it are that player's.</summary>
		static GameObject PlayerOnPlanet(string name, GameObject planet, string hand1, string hand2)
		{
			GameObject player = Child(name, planet, typeof(Collider));
			player.tag = "Player";
			player.Script<Collider>().radius = 0.26f;
			Child(hand1, player);
			Child(hand2, player);
			return player;
		}

		/// <summary>A cannon swinging round its planet; its launcher points away from the planet.</summary>
		static dzialko1Skrypt Cannon(string name, GameObject planet)
		{
			GameObject cannon = Child(name, planet).At(0.3f, 0, 0);
			Child(name + "lufa", cannon).transform.localEulerAngles = new Vector3(0, 0, 90);
			Child(name + "wyrzutnia", cannon).At(0.05f, 0, 0);
			dzialko1Skrypt script = cannon.AddComponent<dzialko1Skrypt>();
			script.mojaPlanetka = planet.transform;
			script.dzialko = Get(name + "lufa").transform;
			return script;
		}

		/// <summary>A player's plain shot, tagged with the player's number for the saucers.</summary>
		static GameObject Shot(string name, string tag)
		{
			GameObject shot = Prefab(name, typeof(Rigidbody), typeof(Collider), typeof(TrailRenderer), typeof(pociskm1));
			shot.tag = tag;
			shot.transform.localScale = new Vector3(0.06f, 0.06f, 0.06f);
			shot.Script<Rigidbody>().useGravity = false;
			shot.Script<TrailRenderer>().time = 0.02f;
			shot.Script<pociskm1>().boom = new AudioClip { name = "boom" };
			return shot;
		}

		/// <summary>A special shot: bullets circling the player's planet and spiralling out; the name
		/// tells the saucers whose it is.</summary>
		static GameObject Ring(string name, GameObject planet, int bullets)
		{
			GameObject ring = Prefab(name, typeof(partikle));
			ring.Script<partikle>().timm = 2.5f;
			for (int i = 0; i < bullets; i++)
			{
				GameObject bullet = Child("pocisk3mm", ring, typeof(Collider), typeof(TrailRenderer), typeof(pocisk3mm)).At(0, (i - (bullets - 1) / 2f) * 0.08f, 0);
				bullet.transform.localScale = new Vector3(0.06f, 0.06f, 0.06f);
				bullet.Script<Collider>().isTrigger = true;
				bullet.Script<TrailRenderer>().time = 0.3f;
				pocisk3mm script = bullet.Script<pocisk3mm>();
				script.srodek = planet.transform;
				script.matka = ring;
			}
			return Engine.Prefab(ring);
		}

		/// <summary>A saucer prefab: a trigger sphere of that radius in UI units, moved by its script.</summary>
		static GameObject Saucer(string name, float radius, params Type[] scripts)
		{
			GameObject saucer = Trigger(Still(Prefab(name, typeof(Rigidbody), typeof(Collider))), radius);
			foreach (Type t in scripts) saucer.AddComponent(t);
			return saucer;
		}

		/// <summary>A blast that grows over the saucers near it.</summary>
		static GameObject Boom(string name, string tag, Type script)
		{
			GameObject boom = Prefab(name, typeof(Collider), script);
			boom.tag = tag;
			boom.Script<Collider>().isTrigger = true;
			return boom;
		}

		/// <summary>An object at its parent's place, in its parent's units: no shift, unit scale, no turn.</summary>
		static GameObject Child(string name, GameObject parent, params Type[] components)
		{
			GameObject go = Obj(name, parent, components);
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
			go.transform.localRotation = Quaternion.identity;
			return go;
		}

		static GameObject Label(string name, GameObject parent, string text)
		{
			GameObject label = Child(name, parent, typeof(UILabel));
			label.Script<UILabel>().text = text;
			return label;
		}

		/// <summary>A player's organizer: the sounds, the nine streak dots and the special-shot marks.</summary>
		static void Score(MonoBehaviour organizer, GameObject ui, string player)
		{
			dynamic o = organizer;
			o.AudioSource1 = Get("AudioSource1");
			o.AudioSource2 = Get("AudioSource2");
			GameObject circle = Child("Okrag20" + player, ui);
			o.Okrag20 = circle.transform;
			GameObject[] dots = new GameObject[9];
			for (int i = 0; i < 9; i++) dots[i] = Child("Kropka" + player + "_" + i, circle, typeof(UISprite)).Hidden();
			o.Kropki = dots;
			o.KropkaDzialko = Child("KropkaDzialko" + player, circle).Hidden();
			o.KropkaAmmo1 = Child("KropkaAmmo1" + player, circle).Hidden();
			o.KropkaAmmo2 = Child("KropkaAmmo2" + player, circle).Hidden();
			o.KropkaBoom = Prefab("KropkaBoom" + player, typeof(kropkaBoom));
			Blanks(organizer);
		}

		/// <summary>A pool of 20 diamonds of one size for one player, given both planets: the body takes
		/// its player's planet by the name the diamond gets (L or R).</summary>
		static void Diamonds(string name, string tag, GameObject left, GameObject right)
		{
			for (int i = 0; i < 20; i++)
			{
				GameObject diamond = Obj(name, null, typeof(Rigidbody), typeof(Collider), typeof(Bonus1M1), typeof(FauxGravityBody1)).At(0, -3, 0);
				diamond.tag = tag;
				diamond.transform.localScale = new Vector3(0.08f, 0.08f, 0.08f);
				Bonus1M1 bonus = diamond.Script<Bonus1M1>();
				bonus.AudioClip2 = new AudioClip { name = "AudioClip2" };
				bonus.AudioClip3 = new AudioClip { name = "AudioClip3" };
				FauxGravityBody1 body = diamond.Script<FauxGravityBody1>();
				body.planetaLewa = left;
				body.planetaPrawa = right;
			}
		}
	}
}
