/*
 * Plays the two-player scene scena3. Player 1 fires with btnFireMultiplayer from dzialko1wyrzutnia
 * and player 2 fires with btnFireMultiplayer2. Each player's hits are counted in the static
 * OrganizerM1.Ammo or OrganizerM2.Ammo. The Organizer's clock czas starts at 100 and only counts
 * once either player has fired. When it runs out, the player ahead wins: Organizer3.Koniec turns
 * true and WinLeb1 or WinLeb2 appears, while a tie at zero waits for a hit. Shots may miss, so the
 * tests fire again and again up to a bound.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Scena3Tests
{
	/// <summary>
	/// Looked up again on each call rather than kept.
	/// </summary>
	static Organizer3 Match() { return Play.Find("Organizer").GetComponent<Organizer3>(); }

	static void RunOutTheClock()
	{
		while (Match().czas > 0) Player.Wait(1);
		Player.Wait(0.1f);
	}

	[Fact]
	public void TwoPlayerMatchCreditsTheShooterAndShowsTheWinnerAtTheEnd()
	{
		Play.Start("scena3");
		Player.Click("btnFireMultiplayer");
		Player.Wait(1);
		Assert.Contains(Engine.SceneObjects, o => o.name == "ufo_male");

		// Fires at most 30 shots, 1.1 seconds apart, and stops as soon as player 1 has a hit
		// counted.
		for (int i = 0; i < 30 && OrganizerM1.Ammo == 0; i++)
		{
			Player.Wait(1.1f);
			Player.Click("btnFireMultiplayer");
		}
		Player.Wait(3);
		Assert.True(OrganizerM1.Ammo > 0);
		Assert.Equal(0, OrganizerM2.Ammo);
		Assert.Equal(OrganizerM1.Ammo.ToString(), Play.Label("pukntyG1"));

		RunOutTheClock();
		Assert.True(Organizer3.Koniec);
		Assert.NotNull(Play.Find("WinLeb1"));
		Assert.Null(Play.Find("WinLeb2"));
		Play.NoErrors();
	}

	[Fact]
	public void TheClockWaitsForTheFirstFireOfEitherPlayer()
	{
		Play.Start("scena3");
		Player.Wait(3);
		// Three seconds without a fire leave the clock at 100 with its label czass hidden, while
		// the napisP2 prompt shows.
		Assert.Equal(100, Match().czas);
		Assert.Null(Play.Find("czass"));
		Assert.NotNull(Play.Find("napisP2"));
		Assert.True(Organizer3.LiczbaUfo > 0);

		Player.Click("btnFireMultiplayer2");
		Assert.NotNull(Play.Find("PociskM2(Clone)"));
		Assert.Null(Play.Find("PociskM1(Clone)"));
		Player.Wait(3.5f);
		// Starting from 100, the 3.5 seconds after the first fire leave 97 on the clock and on its
		// label.
		Assert.Equal(97, Match().czas);
		Assert.Equal("97", Play.Label("czass"));
		Assert.Null(Play.Find("napisP2"));
		Play.NoErrors();
	}

	[Fact]
	public void HitsOfOnePlayerCreditOnlyThatPlayer()
	{
		Play.Start("scena3");
		for (int i = 0; i < 30 && OrganizerM2.Ammo == 0; i++)
		{
			Player.Click("btnFireMultiplayer2");
			Player.Wait(1.1f);
		}
		Player.Wait(3);
		Assert.True(OrganizerM2.Ammo > 0);
		Assert.Equal(OrganizerM2.Ammo.ToString(), Play.Label("pukntyGracz2"));
		Assert.Equal(0, OrganizerM1.Ammo);
		Assert.Equal("0", Play.Label("pukntyG1"));
		// Player 1's ZliczaneStrzaly counts also sum to 0.
		Assert.Equal(0, OrganizerM1.ZliczaneStrzaly.Sum());
		Play.NoErrors();
	}

	[Fact]
	public void ADrawAtZeroWaitsUntilTheScoresDiffer()
	{
		Play.Start("scena3");
		// One shot only splits a saucer, which earns no diamonds.
		Player.Click("btnFireMultiplayer");
		RunOutTheClock();
		Player.Wait(2);
		Assert.Equal(0, OrganizerM1.Ammo);
		Assert.Equal(0, OrganizerM2.Ammo);
		Assert.False(Organizer3.Koniec);
		Assert.Null(Play.Find("czass"));
		Assert.Null(Play.Find("WinLeb1"));
		Assert.Null(Play.Find("WinLeb2"));

		for (int i = 0; i < 30 && OrganizerM2.Ammo == 0; i++)
		{
			Player.Click("btnFireMultiplayer2");
			Player.Wait(1.1f);
		}
		Player.Wait(0.1f);
		Assert.True(Organizer3.Koniec);
		Assert.NotNull(Play.Find("WinLeb2"));
		Assert.Null(Play.Find("WinLeb1"));
		Play.NoErrors();
	}

	// A player who fires when the cannon points at a saucer.
	static bool Aimed(string launcher)
	{
		Transform start = Play.Find(launcher).transform;
		RaycastHit hit;
		// Casts from the launcher along its rotated local x axis, up to 2.5 units, against every
		// layer (mask -1).
		if (!Physics.Raycast(new Ray(start.position, start.rotation * new Vector3(1, 0, 0)), out hit, 2.5f, -1)) return false;
		return hit.collider.gameObject.name == "Ufo" || hit.collider.gameObject.name == "ufo_male";
	}

	[Fact]
	public void FiveHitsInARowGiveTheNextShotTheSpecialOne()
	{
		Play.Start("scena3");
		btnFireMultiplayer button = Play.Find("btnFireMultiplayer").GetComponent<btnFireMultiplayer>();
		// Runs at most 3600 steps of 1/60 s, one simulated minute. Player 1 fires only when
		// button.a is false and the cannon is aimed, and the loop stops once Wystrzal becomes 1.
		for (int frame = 0; frame < 60 * 60 && OrganizerM1.Wystrzal == 0; frame++)
		{
			if (!button.a && Aimed("dzialko1wyrzutnia")) Player.Click("btnFireMultiplayer");
			else Player.Wait(1 / 60f);
		}
		Assert.Equal(1, OrganizerM1.Wystrzal);
		Player.Wait(0.5f);
		Assert.NotNull(Play.Find("KropkaM1_4"));
		Assert.NotNull(Play.Find("KropkaAmmo1M1"));

		Player.Wait(1);
		Player.Click("btnFireMultiplayer");
		// The next shot is Pocisk3ML instead of PociskM1, and Wystrzal goes back to 0.
		Assert.NotNull(Play.Find("Pocisk3ML(Clone)"));
		Assert.Null(Play.Find("PociskM1(Clone)"));
		Assert.Equal(0, OrganizerM1.Wystrzal);
		Play.NoErrors();
	}

	[Fact]
	public void AShotsTrailShortensOnceATenthOfASecond()
	{
		Play.Start("scena3");
		Player.Click("btnFireMultiplayer");
		TrailRenderer trail = Play.Find("PociskM1(Clone)").GetComponent<TrailRenderer>();
		Player.Wait(0.25f);
		// After 0.25 s, the trail's time must lie in the band from 0.0165 to 0.0185.
		Assert.InRange(trail.time, 0.0165f, 0.0185f);
		Play.NoErrors();
	}

	[Fact]
	public void EscapeReturnsToTheMenu()
	{
		Play.Start("scena3");
		Player.Click("btnFireMultiplayer");
		Player.Wait(2);
		Player.Key("escape");
		Player.Wait(1.1f);
		Assert.Equal("Menu", Application.loadedLevelName);
		// Master is found in the menu after leaving the match.
		Assert.NotNull(Play.Find("Master"));
		Play.NoErrors();
	}
}
