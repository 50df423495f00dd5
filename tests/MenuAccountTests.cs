/*
 * Exercises Menu-c# for the account flows: the register and log-in boxes, team naming, password
 * change, sound toggles, pop-ups and the camera pages. Helpers type into the menu's boxes and
 * press MenuController buttons, while NewTeam writes an account and team straight into the server
 * state under its lock, so a test can start with existing rivals. Assertions read texts, active
 * objects, prefs, the server state and request counts by type.
 */
using GameServer;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MenuAccountTests : Play
	{
		// On a fresh menu: the register box, or after AccountAgree the log-in box, filled and sent.
		void LogInFromBox(string email, string pass)
		{
			S.Load("Menu-c#");
			S.Tap("AccountAgree");
			S.Type("usernamee", email);
			S.Type("Passe", pass);
			S.Click("MenuController.LogComplete");
		}

		void RegisterInMenu(string email, string pass, string repass)
		{
			S.Type("username", email);
			S.Type("Pass", pass);
			S.Type("RePass", repass);
			S.Click("MenuController.RegComplete");
		}

		Team NewTeam(string email, string pass, string team)
		{
			// Writes the account and its team into the server state under one lock and returns the
			// team, whose TeamId, Owner and Rank tests compare with what the menu shows.
			lock (S.Server.State) return S.Server.State.CreateTeam(S.Server.State.CreateAccount(email, pass), team);
		}

		[Fact]
		public void Menu_start_restores_sound_volume_name_and_gold_and_polls_the_chat_badge()
		{
			// audio 1 turns the click source on with its On picture, the volume pref is stored as
			// the text 0.3 and read into AudioListener.volume, and name and GOLD fill the header.
			PlayerPrefs.SetInt("audio", 1);
			PlayerPrefs.SetString("volume", "0.3");
			PlayerPrefs.SetString("name", "Lions");
			PlayerPrefs.SetInt("GOLD", 500);
			S.Load("Menu-c#");
			Assert.True(S.Obj("soundClicksource").GetComponent<AudioSource>().enabled);
			Assert.Equal("soundClicksourceImgOn", S.Obj("soundClicksourceImg").GetComponent<MeshRenderer>().material.mainTexture.name);
			Assert.Equal(0.3f, AudioListener.volume);
			Assert.Equal("Lions", S.Text("UserName"));
			Assert.Equal("500", S.Text("playerMoney"));

			LogInMenu();
			Team other = NewTeam("reza", "1", "Tigers");
			// The line comes from another team's owner with the next sequence number; ChatOne
			// stays hidden right after, and shows 1 only once 60 seconds have passed.
			lock (S.Server.State) S.Server.State.Chat.Add(new ChatLine { Seq = S.Server.State.NextChatSeq++, From = S.Server.State.Owner(other).UserId, Text = "salam" });
			Assert.False(S.Active("ChatOne"));
			S.Wait(60);
			Assert.True(S.Active("ChatOne"));
			Assert.Equal("1", S.Text("ChatOne"));
		}

		[Fact]
		public void Menu_start_opens_the_register_box_or_the_team_naming_panel()
		{
			// With no prefs the menu opens the register box with the accountagree link and the
			// click sound off.
			S.Load("Menu-c#");
			Assert.True(S.Active("RegBox") && S.Active("accountagree"));
			Assert.False(S.Active("SelectTeamName"));
			Assert.Equal("soundClicksourceImgOff", S.Obj("soundClicksourceImg").GetComponent<MeshRenderer>().material.mainTexture.name);

			// With InsertUser set to 1 the menu opens the team naming panel instead, hides
			// GameModeBH and sends no LoGUser.
			PlayerPrefs.SetInt("InsertUser", 1);
			S.Load("Menu-c#");
			Assert.True(S.Active("SelectTeamName"));
			Assert.False(S.Active("GameModeBH"));
			Assert.Equal(0, Sent("LoGUser"));
		}

		[Fact]
		public void Registering_and_naming_the_team_logs_in()
		{
			S.Load("Menu-c#");
			// RegComplete serves both steps: first it sends ReGUser and opens the naming panel,
			// then with a team name it sends InsertTeam and, within three seconds, LoGUser.
			RegisterInMenu("ali@x", "1234", "1234");
			Assert.Equal(1, Sent("ReGUser"));
			Assert.True(S.Active("SelectTeamName"));
			S.Type("teamname", "Lions");
			S.Click("MenuController.RegComplete");
			S.Wait(3);
			Assert.Equal(1, Sent("InsertTeam"));
			Assert.Equal(1, Sent("LoGUser"));
			Assert.Equal("Lions", S.Server.State.TeamOf(S.Server.State.FindAccount("ali@x")).Name);
			Assert.Equal("Lions", S.Text("UserName"));
			Assert.Equal(1, PlayerPrefs.GetInt("teaminsert"));
		}

		[Fact]
		public void Registration_refusals_show_their_message()
		{
			NewTeam("ali@x", "1", "Lions");
			S.Load("Menu-c#");
			// An empty password and a mismatched pair are refused in the menu with different
			// messages, and no ReGUser goes out.
			RegisterInMenu("reza@x", "", "");
			Assert.Contains("\u0646\u0627\u0645 \u06a9\u0627\u0631\u0628\u0631\u06cc", S.Text("ErrorText"));
			RegisterInMenu("reza@x", "12", "13");
			Assert.Contains("\u062a\u06a9\u0631\u0627\u0631", S.Text("ErrorText"));
			Assert.Equal(0, Sent("ReGUser"));

			// ali@x already exists, so the register box stays with the server's message.
			RegisterInMenu("ali@x", "12", "12");
			Assert.True(S.Active("RegBox"));
			Assert.Contains("\u062c\u06cc\u0645\u06cc\u0644", S.Text("ErrorText"));

			// A press with an empty team name sends no InsertTeam; Lions is taken, so the panel
			// stays with a message and no log-in follows.
			RegisterInMenu("reza@x", "12", "12");
			S.Click("MenuController.RegComplete");
			Assert.Equal(0, Sent("InsertTeam"));
			S.Type("teamname", "Lions");
			S.Click("MenuController.RegComplete");
			Assert.True(S.Active("SelectTeamName"));
			Assert.Contains("\u0627\u0633\u062a\u0641\u0627\u062f\u0647", S.Text("ErrorText"));
			Assert.Equal(0, Sent("LoGUser"));
		}

		[Fact]
		public void Logging_in_from_the_menu_fills_the_main_page()
		{
			Team t = NewTeam("ali@x", "1234", "Lions");
			Team other = NewTeam("reza@x", "1", "Tigers");
			// A pending friendly request from Tigers to Lions is what makes FriendllyPopUp show
			// Tigers after log-in.
			lock (S.Server.State) S.Server.State.FriendlyRequests.Add(new FriendlyRequest { From = other.TeamId, To = t.TeamId });
			LogInFromBox("ali@x", "1234");
			S.Wait(4);
			// The main page takes the team's gold, name and rank, the last match (Lions 2 against
			// Tigers) and the spin pop-up, whose close leaves the camera at z -35.
			Assert.Equal("1000000", S.Text("golder"));
			Assert.Equal("Lions", S.Text("UserName"));
			Assert.Equal(S.Server.State.Rank(t).ToString(), S.Text("emtiaz"));
			Assert.Equal("Lions", S.Obj("t2").GetComponent<UnityEngine.UI.Text>().text);
			Assert.Equal("Tigers", S.Obj("ta2").GetComponent<UnityEngine.UI.Text>().text);
			Assert.Equal("2", S.Text("team1goal"));
			Assert.Equal("Tigers", S.Text("Team2Name"));
			Assert.True(S.Active("FriendllyPopUp"));
			Assert.Equal("Tigers", S.Text("FriendllyName"));
			Assert.True(S.Active("PopUpSpin"));
			S.Tap("ImageExitSpin");
			Assert.False(S.Active("PopUpSpin"));
			Assert.Equal(-35f, S.Obj("Main Camera").transform.position.z);
		}

		[Fact]
		public void Menu_login_refusals_show_their_message()
		{
			NewTeam("ali@x", "1234", "Lions");
			// With an empty password no LoGUser is sent, but an error text is set.
			LogInFromBox("ali@x", "");
			Assert.Equal(0, Sent("LoGUser"));
			Assert.False(string.IsNullOrEmpty(S.Text("ErrorText")));

			// A wrong password gets Sentinels.LoginFail and keeps the log-in box.
			S.Type("Passe", "bad");
			S.Click("MenuController.LogComplete");
			S.Wait(2);
			Assert.Equal(Sentinels.LoginFail, S.Text("ErrorText"));
			Assert.True(S.Active("LoginBox"));

			// With the server on version 1.2 a correct log-in opens UpGameBox, and UpdateBTN opens
			// one link.
			S.Server.State.Version = "1.2";
			S.Type("Passe", "1234");
			S.Click("MenuController.LogComplete");
			S.Wait(3);
			Assert.True(S.Active("UpGameBox"));
			S.Tap("UpdateBTN");
			Assert.Single(Engine.OpenedUrls);
		}

		[Fact]
		public void Match_countdown_logs_in_again_at_zero_and_the_tournament_counts_down()
		{
			// With the next match 3 s away, gametime reads 00:00:0x and reaching zero sends a
			// second LoGUser; the 100-second tournament clock, a few seconds in, reads 00:01:3x,
			// that is 90 to 99 seconds.
			S.Server.State.NextMatchSeconds = 3;
			S.Server.State.TournamentSeconds = 100;
			LogInMenu();
			S.Wait(1);
			Assert.StartsWith("00:00:0", S.Text("gametime"));
			Assert.Equal(1, Sent("LoGUser"));
			S.Wait(3);
			Assert.Equal(2, Sent("LoGUser"));
			Assert.StartsWith("00:01:3", S.Text("TournomentoTime"));
		}

		[Fact]
		public void Changing_the_password_keeps_the_next_log_in_working()
		{
			// The new password must land both on the server account and in the password pref, so
			// the menu's next automatic log-in, the second LoGUser, succeeds with no log-in box.
			LogInMenu("ali", "1234");
			S.Tap("Btn-Setting");
			S.Type("changepasstext", "555");
			S.Type("rechangepasstext", "555");
			S.Click("MenuController.changerpass");
			Assert.Equal("555", S.Server.State.FindAccount("ali").Password);
			Assert.Equal("555", PlayerPrefs.GetString("password"));

			S.Load("Menu-c#");
			S.Wait(3);
			Assert.Equal(2, Sent("LoGUser"));
			Assert.False(S.Active("LoginBox"));
		}

		[Fact]
		public void Password_change_refusals_show_their_message()
		{
			LogInMenu();
			S.Tap("Btn-Setting");
			// Pressing with empty fields and then with 555 against 556 gives two different
			// non-empty errors, and neither sends changepass.
			S.Click("MenuController.changerpass");
			string empty = S.Text("errorChangepas");
			S.Type("changepasstext", "555");
			S.Type("rechangepasstext", "556");
			S.Click("MenuController.changerpass");
			Assert.False(string.IsNullOrEmpty(empty));
			Assert.NotEqual(empty, S.Text("errorChangepas"));
			Assert.Equal(0, Sent("changepass"));
		}

		[Fact]
		public void Sound_toggles_switch_the_sources_and_save_the_choice()
		{
			LogInMenu();
			// ImageSoundClick flips the click sound between on (audio 1) and off (audio 0) with
			// its picture; ImageSound does the same for the music, which starts on, so its first
			// tap saves Sound 0.
			S.Tap("ImageSoundClick");
			Assert.Equal(1, PlayerPrefs.GetInt("audio"));
			Assert.True(S.Obj("soundClicksource").GetComponent<AudioSource>().enabled);
			Assert.Equal("soundClicksourceImgOn", S.Obj("soundClicksourceImg").GetComponent<MeshRenderer>().material.mainTexture.name);
			S.Tap("ImageSoundClick");
			Assert.Equal(0, PlayerPrefs.GetInt("audio"));
			Assert.False(S.Obj("soundClicksource").GetComponent<AudioSource>().enabled);

			S.Tap("ImageSound");
			Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
			Assert.False(S.Obj("soundsource").GetComponent<AudioSource>().enabled);
			S.Tap("ImageSound");
			Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		}

		[Fact]
		public void Pop_ups_open_and_close_and_pages_move_the_camera()
		{
			S.Load("Menu-c#");
			S.Tap("AccountAgree");
			// AccountAgree and AccountReg swap the log-in and register boxes.
			Assert.True(S.Active("LoginBox") && S.Active("accountReg") && !S.Active("RegBox"));
			S.Tap("AccountReg");
			Assert.True(S.Active("RegBox") && S.Active("accountagree") && !S.Active("LoginBox"));

			LogInMenu();
			// Each row is the button that opens a panel, the one that closes it and the panel;
			// MenuAllBTN both opens and closes MenuAll.
			string[,] popups = { { "Question", "QuestionExit", "QuestionBox" }, { "Sponser", "SponserExit", "SponserPopUp" },
				{ "Status_Row", "ImageExitLable", "popuplable" }, { "3lastgame", "ImageExitChat", "popupChat" },
				{ "AwardBox", "ImageExit", "awardBox" }, { "Btn-Setting", "ImageExitSetting", "popupsetting" },
				{ "MenuAllBTN", "MenuAllBTN", "MenuAll" } };
			for (int i = 0; i < popups.GetLength(0); i++)
			{
				S.Tap(popups[i, 0]);
				Assert.True(S.Active(popups[i, 2]), popups[i, 0]);
				S.Tap(popups[i, 1]);
				Assert.False(S.Active(popups[i, 2]), popups[i, 1]);
			}

			// The league and gold pages sit at camera x -25 and 25, and their back buttons return
			// it to 0.
			S.Tap("leagueicon");
			Assert.Equal(-25f, S.Obj("Main Camera").transform.position.x);
			S.Tap("Btn-Games-Back");
			Assert.Equal(0f, S.Obj("Main Camera").transform.position.x);
			S.Tap("GoldPage");
			Assert.Equal(25f, S.Obj("Main Camera").transform.position.x);
			S.Tap("ButtonBackToMenue");
			Assert.Equal(0f, S.Obj("Main Camera").transform.position.x);
			Assert.False(S.Active("backtomenubutton"));
		}

		[Fact]
		public void Leaving_opens_help_coins_links_or_quits()
		{
			LogInMenu();
			// The Telegram button opens one link and ImageExitGame asks to quit; Status_2 leaves
			// for the coin shop, so the menu is logged into again before Help.
			S.Tap("StartTelegram");
			Assert.Single(Engine.OpenedUrls);
			S.Tap("ImageExitGame");
			Assert.True(Engine.QuitRequested);
			S.Tap("Status_2");
			Assert.Equal("BuyCoinPack-c#", S.Scene);
			LogInMenu();
			S.Tap("Btn-Help");
			Assert.Equal("Help-c#", S.Scene);
		}
	}
}
