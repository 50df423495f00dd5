// Scene data of the matchmaking room (WaitForOnline-c#), the puzzle game (Game-c#) and a small scene for the effects no scene holds.
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		[Scene("WaitForOnline-c#")]
		static void WaitForOnline(SceneBuilder b)
		{
			b.Inactive("NotGold", "BackBtn", "BackBtnui");
			b.Script<OnlineGme>("OnlineGme");
			b.Script<TimeDowner>("TimeDowner");
		}

		// The puzzle's board layout: row objects at these y, tiles at these x (TableManagment's marker table).
		static readonly int[] BoardRows = { 11, 7, 4, 0, -4 };
		static readonly int[] BoardColumns = { -13, -10, -6, -2, 2, 5, 9 };

		// Tile n wants material "m<n>" (its tag); neighbours 1-2, 3-4 ... 33-34 start with each other's, tile 35 starts in place.
		static int StartMaterial(int n) { return n == 35 ? 35 : n % 2 == 1 ? n + 1 : n - 1; }

		[Scene("Game-c#")]
		static void Game(SceneBuilder b)
		{
			b.Inactive("NotGold", "CoinLeft", "WinnerCoin", "NextTable", "LeagueWin", "WinnerBox", "LoserBox", "WinnerButton", "LoserBottun",
				"ClickFriends", "falsebtn", "OnlineNot", "leagueNot", "PlayerNot");
			b.Obj("NotMony").AddComponent<MeshRenderer>().enabled = false;
			LoadLVL levels = b.Script<LoadLVL>("_GameController");
			levels.Game_LVL = b.Obj("GameLVL").AddComponent<TextMesh>();
			GameEngine screen = b.Script<GameEngine>("_GameController");
			screen.truebtn = b.Obj("TrueGame", false);
			b.Script<Timer>("_GameController");
			for (int level = 1; level <= 70; level++) Board(b, level);
		}

		// Board LVLn: five rows of seven tiles a1..a35, and the markers "1-R (1..35)" that show a tile out of place.
		static void Board(SceneBuilder b, int level)
		{
			GameObject board = new GameObject("LVL" + level);
			TableManagment table = board.AddComponent<TableManagment>();
			for (int r = 0; r < 5; r++)
			{
				GameObject row = b.Obj("Row" + (r + 1), true, null, board);
				row.transform.position = new Vector3(0, BoardRows[r], 0);
				for (int c = 0; c < 7; c++)
				{
					int n = r * 7 + c + 1;
					GameObject tile = b.Obj("a" + n, true, "m" + n, row);
					tile.transform.position = new Vector3(BoardColumns[c], BoardRows[r], 0);
					tile.AddComponent<MeshRenderer>().sharedMaterial = new Material("m" + StartMaterial(n));
					typeof(TableManagment).GetField("a" + n).SetValue(table, tile);
					b.Obj("1-R (" + n + ")", true, null, board).AddComponent<MeshRenderer>();
				}
			}
			board.SetActive(false);
		}

		// The effects no scene of this part holds: Rotator, ScaleAnimator, Shaker on the camera and ConvertFa.
		[Scene("Effects")]
		static void Effects(SceneBuilder b)
		{
			b.Script<Rotator>("Rotator");
			b.Script<ScaleAnimator>("ScaleAnimator");
			b.Obj("Main Camera").AddComponent<Shaker>().camTransform = b.Obj("Main Camera").transform;
			b.Script<ConvertFa>("ConvertFa");
		}
	}
}
