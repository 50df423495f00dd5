// Scene data of the menu's team part: profile, friendlies, analysis, staff, cups, spirit, stadium, avatar, captain, boosts, weather, spin.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static partial void MenuTeam(SceneBuilder b)
		{
			// Team names a tap opens the profile of: the league table and the cup match.
			b.Tagged("Team", "t2", "ta2", "tb2", "tc2", "td2", "te2", "tf2", "tg2", "team1names", "team2names");

			b.Inactive("PopUpProfile", "FriendllyPopUp", "StartFriendllyTime", "FriendllyFalseText", "PopUpAnalyses",
				"PopUpmoney", "upgratepopup", "NotenouthMoney", "RoohiyePopUp", "texterror", "PopIMG", "CaptainChoiseBox",
				"TarkibPopUp", "WatherBox", "PopUpSpin");
			b.Inactive("cupLoading", "noInterCup", "NoAccess", "GoldenCupIsActive", "GoldenCupTeamIn", "CreatUpEnter",
				"PlayerCupCreate", "PlayerCupCreater", "EnterCupNotMoney", "notenouthgoldencup", "PopUpCreatCup", "CreatCupNotMoney",
				"TeamCupName", "TeamCupUser");
			b.Inactive("stadiumo", "changenameui", "StadiumPopUp", "stadiumupdetailspopup", "NotEnouthMoney", "LOading");

			// The buttons tapped in this part.
			foreach (string n in new[] { "FriendlyGame", "TrueReguest", "FalseReguest", "ImageExitFriendlly", "ImageExitProfile",
				"Status_View_Game1", "Status_View_Game2", "ImageExitAnalyse", "money", "ImageExit$$", "OkUp", "ImageExit$$Detail",
				"BodyBuilderArrow", "DoctorArrow", "DoctorRArrow", "AnalysorArrow", "StmArrow", "MameleArrow",
				"CupButton", "Champions", "Golden", "Hazfi", "PlayerCup", "EnterToCup", "TryOtherCup", "$$$", "AddInGolden",
				"CreatCupLable", "ImageExitCreatCup", "Btn-Cup-Back", "+Roohiye", "ImageExitRoohiye",
				"Stadium", "ChangeNameS", "ImageExitPopUpStadiumo", "StadiumUped", "ImageExitStadium", "StadiumArrow", "LeaderPlus",
				"EnteghalHavadarArrow", "SandalArrow", "NoorafkanArrow", "ChamanArrow", "ImageExitStDetail",
				"User_IMG", "CaptainChoise", "Button1", "Button2", "Button3", "Button4", "whater", "ImageExitWather", "ImageExitSpin" })
				b.Obj(n);
			// Confirm buttons sit in their pop-ups.
			b.Obj("RoohiyeUper", true, null, b.Obj("RoohiyePopUp"));
			b.Obj("OkUpST", true, null, b.Obj("stadiumupdetailspopup"));
			b.Obj("SpinRocket", true, null, b.Obj("PopUpSpin"));
			// The avatar choices sit in their pop-up.
			GameObject pop = b.Obj("PopIMG");
			for (int i = 1; i <= 30; i++) b.Obj("Image (" + i + ")", true, null, pop);
			b.Obj("ImageExitImage", true, null, pop);
			// Buttons the scripts also switch under another name.
			b.Bind("FriendllyGameActive", "FriendlyGame");
			b.Bind("RoohiePlus", "+Roohiye");
			b.Bind("OkUpSt", "OkUpST");

			// The weather art is named by its report number; the reporter's first picture by its own name.
			b.Bind("watherone", "1");
			b.Bind("wathertwo", "2");
			b.Bind("wathertree", "3");
			b.Bind("watherfor", "4");
			b.Obj("WatherR").AddComponent<MeshRenderer>().material.mainTexture = new Texture2D(8, 8) { name = "reporter-man-weather" };
		}
	}
}
