/*
 * Pushes locally held achievement flags to Game Center. Start waits 1.8 seconds and then, if Game
 * Center reports itself available, sends each of the ten Master.AchivN flags that is true with a
 * progress of 100. OnClick does the same on demand: it first requests local-player authentication
 * when Game Center is not available, and afterwards opens the achievements screen. Flags that are
 * false are skipped rather than reported as zero.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

[Serializable]
public class AchivmentBtnn : MonoBehaviour
{

	public AchivmentBtnn()
	{
	}
	public virtual IEnumerator Start()
	{
		// This runs once, 1.8 seconds after the object starts. If Game Center is still unavailable
		// at that moment, Start does not retry, and reporting then only happens through OnClick.
		yield return new WaitForSeconds(1.8f);
		if (GameCenterBinding.isGameCenterAvailable())
		{
			if (Master.Achiv1)
			{
				GameCenterBinding.reportAchievement("Achiv1", 100);
			}
			if (Master.Achiv2)
			{
				GameCenterBinding.reportAchievement("Achiv2", 100);
			}
			if (Master.Achiv3)
			{
				GameCenterBinding.reportAchievement("Achiv3", 100);
			}
			if (Master.Achiv4)
			{
				GameCenterBinding.reportAchievement("Achiv4", 100);
			}
			if (Master.Achiv5)
			{
				GameCenterBinding.reportAchievement("Achiv5", 100);
			}
			if (Master.Achiv6)
			{
				GameCenterBinding.reportAchievement("Achiv6", 100);
			}
			if (Master.Achiv7)
			{
				GameCenterBinding.reportAchievement("Achiv7", 100);
			}
			if (Master.Achiv8)
			{
				GameCenterBinding.reportAchievement("Achiv8", 100);
			}
			if (Master.Achiv9)
			{
				GameCenterBinding.reportAchievement("Achiv9", 100);
			}
			if (Master.Achiv10)
			{
				GameCenterBinding.reportAchievement("Achiv10", 100);
			}
		}
	}
	public virtual void Update()
	{
	}
	public virtual void OnClick()
	{
		if (!GameCenterBinding.isGameCenterAvailable())
		{
			GameCenterBinding.authenticateLocalPlayer();
		}
		// Availability is checked again straight after the authentication request. If that request
		// has not made Game Center available by this point, this click reports nothing and opens
		// nothing.
		if (GameCenterBinding.isGameCenterAvailable())
		{
			if (Master.Achiv1)
			{
				GameCenterBinding.reportAchievement("Achiv1", 100);
			}
			if (Master.Achiv2)
			{
				GameCenterBinding.reportAchievement("Achiv2", 100);
			}
			if (Master.Achiv3)
			{
				GameCenterBinding.reportAchievement("Achiv3", 100);
			}
			if (Master.Achiv4)
			{
				GameCenterBinding.reportAchievement("Achiv4", 100);
			}
			if (Master.Achiv5)
			{
				GameCenterBinding.reportAchievement("Achiv5", 100);
			}
			if (Master.Achiv6)
			{
				GameCenterBinding.reportAchievement("Achiv6", 100);
			}
			if (Master.Achiv7)
			{
				GameCenterBinding.reportAchievement("Achiv7", 100);
			}
			if (Master.Achiv8)
			{
				GameCenterBinding.reportAchievement("Achiv8", 100);
			}
			if (Master.Achiv9)
			{
				GameCenterBinding.reportAchievement("Achiv9", 100);
			}
			if (Master.Achiv10)
			{
				GameCenterBinding.reportAchievement("Achiv10", 100);
			}
			GameCenterBinding.showAchievements();
		}
	}
}
