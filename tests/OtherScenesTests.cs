/*
 * Tests for the scenes outside the main menu: leaderboard, friends, gift codes, settings, avatar
 * upload, and the plain pages that lead back to the menu. `Player` seeds both the server account
 * and the `PlayerPrefs` that the log-in screen leaves behind, and then a test loads a scene
 * directly. The image picker is static, so the constructor resets it before each test.
 */
using System;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class OtherScenesTests : Play
	{
		/// <summary>
		/// Resets the static picker so an earlier test's open or picked state cannot reach this
		/// one.
		/// </summary>
		public OtherScenesTests() { ImagePicker.Reset(); }

		Account Other(string name)
		{
			lock (S.Server.State) return S.Server.State.CreateAccount(name, "1234");
		}

		// An account on the server, logged in on this phone as the log-in screen leaves it.
		Account Player(string name, string pass = "1234", int gold = 100)
		{
			Account a;
			lock (S.Server.State) a = S.Server.State.CreateAccount(name, pass);
			PlayerPrefs.SetString("meusername", name);
			PlayerPrefs.SetString("usepass", pass);
			PlayerPrefs.SetInt("GOLD", gold);
			return a;
		}

		void AddFriend(string name)
		{
			S.Type("username_input", name);
			S.Click("Friends.addBTN");
			S.Wait(1);
		}

		void Redeem(string code)
		{
			S.Type("code_input", code);
			S.Click("AwardController.SubmitBtn");
		}

		void ChangePass(string pass, string repass)
		{
			S.Type("pass_input", pass);
			S.Type("repass_input", repass);
			S.Click("Setting.addBTN");
		}

		// A 100x100 picture file of one colour, in the server's folder (removed with it).
		string Picture(Color colour)
		{
			Texture2D t = new Texture2D(100, 100);
			t.SetPixels(Array.ConvertAll(t.GetPixels(), c => colour));
			string file = Path.Combine(Directory.CreateDirectory(S.Server.UploadDir).FullName, "picked.jpg");
			File.WriteAllBytes(file, t.EncodeToJPG());
			return file;
		}

		// The colour on the middle of the screen, as the last frame's OnGUI painted it.
		static Color ScreenMiddle()
		{
			Texture2D t = new Texture2D(1, 1);
			// Reads one pixel from the current render target, so it must be called after a frame
			// has been drawn.
			t.ReadPixels(new Rect(Screen.width / 2, Screen.height / 2, 1, 1), 0, 0);
			return t.GetPixel(0, 0);
		}

		/// <summary>
		/// Loose thresholds, so JPG compression and scaling still count as red.
		/// </summary>
		static bool Red(Color c) { return c.r > 0.6f && c.g < 0.3f && c.b < 0.3f; }

		[Fact]
		public void Leaderboard_lists_the_winners_of_each_period()
		{
			Player("ali", gold: 500);
			// One account has two wins three days ago and another has one win today. The daily
			// board shows only today's winner, and the weekly board puts the two-win account
			// first.
			Other("bob").Wins.AddRange(new[] { DateTime.UtcNow.AddDays(-3), DateTime.UtcNow.AddDays(-3) });
			Other("cat").Wins.Add(DateTime.UtcNow);
			S.Load("Top");
			Assert.Equal("500", S.Text("playerMoney"));
			Assert.Equal("cat", S.Text("rank1"));
			Assert.Equal("...", S.Text("rank2"));
			// Offline, the weekly tap must leave no object tagged `loading`.
			Offline(() => S.Tap("Top_weck"));
			Assert.Null(GameObject.FindGameObjectWithTag("loading"));

			S.Tap("Top_weck");
			Assert.True(S.Active("weckimg"));
			Assert.Equal("bob", S.Text("rank1"));
			Assert.Equal("2", S.Text("rank01"));
			Assert.Equal("cat", S.Text("rank2"));
			S.Tap("Top_month");
			S.Tap("Top_All");
			S.Tap("Top_Day");
			// The day board was asked for twice: once when the scene loaded and once by the last
			// tap.
			Assert.Equal(new[] { 2, 1, 1, 1 }, new[] { Sent("TopDay"), Sent("TopWeck"), Sent("TopMonth"), Sent("TopAll") });
			Assert.Equal("cat", S.Text("rank1"));

			S.Tap("Btn-Back");
			Assert.Equal("Menu-c#", S.Scene);
		}

		[Fact]
		public void Friends_are_listed_added_deleted_and_challenged()
		{
			Account ali = Player("ali");
			Other("bob");
			// Friends are held in fixed slots; an empty slot is shown and stored as "...".
			ali.Friends[1] = "cat";
			S.Load("Friends");
			Assert.Equal("cat", S.Text("ShowF2"));

			AddFriend("bob");
			Assert.Equal("bob", S.Text("ShowF1"));
			Assert.Equal("bob", ali.Friends[0]);

			// Deleting slot 2 clears it to "..." on screen and on the account.
			S.Tap("Del2");
			S.Wait(1);
			Assert.Equal("...", S.Text("ShowF2"));
			Assert.Equal("...", ali.Friends[1]);

			S.Tap("Status1 (1)");
			Assert.True(S.Active("setting"));
			Assert.Equal("bob", S.Text("SettingName"));
			// Challenging a friend stores that name as `otheruser` and moves to the waiting scene.
			S.Tap("TrueRegGame");
			Assert.Contains("scene: WaitForOnline-c#", S.Output);
			Assert.Equal("bob", PlayerPrefs.GetString("otheruser"));
		}

		[Fact]
		public void Friend_additions_refuse_no_name_oneself_unknown_players_and_a_sixth()
		{
			Account ali = Player("ali");
			S.Load("Friends");
			// Empty and own names are refused on the client, each with its own message, and send
			// no `insertfriend`.
			AddFriend("");
			string noName = S.Text("messagetext");
			AddFriend("ali");
			Assert.NotEqual(noName, S.Text("messagetext"));
			Assert.Equal(0, Sent("insertfriend"));

			// An unknown name is sent and answered with `FriendErr2`, and the first slot stays
			// empty.
			AddFriend("zed");
			Assert.Equal(Sentinels.FriendErr2, S.Text("messagetext"));
			Assert.Equal("...", S.Text("ShowF1"));

			// With all five slots filled, the request is sent, but the name is not stored
			// anywhere.
			for (int i = 0; i < 5; i++) ali.Friends[i] = "p" + i;
			Other("bob");
			S.Load("Friends");
			AddFriend("bob");
			Assert.Equal(1, Sent("insertfriend"));
			Assert.DoesNotContain("bob", ali.Friends);
		}

		[Fact]
		public void Friend_invites_are_answered_and_can_be_switched_off()
		{
			Player("ali").Friends[0] = "bob";
			// A friendly game naming this account as `OtherUser` shows up as an invite from its
			// first player.
			lock (S.Server.State) S.Server.State.Games.Add(new OnlineGame { Hash = "7", Friendly = true, P1 = "cat", OtherUser = "ali" });
			S.Load("Friends");
			Assert.True(S.Active("ClickFriends"));
			Assert.Equal("cat", S.Text("SettingNamee"));
			S.Tap("FalseGame");
			Assert.False(S.Active("ClickFriends"));

			// Turning invites off is kept in `FG` locally and on the account, and the invite
			// pop-up stays hidden through the next ten-second poll; a second tap turns them back
			// on.
			S.Tap("StatusER");
			Assert.Equal(1, PlayerPrefs.GetInt("FG"));
			Assert.True(S.Server.State.FindAccount("ali").InvitesOff);
			S.Wait(10);
			Assert.False(S.Active("ClickFriends"));

			S.Tap("StatusER");
			S.Wait(10);
			Assert.True(S.Active("ClickFriends"));
			int gold = PlayerPrefs.GetInt("GOLD");
			// With 5 gold, accepting shows the no-money notice. Going back hides it, and the next
			// accept shows it again; only with the old gold restored does the game start.
			PlayerPrefs.SetInt("GOLD", 5);
			S.Tap("TrueGame");
			Assert.True(S.Obj("NotMony").GetComponent<MeshRenderer>().enabled);
			S.Tap("Status1 (1)");
			S.Tap("BackFriend");
			Assert.False(S.Active("NotMony"));
			S.Tap("TrueGame");
			Assert.True(S.Active("NotMony") && S.Obj("NotMony").GetComponent<MeshRenderer>().enabled);
			PlayerPrefs.SetInt("GOLD", gold);
			S.Tap("TrueGame");
			Assert.Contains("scene: WaitForOnline-c#", S.Output);
			Assert.Equal("cat", PlayerPrefs.GetString("otheruser"));
		}

		[Fact]
		public void Gift_code_gives_its_gold()
		{
			Player("ali", gold: 100);
			S.Server.State.Codes["GIFT7"] = 250;
			S.Load("Award");
			Assert.Equal("100", S.Text("playerMoney"));
			// Each code adds its amount to the local gold: 100 + 250 = 350, then 350 + 50 = 400.
			Redeem("GIFT7");
			Assert.Equal(350, PlayerPrefs.GetInt("GOLD"));
			S.Server.State.Codes["GIFT8"] = 50;
			Redeem("GIFT8");
			Assert.Equal(400, PlayerPrefs.GetInt("GOLD"));
			S.Click("AwardController.Teleme");
			Assert.Single(Engine.OpenedUrls);
			S.Tap("Btn-03");
			Assert.Equal("Menu-c#", S.Scene);
		}

		[Fact]
		public void Gift_code_refusals_show_their_message()
		{
			Player("ali", gold: 100);
			S.Server.State.Codes["GIFT7"] = 250;
			S.Load("Award");
			// An empty code is refused without a request and shows a message; an unknown code is
			// answered with `AwardB`.
			Redeem("");
			Assert.Equal(0, Sent("Awards"));
			Assert.False(string.IsNullOrEmpty(S.Text("messagetext")));
			Redeem("NOPE");
			Assert.Equal(Sentinels.AwardB, S.Text("messagetext"));
			Redeem("GIFT7");

			// After the scene is reloaded, the code already used answers with `AwardA`, and the
			// gold stays at 350 from the single redemption.
			S.Load("Award");
			Redeem("GIFT7");
			Assert.Equal(Sentinels.AwardA, S.Text("messagetext"));
			Assert.Equal(350, PlayerPrefs.GetInt("GOLD"));
		}

		[Fact]
		public void Settings_show_cups_keep_the_volume_and_change_the_password()
		{
			Account ali = Player("ali");
			PlayerPrefs.SetInt("cupweekly", 3);
			S.Load("Setting-c#");
			Assert.Equal("3", S.Text("cupweekly"));
			Assert.False(S.Active("imglong"));
			// Draws the GUI at that point, which sets the volume somewhere in the checked range.
			// It is stored as text and applied to `AudioListener`.
			S.Gui(240, 380);
			float volume = float.Parse(PlayerPrefs.GetString("volume"));
			Assert.InRange(volume, 0.05f, 0.3f);
			Assert.Equal(volume, AudioListener.volume);
			S.Tap("LongMouse");
			Assert.True(S.Active("imglong"));

			ChangePass("99", "99");
			Assert.Equal("99", PlayerPrefs.GetString("usepass"));
			Assert.Equal("99", ali.Password);

			// The volume and `imglong` must survive a trip to the avatar scene and back.
			S.Tap("Profileimgedit");
			Assert.Equal("Avatar-c#", S.Scene);
			S.Tap("Btn-03");
			Assert.Equal("Setting-c#", S.Scene);
			Assert.Equal(volume, float.Parse(PlayerPrefs.GetString("volume")));
			Assert.True(S.Active("imglong"));
			S.Tap("Btn-03");
			Assert.Equal("Menu-c#", S.Scene);
		}

		[Fact]
		public void Password_change_refusals_show_their_message()
		{
			Account ali = Player("ali");
			S.Load("Setting-c#");
			// A mismatch and an empty pair each give their own message and send nothing.
			ChangePass("99", "98");
			string differ = S.Text("messagetext");
			ChangePass("", "");
			Assert.NotEqual(differ, S.Text("messagetext"));
			Assert.Equal(0, Sent("changepass"));

			// With a wrong stored password the request is sent, but the server keeps the old
			// password and so does `PlayerPrefs`.
			PlayerPrefs.SetString("usepass", "bad");
			ChangePass("99", "99");
			Assert.Equal(1, Sent("changepass"));
			Assert.Equal("1234", ali.Password);
			Assert.Equal("bad", PlayerPrefs.GetString("usepass"));

			PlayerPrefs.SetString("usepass", "1234");
			// The offline attempt is not among the counted requests, so only the online retry
			// makes the count 2 and changes the password.
			Offline(() => ChangePass("99", "99"));
			ChangePass("99", "99");
			Assert.Equal(2, Sent("changepass"));
			Assert.Equal("99", ali.Password);
		}

		[Fact]
		public void Avatar_picture_is_picked_uploaded_and_shown_on_the_next_visit()
		{
			Account ali = Player("ali");
			S.Load("Setting-c#");
			S.Tap("Profileimgedit");
			S.Click("IVPickerExample.OnBrowswe");
			// The 100×100 red picture is uploaded as an 80-pixel-wide file named after the
			// account, still red at its centre, and the account's `Cover` becomes 1.
			S.Pick(Picture(Color.red));
			S.Wait(5);
			Assert.True(S.Active("trueimg"));
			Assert.Equal(1, Sent("upcover"));
			Assert.Equal(1, ali.Cover);
			Texture2D uploaded = new Texture2D(1, 1);
			Assert.True(uploaded.LoadImage(File.ReadAllBytes(Path.Combine(S.Server.UploadDir, "ali.jpg"))));
			Assert.Equal(80, uploaded.width);
			Assert.True(Red(uploaded.GetPixel(40, 40)));

			S.Tap("Btn-03");
			// On the next visit the uploaded picture is drawn in the middle of the screen.
			S.Tap("Profileimgedit");
			S.Wait(1);
			Assert.True(Red(ScreenMiddle()));
		}

		[Fact]
		public void Avatar_picker_cancel_and_unreadable_file_upload_nothing()
		{
			Player("ali");
			S.Load("Avatar-c#");
			// A pick before the picker opens is logged and ignored. An empty path counts as a
			// cancel, and a missing file logs an error. None of the three uploads or marks the
			// result.
			S.Pick(Picture(Color.red));
			Assert.Contains("the picker is not open", S.Output);
			S.Click("IVPickerExample.OnBrowswe");
			S.Pick("");
			Assert.Contains("Cancel by user", S.Output);
			S.Click("IVPickerExample.OnBrowswe");
			S.Pick(Path.Combine(Path.GetTempPath(), "no-such-picture.jpg"));
			Assert.Contains("Error :", S.Output);
			Assert.Equal(0, Sent("upcover"));
			Assert.False(S.Active("trueimg") || S.Active("falseimg"));
			Assert.False(Red(ScreenMiddle()));
		}

		[Fact]
		public void Help_and_coin_pages_go_back_to_the_menu()
		{
			// Each page is loaded fresh and its back button must return to the menu.
			foreach (string page in new[] { "Help-c#", "BuyCoinPack-c#", "Shop-c#" })
			{
				S.Load(page);
				S.Tap("Btn-03");
				Assert.Equal("Menu-c#", S.Scene);
			}
		}
	}
}
