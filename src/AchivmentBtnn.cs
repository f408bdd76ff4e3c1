using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Prime31;
using Boo.Lang;

/// <summary>
/// Reports every unlocked achievement to Game Center once at start and again whenever the button is
/// clicked, so unlocks earned offline are sent later.
/// </summary>
[Serializable]
public class AchivmentBtnn : MonoBehaviour
{

	public AchivmentBtnn()
	{
	}
	public virtual IEnumerator Start()
	{
		bool t = true;
		// The 1.8 s wait gives Game Center time to start before availability is checked. If it is
		// unavailable then, nothing is reported until the next click.
		yield return new WaitForSeconds(1.8f);
		if (GameCenterBinding.isGameCenterAvailable() == t)
		{
			if (Master.Achiv1 == t)
			{
				// 100 is the completion percentage, so each unlocked achievement is reported as
				// fully earned. Re-reporting one already earned is repeated on every start.
				GameCenterBinding.reportAchievement("Achiv1", 100);
			}
			if (Master.Achiv2 == t)
			{
				GameCenterBinding.reportAchievement("Achiv2", 100);
			}
			if (Master.Achiv3 == t)
			{
				GameCenterBinding.reportAchievement("Achiv3", 100);
			}
			if (Master.Achiv4 == t)
			{
				GameCenterBinding.reportAchievement("Achiv4", 100);
			}
			if (Master.Achiv5 == t)
			{
				GameCenterBinding.reportAchievement("Achiv5", 100);
			}
			if (Master.Achiv6 == t)
			{
				GameCenterBinding.reportAchievement("Achiv6", 100);
			}
			if (Master.Achiv7 == t)
			{
				GameCenterBinding.reportAchievement("Achiv7", 100);
			}
			if (Master.Achiv8 == t)
			{
				GameCenterBinding.reportAchievement("Achiv8", 100);
			}
			if (Master.Achiv9 == t)
			{
				GameCenterBinding.reportAchievement("Achiv9", 100);
			}
			if (Master.Achiv10 == t)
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
		bool t = true;
		if (!GameCenterBinding.isGameCenterAvailable())
		{
			// If availability is still false right after this request, the block below is skipped,
			// and this click neither reports nor shows anything.
			GameCenterBinding.authenticateLocalPlayer();
		}
		if (GameCenterBinding.isGameCenterAvailable() == t)
		{
			if (Master.Achiv1 == t)
			{
				GameCenterBinding.reportAchievement("Achiv1", 100);
			}
			if (Master.Achiv2 == t)
			{
				GameCenterBinding.reportAchievement("Achiv2", 100);
			}
			if (Master.Achiv3 == t)
			{
				GameCenterBinding.reportAchievement("Achiv3", 100);
			}
			if (Master.Achiv4 == t)
			{
				GameCenterBinding.reportAchievement("Achiv4", 100);
			}
			if (Master.Achiv5 == t)
			{
				GameCenterBinding.reportAchievement("Achiv5", 100);
			}
			if (Master.Achiv6 == t)
			{
				GameCenterBinding.reportAchievement("Achiv6", 100);
			}
			if (Master.Achiv7 == t)
			{
				GameCenterBinding.reportAchievement("Achiv7", 100);
			}
			if (Master.Achiv8 == t)
			{
				GameCenterBinding.reportAchievement("Achiv8", 100);
			}
			if (Master.Achiv9 == t)
			{
				GameCenterBinding.reportAchievement("Achiv9", 100);
			}
			if (Master.Achiv10 == t)
			{
				GameCenterBinding.reportAchievement("Achiv10", 100);
			}
			// The achievements screen opens only after the reports above are sent, and only when
			// Game Center is available.
			GameCenterBinding.showAchievements();
		}
	}
}
