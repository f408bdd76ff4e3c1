/*
 * Checks the results page End, which the Menu shows on page 3. RoundEnds fills Master's round
 * figures by hand, loads the Menu and reads End after eleven simulated seconds. The tests then
 * compare End's labels with Master and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class ResultsTests
{
	// The Menu as Organizer loads it at the end of a round: page 3 with the round's figures.
	static End RoundEnds(float diamonds)
	{
		Player.Wait(0.5f);
		Master.PodStrona = 3;
		Master.Wynik = diamonds;
		Master.LastAccuracy = 50;
		Master.LastLewelAchive = 4;
		Master.ComboZliczanieTraf = 3;
		Application.LoadLevel("Menu");
		Player.Wait(11);
		return Play.Find("MenuEnd").GetComponent<End>();
	}

	// 120 diamonds + ceil((4 * 5 + 1) * 1.5) for accuracy + 3 * 10 for the combo + 4 * 10 for the level.
	const float Score = 120 + 32 + 30 + 40;

	[Fact]
	public void ResultsCountTheDiamondsIntoTheMoneyAndSaveABetterScore()
	{
		Play.Start("Menu", "czyPierwszyraz", 1, "Kasa", 500, "BestScore", 100);
		End end = RoundEnds(120);
		// The money after the round is the 500 saved plus 120 diamonds, which gives 620.
		Assert.Equal(620, Master.Kasa);
		Assert.Equal("620", end.diamentyUI.text);
		Assert.Equal("120", end.DiamentyUL.text);
		Assert.Equal("50%", end.AccurancyUI.text);
		// An accuracy of 50 percent fills the slider halfway, to 0.5.
		Assert.Equal(0.5f, end.uiSliderAccu.sliderValue, 3);
		Assert.Equal("3", end.HighestComboUI.text);
		Assert.Equal("4", end.lewelNULebel.text);
		Assert.Equal(Score.ToString(), end.scoreUI.text);
		Assert.Equal(Score, Master.BestScore);
		Assert.Equal(Score, PlayerPrefs.GetFloat("BestScore"));
		Assert.True(end.NewRecord2.activeSelf);

		Player.Click("btn_dalej");
		Player.Wait(1.5f);
		Assert.Equal(2, Master.PodStrona);
		Assert.True(Play.Find("MenuGameStore").activeSelf);
		Assert.False(end.gameObject.activeSelf);
		// After btn_dalej, the money of 620 is also in PlayerPrefs.
		Assert.Equal(620, PlayerPrefs.GetFloat("Kasa"));
		Play.NoErrors();
	}

	[Fact]
	public void AScoreEqualToTheBestIsNoRecord()
	{
		// The best score is set to exactly Score, so the round only ties it: the best stays and no
		// record badge shows.
		Play.Start("Menu", "czyPierwszyraz", 1, "BestScore", Score);
		End end = RoundEnds(120);
		Assert.Equal(Score.ToString(), end.scoreUI.text);
		Assert.Equal(Score, Master.BestScore);
		Assert.False(end.NewRecord2.activeSelf);
		Play.NoErrors();
	}

	[Fact]
	public void TheRatingPromptComesOnce()
	{
		Play.Start("Menu", "czyPierwszyraz", 1);
		RoundEnds(120);
		// Records containing "review prompt" are counted after each round: there is one in the
		// first run and none after the restart.
		Assert.Single(Engine.TakeRecords().FindAll(r => r.Contains("review prompt")));
		Play.Restart("Menu");
		RoundEnds(120);
		Assert.Empty(Engine.TakeRecords().FindAll(r => r.Contains("review prompt")));
		Play.NoErrors();
	}
}
