// Scene data of the menu's chat, player sale and release, match report and rankings.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		static partial void MenuChat(SceneBuilder b)
		{
			// What the player taps here.
			foreach (string n in new[] { "Chat", "ImageExitChatP", "PlayerCell", "ImageExitPlayerCell", "PlayerExit",
				"FalseExitReguest", "ImageExitPlayerExit", "GameReportButton", "StartReport", "ImageExitReport",
				"Status_Top", "Status_TopAll", "Status_TopMe", "Status_Tournoment" })
				b.Obj(n);

			// Chat: the list with its rows, the reply and ban views (pop-ups).
			b.Inactive("ChatBox", "ChatScroll", "ChatReplay", "ChatBan");
			// The reply view's avatar, sent as `img`, holds picture 0 until a row is answered.
			b.Obj("Imageo").AddComponent<RawImage>().texture = new Texture2D(8, 8) { name = "0" };

			// Selling a player (the price dialog) and releasing one (the confirm dialog).
			b.Inactive("PlayerCellBox", "PlayerPriceGui", "ErrorPlayerPrice", "PlayerExitTeamPopUP", "PlayerExitTeamPopUPLoading");
			b.Obj("TrueCellReguest", true, null, b.Obj("PlayerCellBox"));
			b.Obj("TrueExitReguest", true, null, b.Obj("PlayerExitTeamPopUP"));

			// The match report: Report sits on Sc; its clock is the report's GameTimer and its start
			// button the report's StartGamer (not the menu's next-match countdown `gametime`).
			b.Inactive("PupUpReport", "RestartGame");
			Report r = b.Obj("Sc", false).AddComponent<Report>();
			r.gametime = b.Obj("GameTimer");
			r.StartGame = b.Obj("StartGamer");
			// The report's header copies the last match's names and logos that the log-in fills.
			b.Bind("TeamANamea", "team1name"); b.Bind("TeamBNamea", "team2name");
			b.Bind("TeamALogoa", "team1logo"); b.Bind("TeamBLogoa", "team2logo");
			// The rankings' loader is one object, named in two cases by MenuController and TopGui.
			b.Bind("loadingTop", "LoadingTop");
		}
	}
}
