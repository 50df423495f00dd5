/*
 * Covers the menu's chat, player sale and release, match report and rankings. Other writes a rival
 * account with team Tigers and one chat line into the server state, Last reads back the newest
 * request of a type so tests can check what the client sent, and LogInMenu(plus) sets the
 * special-account days before logging ali in. Tests log in first, then drive buttons and check
 * texts, active objects and server records.
 */
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MenuChatTests : Play
	{
		// Another player, who wrote one public chat line.
		Account Other(string line)
		{
			lock (S.Server.State)
			{
				Account a = S.Server.State.CreateAccount("reza", "99");
				S.Server.State.CreateTeam(a, "Tigers");
				S.Server.State.Chat.Add(new ChatLine { Seq = S.Server.State.NextChatSeq++, From = a.UserId, Text = line });
				return a;
			}
		}

		// The last request of that type the server received.
		System.Collections.Generic.Dictionary<string, string> Last(string type)
		{
			// Enumerable.Last with a predicate throws when no request of that type has arrived, so
			// a test fails here rather than reading a missing field.
			lock (S.Server.Received) return S.Server.Received.Last(r => r.ContainsKey("type") && r["type"] == type);
		}

		// The player, with `plus` days of the special account, logs in to the menu.
		Team LogInMenu(int plus)
		{
			lock (S.Server.State)
			{
				// ali is reused if an earlier call made her; Plus is set before logging in so the
				// menu sees the days.
				Account a = S.Server.State.FindAccount("ali") ?? S.Server.State.CreateAccount("ali", "1234");
				a.Plus = plus;
			}
			return LogInMenu();
		}

		// The line-up view shows the picked player's age and power, and the list tap stores its id
		// (the squad views are another part of the menu).
		Player PickOwnPlayer(Team t)
		{
			S.Tap("Information");
			S.Wait(2);
			S.Click("Training.Player1");
			// The id the menu saved in PlayerActiveId is looked up on the server, and later
			// asserts read that record, such as its SalePrice.
			lock (S.Server.State) return S.Server.State.PlayerById(PlayerPrefs.GetInt("PlayerActiveId").ToString());
		}

		[Fact]
		public void Chat_lists_sends_replies_bans_and_opens_the_author()
		{
			Account me = S.Server.State.AccountById(LogInMenu().OwnerId);
			Account reza = Other("hello");
			S.Tap("Chat");
			// Row 1 of the chat shows the author's team, the text in chatbox1[1] and the author's
			// id in chatbox1[4].
			Assert.Equal("Tigers", S.Text("name1"));
			Assert.Equal("hello", S.Text("chatbox1[1]"));
			Assert.Equal(reza.UserId.ToString(), S.Text("chatbox1[4]"));
			Assert.False(S.Active("ChatBoxLoading"));

			// Reply 1 addresses reza, so ChatSend carries his id in toUser; reopening the chat
			// puts ali's new line in row 1.
			S.Click("MenuController.Replay1");
			S.Type("ChatInput", "salam");
			S.Click("MenuController.SendChat");
			Assert.Equal(reza.UserId.ToString(), Last("ChatSend")["toUser"]);
			S.Tap("Chat");
			Assert.Equal("Lions", S.Text("name1"));
			Assert.Equal("salam", S.Text("chatbox1[1]"));

			// Profile 2 opens reza's profile, his line now being row 2; closing it returns to the
			// list.
			S.Click("MenuController.showprofile2");
			Assert.True(S.Active("PopUpProfile"));
			Assert.Equal(reza.UserId.ToString(), Last("ProfileView")["ProfileId"]);
			S.Tap("ImageExitProfile");
			Assert.True(S.Active("ChatScroll"));

			// After the ban reza's id is in ali's Banned list and his line is gone, leaving row 2
			// empty.
			S.Click("MenuController.Ban2");
			S.Click("MenuController.BanUser");
			Assert.Contains(reza.UserId, me.Banned);
			Assert.Equal("Lions", S.Text("name1"));
			Assert.Equal("", S.Text("name2"));
		}

		[Fact]
		public void Chat_sends_no_empty_line_and_its_close_steps_back_one_view()
		{
			LogInMenu();
			Other("hello");
			S.Tap("Chat");
			// An empty line sends no ChatSend; the close button steps back one view, first from
			// the reply to the list, then out of the chat box.
			S.Click("MenuController.SendChat");
			Assert.Equal(0, Sent("ChatSend"));

			S.Click("MenuController.Replay1");
			S.Tap("ImageExitChatP");
			Assert.False(S.Active("ChatReplay"));
			Assert.True(S.Active("ChatScroll"));
			S.Tap("ImageExitChatP");
			Assert.False(S.Active("ChatBox"));
		}

		[Fact]
		public void Sale_in_the_price_band_puts_the_player_on_the_market_and_release_drops_one()
		{
			// With 30 special days a price of the shown minimum plus 1 is accepted: the server
			// player gets that SalePrice and the line-up returns.
			Player p = PickOwnPlayer(LogInMenu(plus: 30));
			S.Tap("PlayerCell");
			int min = int.Parse(S.Obj("MinPrice").GetComponent<TextMesh>().text);
			S.Type("InputPrice", (min + 1).ToString());
			S.Tap("TrueCellReguest");
			S.Wait(1);
			Assert.Equal(min + 1, p.SalePrice);
			Assert.False(S.Active("PlayerCellBox"));
			Assert.True(S.Active("TarkibPopUP"));

			// Confirming the release removes the player from the server and goes back to
			// TarkibGnu.
			S.Tap("PlayerExit");
			S.Tap("TrueExitReguest");
			Assert.False(S.Server.State.Players.ContainsKey(p.Id));
			Assert.False(S.Active("PlayerExitTeamPopUP"));
			Assert.True(S.Active("TarkibGnu"));
		}

		[Fact]
		public void Sale_needs_the_special_account_and_a_price_strictly_inside_the_band()
		{
			Player p = PickOwnPlayer(LogInMenu());
			S.Tap("PlayerCell");
			// Without special days PlayerCell opens no sale box, and the button keeps its label.
			Assert.False(S.Active("PlayerCellBox"));
			Assert.Equal("ثبت آگهی", S.Obj("cellbutton").GetComponent<TextMesh>().text);

			p = PickOwnPlayer(LogInMenu(plus: 30));
			S.Tap("PlayerCell");
			Assert.True(S.Active("PlayerCellBox"));
			// An empty price and exactly the shown minimum or maximum are all refused with the box
			// kept open, so the band excludes both ends; no CellPlayer is sent and SalePrice stays
			// 0.
			foreach (string price in new[] { "", S.Obj("MinPrice").GetComponent<TextMesh>().text, S.Obj("MaxPrice").GetComponent<TextMesh>().text })
			{
				S.Type("InputPrice", price);
				S.Tap("TrueCellReguest");
				Assert.True(S.Active("ErrorPlayerPrice"));
				Assert.True(S.Active("PlayerCellBox"));
			}
			Assert.Equal(0, Sent("CellPlayer"));
			Assert.Equal(0, p.SalePrice);
		}

		[Fact]
		public void Match_report_plays_the_last_match()
		{
			LogInMenu();
			S.Tap("GameReportButton");
			// Starting inside Offline leaves StartGamer shown; a normal start plays the last match
			// in 15 seconds to 2-1, a timer starting with 4 and the end event, from one Report.
			Offline(() => S.Tap("StartReport"));
			Assert.True(S.Active("StartGamer"));
			S.Tap("StartReport");
			S.Wait(15);
			Assert.Equal("2", S.Text("TeamAGoal"));
			Assert.Equal("1", S.Text("TeamBGoal"));
			Assert.StartsWith("4", S.Text("GameTimer"));
			Assert.Equal(System.Collections.Fa.faConvert("پایان بازی"), S.Text("Event1"));
			Assert.Equal(1, Sent("Report"));

			// Closing the report hides it and resets the timer to 00:00.
			S.Tap("ImageExitReport");
			Assert.False(S.Active("PupUpReport"));
			Assert.Equal("00:00", S.Text("GameTimer"));
		}

		[Fact]
		public void Rankings_draw_the_list_and_a_row_opens_that_team()
		{
			LogInMenu();
			S.Wait(2);   // the log-in ends by moving the camera home, 4 s after the request
			S.Tap("Status_Top");
			// The rankings are drawn as GUI text with Lions and 1 first; the click at 350, 183
			// sends a ProfileView for TeamId 1 with its stored team name and opens PopUpBox.
			Assert.StartsWith("Lions : 1", Engine.GuiTexts[0]);
			S.Gui(350, 183);
			Assert.Equal("عقاب", Last("ProfileView")["teamname"]);
			Assert.Equal("1", Last("ProfileView")["TeamId"]);
			Assert.True(S.Active("PopUpBox"));

			S.Tap("ImageExitProfile");
			Assert.Contains(Engine.GuiTexts, g => g.StartsWith(System.Collections.Fa.faConvert("عقاب") + " : 2"));
			// Each tab sends TopLeague with its own TopType: TopMe 2 with ali's rank 1, TopAll 1
			// and the tournament 0, after which the second-last text is Lions with 1.
			S.Tap("Status_TopMe");
			Assert.Equal("2", Last("TopLeague")["TopType"]);
			Assert.Equal("1", Last("TopLeague")["rank"]);
			S.Tap("Status_TopAll");
			Assert.Equal("1", Last("TopLeague")["TopType"]);
			S.Tap("Status_Tournoment");
			Assert.Equal("0", Last("TopLeague")["TopType"]);
			Assert.Equal("Lions : 1", Engine.GuiTexts[Engine.GuiTexts.Count - 2]);
		}
	}
}
