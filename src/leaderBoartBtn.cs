/*
 * Signs the player in to Game Center on load and reports Master.BestScore and Master.TotDestEnemy
 * to two leaderboards two seconds later. On click it shows the all-time leaderboard and reports
 * both again.
 */
using UnityEngine;
using System.Collections;

public class leaderBoartBtn : MonoBehaviour {
	
	void Awake () {
		if (GameCenterBinding.isGameCenterAvailable())
			GameCenterBinding.authenticateLocalPlayer();
	}
	
	// Initialization
	IEnumerator Start () {
	yield return new WaitForSeconds(2);
	if(GameCenterBinding.isGameCenterAvailable()){
		// The cast drops any fraction, so a score of 12.9 is reported as 12.
		int liczbaIn = (int)Master.BestScore;
			GameCenterBinding.reportScore(liczbaIn, "HighScore");
		int liczbaIn2 = (int)Master.TotDestEnemy;
			GameCenterBinding.reportScore(liczbaIn2, "TotalDestroyedEnemis");
	}

	}
	
	void OnClick () {	
		if (!GameCenterBinding.isGameCenterAvailable())
		GameCenterBinding.authenticateLocalPlayer();
		
		if(GameCenterBinding.isGameCenterAvailable()){
		GameCenterBinding.showLeaderboardWithTimeScope(GameCenterLeaderboardTimeScope.GCLeaderboardTimeScopeAllTime);
		int liczbaIn = (int)Master.BestScore;
			GameCenterBinding.reportScore(liczbaIn, "HighScore");
		int liczbaIn2 = (int)Master.TotDestEnemy;
			GameCenterBinding.reportScore(liczbaIn2, "TotalDestroyedEnemis");
		}
	}
	
	void Update () {
	
	}
}
