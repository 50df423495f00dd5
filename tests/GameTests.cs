/*
 * Drives the online puzzle game through its scenes against the test server: the waiting room, the
 * puzzle board in Game-c# and the Effects scene. Player writes an account and the prefs a log-in
 * leaves. Post and Wait send the opponent's requests straight to ItemsData.php, so the second seat
 * of a game is filled without a second client. Each test then checks the scene reached, the gold,
 * cup and game prefs, the objects shown and what the server recorded.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class GameTests : Play
	{
		// The player under test: an account on the server and the prefs a log-in leaves.
		void Player(string user, int gold, int mode)
		{
			// The lookup and the creation run under one lock on the server state, so calling
			// Player again for the same user reuses the account with password 1234 instead of
			// adding a second one.
			lock (S.Server.State) if (S.Server.State.FindAccount(user) == null) S.Server.State.CreateAccount(user, "1234");
			PlayerPrefs.SetString("meusername", user);
			PlayerPrefs.SetString("usepass", "1234");
			PlayerPrefs.SetInt("login", 1);
			PlayerPrefs.SetInt("GOLD", gold);
			PlayerPrefs.SetInt("GameMode", mode);
		}

		// The opponent's request, sent straight to the server as its game would.
		string Post(string type, params string[] fields)
		{
			// Every request carries type and a fixed sec of x; the params are read as name, value
			// pairs, so an odd count throws on fields[i + 1], and a later pair with the same name
			// overwrites an earlier one, type included.
			Dictionary<string, string> form = new Dictionary<string, string> { { "type", type }, { "sec", "x" } };
			for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
			// A fresh client per call blocks on the reply and returns its body as text, which is
			// what the tests assert on.
			using (HttpClient http = new HttpClient())
				return http.PostAsync(S.ServerUrl + "/ItemsData.php", new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
		}

		string Wait(string user, string friendly = "0", string other = "0")
		{
			// The waiting seat always has cup 4, hash 777, board 12 and cover 0, which is why
			// tests expect P2_Cup 4, hash 777 and LVL12; friendly and otheruser default to 0 and
			// are set for an invite, as in Wait("carl", "1", "ali").
			return Post("inupG", "user", user, "cup", "4", "hash", "777", "NumTable", "12", "Cover", "0", "friendly", friendly, "otheruser", other);
		}

		// ali, with 50 gold, joins the online game bob waits in (board 12) and plays it.
		void JoinBobsGame()
		{
			Wait("bob");
			Player("ali", 50, 2);
			// bob's game must already wait on the server when the room loads; with no game
			// waiting, ali opens her own as player 1 instead of joining as player 2.
			S.Load("WaitForOnline-c#");
			S.Wait(1);
		}

		// Each pair of neighbouring tiles holds the other's material: swapping every pair solves the board.
		void Solve(int from = 1)
		{
			// From 1 this taps seventeen pairs, a1 a2 up to a33 a34, covering all 34 tiles; from 3
			// leaves out the first pair for a test that has already swapped it.
			for (int n = from; n < 35; n += 2) { S.Tap("a" + n); S.Tap("a" + (n + 1)); }
			S.Wait(2);
		}

		/// <summary>
		/// Markers 1-R (1) to 1-R (35) are counted by enabled renderer; a new board shows 34 and
		/// each placed tile hides one, so one good swap takes it to 32 and a solved board to 0.
		/// </summary>
		int MarkersShown() { return Enumerable.Range(1, 35).Count(n => S.Obj("1-R (" + n + ")").GetComponent<MeshRenderer>().enabled); }

		[Fact]
		public void Waiting_room_opens_a_game_for_10_gold_and_starts_it_when_another_player_joins()
		{
			Player("ali", 50, 2);
			PlayerPrefs.SetInt("cup", 6);
			// With no game waiting and 50 gold, loading the room opens a game: the 10-gold stake
			// is taken at once (50 to 40) and ali becomes player 1.
			S.Load("WaitForOnline-c#");
			Assert.Equal(40, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal(1, PlayerPrefs.GetInt("PlayerNum"));

			// bob's inupG, sent after ali's game opened, is answered as player two with ali's
			// name, her cup 6 and the hash her client saved.
			string join = Wait("bob");
			Assert.Contains("OKPlayerTwo : ok", join);
			Assert.Contains("nameP1 : ali|P1_Cup : 6|hash : " + PlayerPrefs.GetString("hash"), join);
			// Four seconds later the room has moved to the game, with bob as name2 and the cup 4
			// from Wait as P2_Cup.
			S.Wait(4);
			Assert.Equal("Game-c#", S.Scene);
			Assert.Equal("bob", PlayerPrefs.GetString("name2"));
			Assert.Equal(4, PlayerPrefs.GetInt("P2_Cup"));
		}

		[Fact]
		public void Second_player_joins_the_waiting_game_and_takes_its_board()
		{
			JoinBobsGame();
			Assert.Equal("Game-c#", S.Scene);
			Assert.Equal(2, PlayerPrefs.GetInt("PlayerNum"));
			// The joiner pays the same 10-gold stake (50 to 40) and takes the name, hash 777 and
			// board 12 from bob's request.
			Assert.Equal(40, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal("bob", PlayerPrefs.GetString("name"));
			Assert.Equal("777", PlayerPrefs.GetString("hash"));
			Assert.True(S.Active("LVL12"));
			Assert.Equal("12", S.Text("GameLVL"));
		}

		[Fact]
		public void Waiting_room_countdowns_refund_in_an_online_game_and_start_a_league_game()
		{
			Player("ali", 50, 2);
			S.Load("WaitForOnline-c#");
			// The online countdown shows 1 after 59 seconds; the next second sends the player back
			// to the menu and returns the stake, so gold is 50 again.
			S.Wait(59);
			Assert.Equal("1", S.Text("Game_Timertext"));
			S.Wait(1);
			Assert.Equal("Menu-c#", S.Scene);
			Assert.Equal(50, PlayerPrefs.GetInt("GOLD"));

			// In mode 0 the room turns into a league game after 20 seconds: gold goes from 50 to
			// 20, GameMode becomes 3 and the leagueNot notice shows.
			Player("ali", 50, 0);
			S.Load("WaitForOnline-c#");
			S.Wait(20);
			Assert.Equal("Game-c#", S.Scene);
			Assert.Equal(20, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal(3, PlayerPrefs.GetInt("GameMode"));
			Assert.True(S.Active("leagueNot"));

			// The prefs are not reset, so this load starts in mode 3 with 20 gold; after 20
			// seconds it stays in the room showing BackBtn, whose click returns to the menu.
			S.Load("WaitForOnline-c#");
			S.Wait(20);
			Assert.Equal("WaitForOnline-c#", S.Scene);
			Assert.True(S.Active("BackBtn"));
			S.Click("TimeDowner.BackToMenu");
			Assert.Equal("Menu-c#", S.Scene);
		}

		[Fact]
		public void Waiting_room_without_10_gold_shows_the_notice_and_goes_back()
		{
			Player("ali", 9, 2);
			S.Load("WaitForOnline-c#");
			// 9 gold is one short of the stake: the notice shows, no inupG is sent, and two
			// seconds later the menu returns with the gold untouched.
			Assert.True(S.Active("NotGold"));
			Assert.Equal(0, Sent("inupG"));
			S.Wait(2);
			Assert.Equal("Menu-c#", S.Scene);
			Assert.Equal(9, PlayerPrefs.GetInt("GOLD"));
		}

		[Fact]
		public void Puzzle_swaps_that_place_a_tile_cancels_and_refusals_for_3_gold()
		{
			Player("ali", 20, 2);
			// NumTable picks the board the scene shows, here LVL30.
			PlayerPrefs.SetInt("NumTable", 30);
			S.Load("Game-c#");
			Assert.True(S.Active("LVL30"));
			Assert.Equal(34, MarkersShown());

			// a1 and a2 hold each other's material, so swapping them places both: a1 ends with m1
			// and two markers hide (34 to 32).
			S.Tap("a1"); S.Tap("a2");
			Assert.Equal("m1 (Instance)", S.Obj("a1").GetComponent<MeshRenderer>().material.name);
			Assert.Equal(32, MarkersShown());

			// Tapping a3 twice cancels the pick, and a3 then a5 is a pair that does not fit;
			// between them gold falls by 3 in all (20 to 17), shown in Game_Gold with CoinLeft,
			// and no marker hides.
			S.Tap("a3"); S.Tap("a3");
			S.Tap("a3"); S.Tap("a5");
			Assert.Equal(17, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal("17", S.Text("Game_Gold"));
			Assert.True(S.Active("CoinLeft"));
			Assert.Equal(32, MarkersShown());

			// Solving from a3 hides the remaining markers, sets the Time pref to 1 and stops the
			// clock, whose text is the same three seconds later.
			Solve(3);
			Assert.Equal(0, MarkersShown());
			Assert.Equal(1, PlayerPrefs.GetInt("Time"));
			string clock = S.Text("Game_Timertext");
			S.Wait(3);
			Assert.Equal(clock, S.Text("Game_Timertext"));
		}

		[Fact]
		public void Puzzle_under_3_gold_shows_the_notice_and_takes_no_tile()
		{
			Player("ali", 2, 2);
			PlayerPrefs.SetInt("NumTable", 1);
			S.Load("Game-c#");
			// With 2 gold, below the 3 a refused swap costs, even the correct a1, a2 pair is
			// refused: NotGold shows, all 34 markers stay and the gold stays 2.
			S.Tap("a1"); S.Tap("a2");
			Assert.True(S.Active("NotGold"));
			Assert.Equal(34, MarkersShown());
			Assert.Equal(2, PlayerPrefs.GetInt("GOLD"));
		}

		[Fact]
		public void Faster_player_wins_20_gold_and_a_cup_and_the_slower_sees_the_winning_time()
		{
			JoinBobsGame();
			// The board is solved inside Offline and the winner box is absent at first; after four
			// more seconds a single HowWiner has gone out, the box shows, 20 gold is won (40 to
			// 60) and cup is 1.
			Offline(() => Solve());
			Assert.False(S.Active("WinnerBox"));
			S.Wait(4);
			Assert.Equal(1, Sent("HowWiner"));
			Assert.True(S.Active("WinnerBox"));
			Assert.Equal(60, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal(1, PlayerPrefs.GetInt("cup"));

			// bob, reporting a slower 00:09:59 afterwards, gets back the time the server stored
			// under hash 777, which is ali's.
			string bobs = Post("HowWiner", "user", "bob", "hash", "777", "timeo", "00:09:59");
			Assert.Equal(S.Server.State.Results["777"].Time, bobs);
		}

		[Fact]
		public void Slower_player_sees_the_loser_box_and_a_league_game_reports_its_time()
		{
			JoinBobsGame();
			// bob reports 00:00:30 before ali solves, so she sees the loser box with his time, and
			// her gold stays at 40 after the stake.
			Post("HowWiner", "user", "bob", "hash", "777", "timeo", "00:00:30");
			Solve();
			Assert.True(S.Active("LoserBox"));
			Assert.Equal("00:00:30", S.Text("WinnerTime"));
			Assert.Equal(40, PlayerPrefs.GetInt("GOLD"));

			// In mode 3 the solved board sends one LeagueWiner, shows LeagueWin and stores ali's
			// time, under a minute here, as her account's LeagueTime.
			Player("ali", 50, 3);
			S.Load("Game-c#");
			Solve();
			Assert.Equal(1, Sent("LeagueWiner"));
			Assert.True(S.Active("LeagueWin"));
			Assert.StartsWith("00:00:", S.Server.State.FindAccount("ali").LeagueTime);
		}

		[Fact]
		public void Game_screen_shows_the_opponent_and_takes_a_friend_invite()
		{
			// An 80 by 80 JPEG named bob.jpg in the upload folder is the opponent's picture that
			// looool must show, checked through its texture width of 80.
			Directory.CreateDirectory(S.Server.UploadDir);
			File.WriteAllBytes(Path.Combine(S.Server.UploadDir, "bob.jpg"), new Texture2D(80, 80).EncodeToJPG());
			Player("ali", 50, 2);
			PlayerPrefs.SetInt("cup", 3);
			PlayerPrefs.SetInt("PlayerNum", 1);
			PlayerPrefs.SetString("name2", "bob");
			PlayerPrefs.SetInt("P2_Cup", 8);
			PlayerPrefs.SetInt("Cover2", 1);
			// carl's friendly inupG naming ali as otheruser is the invite the scene shows in
			// TrueGame with carl's name.
			Wait("carl", "1", "ali");
			S.Load("Game-c#");
			Assert.Equal("8", S.Text("Cup"));
			Assert.Equal(System.Collections.Fa.faConvert("bob"), S.Text("Name"));
			Assert.True(S.Active("OnlineNot"));
			Assert.Equal(80, S.Obj("looool").GetComponent<Renderer>().material.mainTexture.width);
			Assert.True(S.Active("TrueGame"));
			Assert.Equal(System.Collections.Fa.faConvert("carl"), S.Text("SettingName"));

			// Refusing hides the invite, yet ten seconds later it shows again; accepting moves to
			// the waiting room with carl stored in playerFname.
			S.Click("GameEngine.Falsebtn");
			Assert.False(S.Active("ClickFriends"));
			S.Wait(10);
			Assert.True(S.Active("TrueGame"));
			S.Click("GameEngine.Truebtn");
			Assert.Equal("WaitForOnline-c#", S.Scene);
			Assert.Equal("carl", PlayerPrefs.GetString("playerFname"));
		}

		[Fact]
		public void Game_screen_buttons_lead_to_the_coin_shop_and_the_menu()
		{
			Player("ali", 5, 2);
			Wait("carl", "1", "ali");
			S.Load("Game-c#");
			// With 5 gold, accepting the invite only shows NotMony and leaves the scene; NotGold
			// also stays on the game at 5 gold but opens the coin shop once gold is 0.
			S.Click("GameEngine.Truebtn");
			Assert.True(S.Obj("NotMony").GetComponent<MeshRenderer>().enabled);
			Assert.Equal("Game-c#", S.Scene);
			S.Click("GameEngine.NotGold");
			Assert.Equal("Game-c#", S.Scene);
			PlayerPrefs.SetInt("GOLD", 0);
			S.Click("GameEngine.NotGold");
			Assert.Equal("BuyCoinPack-c#", S.Scene);
			S.Load("Game-c#");
			S.Click("GameEngine.BackToMenu");
			Assert.Equal("Menu-c#", S.Scene);
		}

		[Fact]
		public void Effects_move_scale_shake_shape_and_show_the_cup_loading()
		{
			// After 0.05 s the Effects scene has already shaken the camera off (0, 0, -10), and
			// the ScaleAnimator is wider than 250.
			UnityEngine.Engine.LoadNow("Effects");
			S.Wait(0.05f);
			Transform cam = S.Obj("Main Camera").transform, turner = S.Obj("Rotator").transform, pulse = S.Obj("ScaleAnimator").transform;
			Assert.NotEqual(new Vector3(0, 0, -10), cam.position);
			Vector3 turn = turner.rotation.eulerAngles, size = pulse.localScale, at = pulse.position;
			Assert.True(size.x > 250);

			// Typing into OrginanText fills ReplaceFText with the converted characters, while the
			// rotator keeps turning and the animator shrinks and rises.
			S.Type("OrginanText", "\u0633\u0644\u0627\u0645");
			Assert.Equal("\uFEE1\uFEFC\uFEB3", S.Text("ReplaceFText"));
			Assert.NotEqual(turn, turner.rotation.eulerAngles);
			Assert.True(pulse.localScale.x < size.x && pulse.position.y > at.y);
			// The shake ends within a second, putting the camera back at (0, 0, -10), and five
			// seconds later the ScaleAnimator no longer exists.
			S.Wait(1);
			Assert.Equal(new Vector3(0, 0, -10), cam.position);
			S.Wait(5);
			Assert.Null(S.Obj("ScaleAnimator"));

			// The menu opens with the cup box hidden and cupLoading shown in its place.
			S.Load("Menu-c#");
			Assert.False(S.Active("cupbox"));
			Assert.True(S.Active("cupLoading"));
		}
	}
}
