// Scene data of the menu's account part (Menu-c#): register, team naming, log-in, the main page, its pop-ups and pages.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static partial void MenuAccount(SceneBuilder b)
		{
			// The main camera is the object MenuController moves as `camera`.
			b.Bind("camera", "Main Camera");

			// The account boxes: Start opens the register box, the team-naming panel or the auto-login.
			b.Inactive("RegBox", "LoginBox", "SelectTeamName", "LoadingReg", "GameRegisterLabe", "TrumpRun");
			b.Obj("AccountAgree", true, null, b.Obj("accountagree", false));
			b.Obj("AccountReg", true, null, b.Obj("accountReg", false));

			// What the log-in answer opens or fills.
			b.Inactive("ChatOne", "ChatTwo", "FriendllyPopUp", "PopUpSpin", "UpGameBox", "PopUpUpdate", "PopUpNewLeague",
				"lastmatchactive", "lastmatchfalse", "inleague", "notleague", "AnalyseTeam1", "AnalyseTeam2", "ConnectionError");
			b.Obj("UpdateBTN", true, null, b.Obj("UpGameBox"));
			b.Obj("ImageExitSpin", true, null, b.Obj("PopUpSpin"));
			b.Obj("ImageExitNewLeague", true, null, b.Obj("PopUpNewLeague"));

			// Pop-ups of the main page, each with its close button inside.
			b.Obj("QuestionExit", true, null, b.Obj("QuestionBox", false));
			b.Obj("SponserExit", true, null, b.Obj("SponserPopUp", false));
			b.Obj("ImageExitLable", true, null, b.Obj("popuplable", false));
			b.Obj("ImageExitChat", true, null, b.Obj("popupChat", false));
			b.Obj("ImageExit", true, null, b.Obj("awardBox", false));
			b.Obj("ImageExitSetting", true, null, b.Obj("popupsetting", false));
			b.Inactive("awardCanvas", "MenuAll", "Changerpassloading", "Changerpasscanvas", "GoldCanvasPlus", "ButtonBack");
			b.Obj("ButtonBackToMenue", true, null, b.Obj("backtomenubutton", false));

			// Buttons of the main page.
			foreach (string n in new[] { "Question", "Sponser", "Status_Row", "3lastgame", "AwardBox", "MenuAllBTN", "Btn-Setting",
				"leagueicon", "Btn-Games-Back", "GoldPage", "ImageSoundClick", "ImageSound", "Btn-Help", "Status_2",
				"StartTelegram", "ImageExitGame" })
				b.Obj(n);
		}
	}
}
