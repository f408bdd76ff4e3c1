// The Menu's services and the game scene's ads: AdMob banners, Chartboost, the "remove ads"
// purchase, AdColony videos, the promoted game's panel, the social rewards, Tapjoy offers and the
// Game Center buttons with the achievement rows.
using System;
using UnityEngine;

public static partial class Scenes
{
	static partial void MenuServices(Master m)
	{
		// Scripts that start the services, each on its own object that stays active.
		AdMobMojObsl banner = Obj("AdMobMojObsl", null, typeof(AdMobMojObsl), typeof(AdMobAndroidEventListener)).Script<AdMobMojObsl>();
		banner.SkryptAd = banner.GetComponent<AdMobAndroidEventListener>();
		Reklamy store = Obj("Reklamy", null, typeof(Reklamy), typeof(GoogleIABEventListener)).Script<Reklamy>();
		store.GoogleIabListSkt = store.GetComponent<GoogleIABEventListener>();
		Obj("ChartMojSkr", null, typeof(ChartMojSkr));
		Obj("Video", null, typeof(Video));
		Obj("videoMy", null, typeof(videoMy));
		Obj("tapJoyStart", null, typeof(tapJoyStart));

		// Main page (page 1): "remove ads" and the promoted game's panel.
		GameObject removeAdsPanel = Obj("RemoveAdsPanel", m.MenuGlowne);
		btnRemoveAds removeAds = Obj("btnRemoveAds", removeAdsPanel, typeof(btnRemoveAds)).Script<btnRemoveAds>();
		removeAds.Matka = removeAdsPanel;
		removeAds.reklamaSkr = store;
		removeAds.odAdmobaS = banner.SkryptAd;
		GameObject promotion = Obj("ReklamaPanel", m.MenuGlowne);
		GameObject promotionSlide = Obj("Rekl", promotion);
		Obj("clickRekl", promotionSlide, typeof(clickRekl));
		xZamykRekl close = Obj("xZamykRekl", promotionSlide, typeof(xZamykRekl)).Script<xZamykRekl>();
		close.reklOnj = promotion;
		close.Rekl = promotionSlide;

		// "Get more diamonds" page (page 6): the video, Tapjoy offers and the social rewards.
		GameObject moreDiamonds = Get("MenuGetMorD");
		VideoBtn video = Obj("VideoBtn", moreDiamonds, typeof(VideoBtn)).Script<VideoBtn>();
		video.MasterS = m;
		Blanks(video);
		Obj("btnTestVideo", video.gameObject, typeof(btnTestVideo));

		tapJoyBtn offers = Obj("tapJoyBtn", moreDiamonds, typeof(tapJoyBtn)).Script<tapJoyBtn>();
		offers.errorUI = Obj("tapJoyBtnPoints", offers.gameObject, typeof(UILabel)).Script<UILabel>();
		Blanks(offers);
		tapJoyMyJ balance = Obj("tapJoyMyJ", moreDiamonds, typeof(tapJoyMyJ), typeof(UILabel)).Script<tapJoyMyJ>();
		balance.uiL = balance.GetComponent<UILabel>();

		GameObject likeFacebookPanel = Obj("LikeFPanel", moreDiamonds);
		Obj("btnLikeF", likeFacebookPanel, typeof(btnLikeF)).Script<btnLikeF>().Matka = likeFacebookPanel;
		GameObject likeTwitterPanel = Obj("LikeTwitPanel", moreDiamonds);
		Obj("btnLikeTwit2", likeTwitterPanel, typeof(btnLikeTwit2)).Script<btnLikeTwit2>().Matka = likeTwitterPanel;
		btn_facebook facebook = Obj("btn_facebook", moreDiamonds, typeof(btn_facebook)).Script<btn_facebook>();
		facebook.MasterS = m;
		facebook.napisy = Obj("napisyFacebook", facebook.gameObject);
		btn_twitter twitter = Obj("btn_twitter", moreDiamonds, typeof(btn_twitter)).Script<btn_twitter>();
		twitter.MasterS = m;
		twitter.napisy = Obj("napisyTwitter", twitter.gameObject);
		btn_facebookShare share = Obj("btn_facebookShare", moreDiamonds, typeof(btn_facebookShare)).Script<btn_facebookShare>();
		share.MasterS = m;
		share.btnShare = share.gameObject;
		share.doZnikniecia = Obj("napisyShare", share.gameObject);

		// Shop page (page 2): the offer wall for players short of money.
		Obj("tapJoyBtnCSs", m.MenuGameStore, typeof(tapJoyBtnCSs));

		// Others page (page 5): other games and the review prompt.
		Obj("btn_otherGames", m.MenuOthers, typeof(btn_otherGames));
		Obj("btnRateApp", m.MenuOthers, typeof(btnRateApp));

		// Achievements page (page 7): Game Center buttons and one row per achievement.
		GameObject achievements = Get("MenuAchiv");
		Obj("AchivmentBtnn", achievements, typeof(AchivmentBtnn));
		Obj("leaderBoartBtn", achievements, typeof(leaderBoartBtn));
		for (int id = 1; id <= 10; id++)
		{
			AchivmentSkr row = Obj("AchivmentSkr" + id, achievements, typeof(AchivmentSkr), typeof(UILabel)).Script<AchivmentSkr>();
			row.masterS = m;
			row.id = id;
			row.tytulUI = row.GetComponent<UILabel>();
			row.Ikonkta = Obj("Ikonkta" + id, row.gameObject);
		}
	}

	static partial void Scena2Services()
	{
		// The game's banner and the tutorial dots it flashes for the first launches.
		AdMobMojObslScena banner = Obj("AdMobMojObslScena", null, typeof(AdMobMojObslScena), typeof(AdMobAndroidEventListener)).Script<AdMobMojObslScena>();
		banner.SkryptAd = banner.GetComponent<AdMobAndroidEventListener>();
		banner.kulka1 = Obj("kulka1", null);
		banner.kulka2 = Obj("kulka2", null);
		banner.kulka3 = Obj("kulka3", null);
		banner.kulka4 = Obj("kulka4", null);
	}
}
