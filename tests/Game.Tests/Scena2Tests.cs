using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class Scena2Tests
{
	// The round as the menu starts it: Master's statics loaded and set by the Menu, then
	// BtnPlayGame's Application.LoadLevel("scena2").
	static void StartRound(params object[] saved)
	{
		Play.Start("Menu", saved);
		// The round's own random numbers, whatever the Menu drew before it.
		UnityEngine.Random.seed = 7;
		Engine.LoadScene("scena2");
		Player.Wait(0.1f);
		Assert.Equal("scena2", Application.loadedLevelName);
	}

	/// <summary>The saucers Organizer.LiczbaUfo counts: the big ones (ufo_) and the small ones
	/// (Ufo_male) that are alive.</summary>
	static List<GameObject> CountedSaucers()
	{
		return Engine.SceneObjects.Where(o => o.activeInHierarchy && (o.GetComponent<ufo_>() != null || o.GetComponent<Ufo_male>() != null)).ToList();
	}

	/// <summary>Every counted saucer takes a hit, as a shot gives it.</summary>
	static void HitAll()
	{
		foreach (GameObject saucer in CountedSaucers()) saucer.SendMessage("Dostalem");
		Engine.Step();
	}

	static float Angle(Vector3 v) { return (float)(Math.Atan2(v.y, v.x) * 180 / Math.PI); }

	static float Turn(float from, float to)
	{
		float d = (to - from) % 360;
		return d > 180 ? d - 360 : d < -180 ? d + 360 : d;
	}

	/// <summary>Steers with btnLewo / btnPrawo until the turn still wanted (degrees, + is
	/// anticlockwise) stays under a degree for a third of a second.</summary>
	static void Steer(Func<float> wanted)
	{
		string held = null;
		int steady = 0;
		for (int i = 0; i < 400 && steady < 20; i++)
		{
			Engine.Step();
			float off = wanted();
			string want = Math.Abs(off) < 1 ? null : off > 0 ? "btnLewo" : "btnPrawo";
			steady = want == null ? steady + 1 : 0;
			if (want == held) continue;
			if (held != null) Player.Release(held);
			if (want != null) Player.Press(want);
			held = want;
		}
		if (held != null) Player.Release(held);
	}

	/// <summary>The turn from the muzzle's line to the target, led by its velocity over the
	/// shot's flight, taken anticlockwise (from -3 to 357 degrees): the tests steer left only,
	/// so the barrel keeps the lean it takes to the left.</summary>
	static float TurnLeftTo(GameObject target, Vector3 velocity)
	{
		Transform muzzle = Play.Find("wyrzutania").transform;
		Vector3 now = target.transform.position;
		Vector3 aimAt = now + velocity * (Vector3.Distance(now, muzzle.position) / 3.6f);
		float off = Turn(Angle(muzzle.rotation * new Vector3(1, 0, 0)), Angle(aimAt - muzzle.position));
		return off < -3 ? off + 360 : off;
	}

	/// <summary>Holds btnLewo until the turn still wanted (taken as by TurnLeftTo) is under a
	/// degree, or has just been passed.</summary>
	static void SteerLeft(Func<float> wanted)
	{
		bool held = false;
		for (float last = 360, i = 0; i < 600; i++)
		{
			Engine.Step();
			float off = wanted();
			if (off <= 1 || last < 20 && off > 300) break;
			last = off;
			if (!held) Player.Press("btnLewo");
			held = true;
		}
		if (held) Player.Release("btnLewo");
	}

	/// <summary>Points the muzzle at the target, led by its velocity (smoothed over the frames).</summary>
	static void Aim(GameObject target)
	{
		float time = Time.time;
		Vector3 at = target.transform.position, velocity = Vector3.zero;
		SteerLeft(() =>
		{
			if (!target || !target.activeInHierarchy) return 0;
			if (Time.time > time)
			{
				velocity += ((target.transform.position - at) / (Time.time - time) - velocity) * 0.2f;
				time = Time.time;
				at = target.transform.position;
			}
			return TurnLeftTo(target, velocity);
		});
	}

	/// <summary>Fires btnFire once it has reloaded.</summary>
	static GameObject Fire()
	{
		btnFire button = Play.Find("btnFire").GetComponent<btnFire>();
		for (int i = 0; i < 60 && !button.naldaowany; i++) Engine.Step();
		Player.Press("btnFire");
		GameObject shot = Engine.SceneObjects.LastOrDefault(o => o.name == "Pocisk1(Clone)");
		Player.Release("btnFire");
		return shot;
	}

	/// <summary>Points the muzzle at the middle of the widest gap between the saucers.</summary>
	static void AimAtEmptySky()
	{
		Transform muzzle = Play.Find("wyrzutania").transform;
		List<float> angles = Engine.SceneObjects.Where(o => o.activeInHierarchy && o.tag == "Ufo").Select(o => Angle(o.transform.position - muzzle.position)).OrderBy(a => a).ToList();
		float best = 0, widest = 0;
		for (int i = 0; i < angles.Count; i++)
		{
			float gap = Turn(angles[i], angles[(i + 1) % angles.Count]);
			if (gap < 0) gap += 360;
			if (gap > widest)
			{
				widest = gap;
				best = angles[i] + gap / 2;
			}
		}
		SteerLeft(() =>
		{
			float off = Turn(Angle(muzzle.rotation * new Vector3(1, 0, 0)), best);
			return off < -3 ? off + 360 : off;
		});
	}

	/// <summary>Takes the player's saucer under the object, on the same line from the planet.</summary>
	static void MoveUnder(GameObject thing)
	{
		Transform player = Play.Find("UfoGracz").transform;
		Steer(() => Turn(Angle(player.position), Angle(thing.transform.position)));
	}

	/// <summary>An object of the scene by name, active or not.</summary>
	static GameObject Named(string name) { return Engine.SceneObjects.First(o => o.name == name); }

	/// <summary>Aims and fires btnFire until the target is down; the number of shots.</summary>
	static int ShootDown(GameObject target)
	{
		for (int shots = 1; shots <= 6; shots++)
		{
			Aim(target);
			Fire();
			for (int f = 0; f < 90 && target && target.activeInHierarchy; f++) Engine.Step();
			if (!target || !target.activeInHierarchy) return shots;
		}
		return 0;
	}

	/// <summary>The saucer of that kind the muzzle reaches with the least turn to the left.</summary>
	static GameObject Nearest<T>() where T : Component
	{
		return CountedSaucers().Where(o => o.GetComponent<T>() != null).OrderBy(o => TurnLeftTo(o, Vector3.zero)).First();
	}

	/// <summary>A short turn to the left, so the barrel takes its lean before the aiming; and
	/// the level banner over, while which the saucers are pushed out.</summary>
	static void LeanLeft()
	{
		Player.Press("btnLewo");
		Player.Wait(0.1f);
		Player.Release("btnLewo");
		Player.Wait(2.4f);
	}

	// J11
	[Fact]
	public void WavesComeWithTheLevelsAndBossesFollow()
	{
		StartRound();
		Assert.Equal(1, Organizer.Lewel);
		Assert.True(Organizer.LiczbaUfo >= 12);
		Assert.Equal(Organizer.LiczbaUfo, CountedSaucers().Count);
		Player.Wait(2);
		Assert.Equal("1", Play.Label("levelN"));

		// Cleared: every big saucer splits into seven small ones, and they go too.
		HitAll();
		HitAll();
		Assert.Equal(2, Organizer.Lewel);
		Player.Wait(1);
		Assert.Equal(Organizer.LiczbaUfo, CountedSaucers().Count);
		Assert.True(Organizer.LiczbaUfo >= 12);

		// Within seconds the level's boss or magnet saucer (ufoExtra4) comes too.
		for (int i = 0; i < 40 && Organizer.iloscUfoBoss == 0 && !Engine.SceneObjects.Any(o => o.GetComponent<ufoExtra4>() != null); i++) Player.Wait(0.25f);
		Assert.True(Organizer.iloscUfoBoss > 0 || Engine.SceneObjects.Any(o => o.GetComponent<ufoExtra4>() != null));
		Play.NoErrors();
	}

	// J12
	[Fact]
	public void SteeringTurnsThePlayerAndFiringSendsShotsFromTheMuzzle()
	{
		StartRound("AmmoBron3", 2);
		Transform player = Play.Find("UfoGracz").transform;
		float start = Angle(player.position);
		Input.PressKey("right");
		Player.Wait(0.5f);
		Assert.Equal(1, Organizer.Sterowanie);
		Assert.True(Turn(start, Angle(player.position)) < -10);
		Input.ReleaseKey("right");
		Player.Wait(0.1f);

		start = Angle(player.position);
		Player.Press("btnLewo");
		Player.Wait(0.5f);
		Assert.Equal(-1, Organizer.Sterowanie);
		Assert.True(Turn(start, Angle(player.position)) > 10);
		Player.Release("btnLewo");
		Assert.Equal(0, Organizer.Sterowanie);

		// A finger on btnPrawo (touchMojaObsluga's ray from the GUI camera) steers right.
		Input.SetTouches(new Touch(0, new Vector2(250, 100), TouchPhase.Began, 1));
		Engine.Step();
		Assert.Equal(1, Organizer.Sterowanie);
		Input.SetTouches(new Touch(0, new Vector2(250, 100), TouchPhase.Ended, 1));
		Engine.Step();
		Assert.Equal(0, Organizer.Sterowanie);

		// The first reload ends 0.7 s after the start; a shot leaves the muzzle and flies out.
		Player.Wait(1);
		Vector3 muzzle = Play.Find("wyrzutania").transform.position;
		Player.Press("btnFire");
		Player.Release("btnFire");
		GameObject shot = Play.Find("Pocisk1(Clone)");
		Assert.NotNull(shot);
		Assert.True(Vector3.Distance(shot.transform.position, muzzle) < 0.2f);
		Player.Wait(0.3f);
		Assert.True(shot.transform.position.magnitude > muzzle.magnitude + 0.5f);
		Assert.True(Play.Find("btnFire").GetComponent<btnFire>().preolader.sliderValue > 0);

		// The space key fires while there are diamonds (one as a collected diamond gives).
		Player.Wait(1);
		Organizer.Ammo = 1;
		int shots = Engine.SceneObjects.Count(o => o.name == "Pocisk1(Clone)");
		Player.Key("space");
		Assert.Equal(shots + 1, Engine.SceneObjects.Count(o => o.name == "Pocisk1(Clone)"));

		// btnFire2 draws the weapon bought in the shop, loads for 3 s and fires it for one ammo.
		Player.Wait(4);
		Assert.True(Play.Find("btnFire2").GetComponent<Collider>().enabled);
		Player.Press("btnFire2");
		Assert.Equal(1, Master.AmmoBron3);
		Assert.NotNull(Play.Find("Pocisk3ML(Clone)"));
		Play.NoErrors();
	}

	[Fact]
	public void APressOnBtnFire2WhileItLoadsNeitherFiresNorSpendsAmmo()
	{
		StartRound("AmmoBron1", 3);
		Player.Wait(4);
		Player.Press("btnFire2");
		Assert.Equal(2, Master.AmmoBron1);
		Func<int> shots = () => Engine.SceneObjects.Count(o => o.name.StartsWith("Pocisk") && o.name.EndsWith("(Clone)"));
		int fired = shots();
		Assert.Throws<InvalidOperationException>(() => Player.Press("btnFire2"));
		Assert.Equal(2, Master.AmmoBron1);
		Assert.Equal(fired, shots());
		Play.NoErrors();
	}

	// J13
	[Fact]
	public void AShotDownSaucerIsGoneAndCounted()
	{
		StartRound();
		LeanLeft();
		GameObject target = Nearest<Ufo_male>();
		float counted = Organizer.LiczbaUfo;
		float destroyed = Master.TotDestEnemy;
		Assert.True(ShootDown(target) > 0);
		Player.Wait(0.2f);
		Assert.False(target.activeInHierarchy);
		Assert.True(Organizer.LiczbaUfo <= counted - 1);
		Assert.Equal(Organizer.LiczbaUfo, CountedSaucers().Count);
		Assert.True(Master.TotDestEnemy >= destroyed + 1);
		Play.NoErrors();
	}

	// J14
	[Fact]
	public void AChainOfHitsGivesTheComboAndDiamondsThatThePlayerCollects()
	{
		StartRound();
		LeanLeft();
		GameObject big = Nearest<ufo_>();
		Assert.True(ShootDown(big) > 0);
		Player.Wait(0.1f);
		Assert.Equal(1, Organizer.BezPudla);
		Assert.True(Play.Find("Kropka1").activeSelf);

		// It split into seven small saucers, close together: one shot sets them off in a chain.
		GameObject small = CountedSaucers().Where(o => o.GetComponent<Ufo_male>() != null)
			.GroupBy(o => o.transform.position.ToString()).OrderByDescending(g => g.Count()).First().First();
		Assert.True(ShootDown(small) > 0);
		Player.Wait(1.5f);
		Assert.True(Organizer.ZliczanieTrafien >= 5);
		Assert.Equal(Organizer.ZliczanieTrafien, Master.TheHDwithOneShoot);
		Assert.Equal(Organizer.ZliczanieTrafien.ToString(), Named("combNr").GetComponent<UILabel>().text);
		GameObject diamond = Engine.SceneObjects.First(o => o.name == "Bonus1" && o.activeInHierarchy);

		// The diamond falls to the planet; the player goes to meet it.
		MoveUnder(diamond);
		for (int i = 0; i < 300 && Organizer.Ammo == 0; i++) Engine.Step();
		Assert.True(Organizer.Ammo >= 1);
		for (int i = 0; i < 300 && !Named("lebel2Obj").activeSelf; i++) Engine.Step();
		Engine.Step();
		Assert.Equal(Organizer.Ammo.ToString(), Named("Label2_score").GetComponent<UILabel>().text);
		Play.NoErrors();
	}

	// J15
	[Fact]
	public void ASaucerBlastOnThePlanetCostsALife()
	{
		StartRound();
		int pieces = Engine.SceneObjects.Count(o => o.GetComponent<zWziemi>() != null);
		for (int i = 0; i < 80 && Organizer.Life == 6; i++) Player.Wait(0.25f);
		Assert.True(Organizer.Life < 6);
		Assert.Equal(pieces - (6 - Organizer.Life), Engine.SceneObjects.Count(o => o.GetComponent<zWziemi>() != null));
		Assert.True(Play.Find("Zaslepka") != null);
		Play.NoErrors();
	}

	// J16
	[Fact]
	public void PauseStopsTimeAndResetEndsTheRound()
	{
		StartRound();
		Player.Wait(1);
		Player.Click("btnPauza");
		Assert.Equal(0, Time.timeScale);
		float played = Play.Find("Organizer").GetComponent<Organizer>().PlayTime;
		Player.Wait(2);
		Assert.Equal(played, Play.Find("Organizer").GetComponent<Organizer>().PlayTime);
		Player.Click("btnPauza");
		Assert.Equal(1, Time.timeScale);
		// The reset button slides back out of sight once.
		Player.Wait(2);
		Assert.Equal(175, Play.Find("resteBtn").transform.localPosition.x);

		Player.Click("btnPauza");
		Player.Click("resteBtn");
		Assert.Equal(1, Time.timeScale);
		Player.Wait(1.5f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(3, Master.PodStrona);
		Play.NoErrors();
	}

	[Fact]
	public void ExitReturnsToTheMenuAndTheBackKeyEndsTheRound()
	{
		StartRound();
		Player.Wait(1);
		// The first tap only pauses; the second leaves.
		Player.Click("btnnExit");
		Player.Wait(1.2f);
		Assert.Equal("scena2", Application.loadedLevelName);
		Player.Click("btnnExit");
		Player.Wait(1.2f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Master.PodStrona);

		StartRound();
		Player.Wait(1);
		Input.PressKey("escape");
		Player.Wait(0.1f);
		Input.ReleaseKey("escape");
		Assert.Equal(0, Organizer.Life);
		Player.Wait(1.5f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(3, Master.PodStrona);
	}

	// J17
	[Fact]
	public void AtNoLivesTheRoundSavesItsFiguresAndShowsTheResults()
	{
		StartRound("AmmoBron2", 3);
		Fire();
		for (int i = 0; i < 120 && Application.loadedLevelName == "scena2"; i++) Player.Wait(0.25f);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(3, Master.PodStrona);
		Assert.Equal(Organizer.wynik, Master.Wynik);
		Assert.Equal(Organizer.Lewel, Master.LastLewelAchive);
		Assert.Equal(100 - Organizer.pudla / Organizer.OddanyStrzal * 100, Master.LastAccuracy);
		Assert.True(Play.Find("MenuEnd").activeSelf);

		float destroyed = Master.TotDestEnemy;
		Assert.True(destroyed > 0);
		Play.Restart("Menu");
		Assert.Equal(destroyed, Master.TotDestEnemy);
		Assert.Equal(3, Master.AmmoBron2);
		Assert.True(Master.TheHDLewel >= 1);
		Assert.True(Master.PlayTime > 0);
	}

	// J6
	[Fact]
	public void ReachingLevelFiveWinsAnAchievementThatIsSaved()
	{
		StartRound();
		for (int i = 0; i < 20 && Organizer.Lewel < 5; i++) HitAll();
		Player.Wait(0.1f);
		Assert.True(Master.Achiv1);
		Assert.True(Play.Find("AchivObj").activeSelf);
		Assert.Equal(Master.Achiv1T, Play.Label("AchivTytul"));

		Play.Restart("Menu");
		Assert.True(Master.Achiv1);
		Assert.False(Master.Achiv2);
	}

	[Fact]
	public void ThirtyLaunchesShowTheirTitleForThreeSeconds()
	{
		StartRound("zliczanieOdpalen", 30);
		Assert.Equal(Master.Achiv3T, Play.Label("AchivTytul"));
		Player.Wait(3.5f);
		Assert.False(Named("AchivObj").activeSelf);
	}

	// The zoom-outs that Bonus3 and Bonus2 ask for wear off one a second.
	[Fact]
	public void TheZoomOutCountsFallOnceASecond()
	{
		StartRound();
		GameObject organizer = Play.Find("Organizer");
		foreach (string zoom in new[] { "Oddalanie", "Oddalanie2", "Oddalanie2", "Oddalanie2" }) organizer.SendMessage(zoom);
		Player.Wait(1.5f);
		Assert.Equal(2, organizer.GetComponent<Organizer>().blokada2);
	}

	[Fact]
	public void AMissClearsTheStreak()
	{
		StartRound();
		LeanLeft();
		Assert.True(ShootDown(Nearest<Ufo_male>()) > 0);
		Player.Wait(0.2f);
		Assert.True(Play.Find("Kropka1").activeSelf);

		// A shot into the empty sky is lost after 4 s.
		AimAtEmptySky();
		GameObject shot = Fire();
		Player.Wait(3.9f);
		Assert.Equal(1, Organizer.BezPudla);
		Player.Wait(0.2f);
		Assert.False(shot);
		Assert.Equal(0, Organizer.BezPudla);
		Assert.Equal(1, Organizer.pudla);
		Player.Wait(1);
		Assert.Null(Play.Find("Kropka1"));
	}

	[Fact]
	public void FiveHitsInARowGiveASpecialShot()
	{
		StartRound();
		Player.Wait(1);
		// Each saucer a shot hits raises BezPudla by one (as the J13 and J14 tests see).
		Organizer.BezPudla = 5;
		Player.Wait(0.3f);
		Assert.True(Play.Find("Kropka5").activeSelf);
		Assert.True(Play.Find("Kropka5e").activeSelf);
		Assert.Equal(1, Organizer.Wystrzal);

		Fire();
		Assert.NotNull(Play.Find("Pocisk2"));
		Assert.Equal(0, Organizer.Wystrzal);
		Play.NoErrors();
	}

	[Fact]
	public void ArmourKeepsTheLife()
	{
		StartRound();
		// Two bonus saucers down in one second drop the armour where the last blast was: here
		// right above the player.
		Organizer.BoomPozycja = Play.Find("UfoGracz").transform.position * 2;
		Organizer.trafioneBonusowe = 2;
		Player.Wait(2.5f);
		Assert.True(Organizer.zbroja);
		Assert.True(Play.Find("srodek").activeSelf);

		// Saucers crash on the planet while the armour is on.
		for (int i = 0; i < 60 && Organizer.pudla == 0; i++) Player.Wait(0.25f);
		Assert.True(Organizer.pudla > 0);
		Assert.True(Organizer.zbroja);
		Player.Wait(1);
		Assert.Equal(6, Organizer.Life);
		Assert.Equal(12, Engine.SceneObjects.Count(o => o.GetComponent<zWziemi>() != null));

		// 15 s after the pickup the armour folds in.
		for (int i = 0; i < 80 && Organizer.zbroja; i++) Player.Wait(0.25f);
		Assert.False(Organizer.zbroja);
		Assert.Equal(15, Organizer.czasPancerza);
		Player.Wait(0.6f);
		Assert.False(Named("srodek").activeSelf);
	}

	[Fact]
	public void ASaucerIsCountedOnceWhenItCrashes()
	{
		StartRound();
		Player.Wait(1);
		GameObject small = CountedSaucers().First(o => o.GetComponent<Ufo_male>() != null);
		float counted = Organizer.LiczbaUfo;
		float destroyed = Master.TotDestEnemy;
		small.transform.position = small.transform.position.normalized * 1.2f;
		Player.Wait(1);
		Assert.False(small.activeSelf);
		Assert.Equal(counted - 1, Organizer.LiczbaUfo);
		Assert.Equal(destroyed + 1, Master.TotDestEnemy);
	}

	[Fact]
	public void AWaveStartsOnlyBelowTwelveSaucers()
	{
		StartRound();
		List<GameObject> saucers = CountedSaucers();
		while (Organizer.LiczbaUfo > 12) saucers.First(o => o.activeInHierarchy && o.GetComponent<Ufo_male>() != null).SendMessage("Dostalem");
		Assert.Equal(12, Organizer.LiczbaUfo);
		Engine.Step();
		Assert.Equal(1, Organizer.Lewel);
		CountedSaucers().First(o => o.GetComponent<Ufo_male>() != null).SendMessage("Dostalem");
		Engine.Step();
		Assert.Equal(2, Organizer.Lewel);
	}

	[Fact]
	public void ASkyClearedAgainAtOnceWaitsForTheWavesTenthOfASecond()
	{
		StartRound();
		for (int i = 0; i < 4; i++) HitAll();
		Assert.Equal(2, Organizer.Lewel);
		Player.Wait(0.1f);
		Assert.Equal(3, Organizer.Lewel);
	}

	[Fact]
	public void AnExtraSaucerOnThePlanetLeavesTheBossCount()
	{
		// The extra saucers (ufoExtra1, ufoExtra4 and the ufoExtra2 it leaves) crash on the planet;
		// Organizer.iloscUfoBoss counts only the bosses.
		StartRound();
		Organizer organizer = Play.Find("Organizer").GetComponent<Organizer>();
		foreach (GameObject prefab in new[] { organizer.ufoExtra, organizer.ufoExtra4, organizer.ufoExtra4.GetComponent<ufoExtra4>().obiekt })
		{
			GameObject extra = (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(0, 1.5f, 0), Quaternion.identity);
			Player.Wait(1);
			extra.transform.position = new Vector3(0, 0.8f, 0);
			Player.Wait(0.5f);
			Assert.False(extra);
		}
		Assert.Equal(Engine.SceneObjects.Count(o => o.GetComponent<UfoBoss>() != null || o.GetComponent<ufoBoss2>() != null), Organizer.iloscUfoBoss);
	}

	// J18: the two-player game's diamonds, each pulled to its player's planet.
	[Fact]
	public void PlayerTwosDiamondFallsToTheRightPlanet()
	{
		Play.Start("scena3");
		Player.Wait(0.1f);
		Play.Find("OrganizerM2").GetComponent<OrganizerM2>().SpawnBonus1(new Vector3(0.4f, 0, 0));
		GameObject diamond = Play.Find("Bonus1R");
		Player.Wait(0.5f);
		Assert.True(diamond.transform.position.x > 0.6f);
	}
}
