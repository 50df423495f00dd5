/*
 * UI tests for the main menu, driven through the shared `S` harness against an in-process game
 * server. Each test seeds the server state under its lock, then logs in with `LogInMenu`. It then
 * taps or clicks objects by name and checks three things: the requests the server received, the
 * texts on screen, and the gold kept in `PlayerPrefs` and on the account. `Mine` and `Other` must
 * run before the log-in, because the menu reads teams and gold only when it opens.
 */
using System.Collections.Generic;
using System.Linq;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class MenuTeamTests : Play
	{
		// The last request of that type the server received.
		Dictionary<string, string> Last(string type)
		{
			lock (S.Server.Received) return S.Server.Received.Last(r => r.ContainsKey("type") && r["type"] == type);
		}

		// The player's own team, made before the log-in, with that much gold.
		Team Mine(int gold = State.StartGold)
		{
			lock (S.Server.State)
			{
				Account a = S.Server.State.CreateAccount("ali", "1234");
				a.Gold = gold;
				return S.Server.State.CreateTeam(a, "Lions");
			}
		}

		// A second player's team, ranked just below the player's own in the same league.
		Team Other()
		{
			// Creates the player's team first, so the second team is made after it in the same
			// league.
			Mine();
			lock (S.Server.State) return S.Server.State.CreateTeam(S.Server.State.CreateAccount("reza", "1"), "Tigers");
		}

		/// <summary>
		/// Both helpers go through the team's owning account, because gold is held on the account
		/// and not on the team.
		/// </summary>
		int Gold(Team t) { lock (S.Server.State) return S.Server.State.Owner(t).Gold; }
		void SetGold(Team t, int gold) { lock (S.Server.State) S.Server.State.Owner(t).Gold = gold; }

		[Fact]
		public void Team_name_and_chat_row_open_the_profile()
		{
			Team tigers = Other();
			LogInMenu();
			// Tapping the second table row opens the profile of the second team; its rank shows as
			// "2" and its formation label comes from the server reply.
			S.Tap("ta2");
			Assert.True(S.Active("PopUpProfile"));
			Assert.Equal("Tigers", Last("ProfileView")["teamname"]);
			Assert.Equal("2", S.Text("rotbekol"));
			Assert.Equal("(A1) 4-4-2", S.Text("system"));

			S.Tap("ImageExitProfile");
			// The second route opens the same profile from a chat row: a team name plus an owner
			// id typed into the fifth chat box. The two openings give the team's two views, and
			// the owner id is kept in `PCell`.
			S.Type("name1", "Tigers");
			S.Type("chatbox1[4]", tigers.OwnerId.ToString());
			S.Click("MenuController.showprofile1");
			Assert.Equal(tigers.OwnerId.ToString(), Last("ProfileView")["ProfileId"]);
			Assert.Equal(2, tigers.Views);
			Assert.Equal(tigers.OwnerId, PlayerPrefs.GetInt("PCell"));
		}

		[Fact]
		public void Friendly_invite_is_answered_and_sent()
		{
			Team tigers = Other();
			// An invite from the other team is queued before the log-in, so the pop-up is already
			// showing when the menu opens.
			lock (S.Server.State) S.Server.State.FriendlyRequests.Add(new FriendlyRequest { From = tigers.TeamId, To = S.Server.State.TeamByName("Lions").TeamId });
			Team lions = LogInMenu();
			Assert.True(S.Active("FriendllyPopUp"));
			// Accepting starts the ten-minute friendly timer and takes the invite off the server's
			// queue.
			S.Tap("TrueReguest");
			Assert.Equal("00:10:00", S.Text("StartFriendllyTimeText"));
			Assert.Empty(S.Server.State.FriendlyRequests);

			S.Tap("ta2");
			S.Tap("FriendlyGame");
			// The second tap must not send a second invite: only one `ReguestFriendlly` is
			// counted, going from the player's team to the other team.
			S.Tap("FriendlyGame");
			Assert.Equal(1, Sent("ReguestFriendlly"));
			FriendlyRequest sent = S.Server.State.FriendlyRequests.Single();
			Assert.Equal(lions.TeamId + ">" + tigers.TeamId, sent.From + ">" + sent.To);
		}

		[Fact]
		public void Friendly_refusals_show_their_message()
		{
			Team tigers = Other();
			lock (S.Server.State) S.Server.State.FriendlyRequests.Add(new FriendlyRequest { From = tigers.TeamId, To = S.Server.State.TeamByName("Lions").TeamId });
			Team lions = LogInMenu();
			// Refusing closes the pop-up and leaves the timer at zero.
			S.Tap("FalseReguest");
			Assert.False(S.Active("FriendllyPopUp"));
			Assert.Equal("00:00:00", S.Text("StartFriendllyTimeText"));

			S.Tap("ta2");
			string offered = S.Text("FirendllyRegText");
			// Emptying the line-up makes the friendly button answer with a different text, and no
			// invite is queued.
			lock (S.Server.State) lions.LineUp.Clear();
			S.Tap("FriendlyGame");
			Assert.NotEqual(offered, S.Text("FirendllyRegText"));
			Assert.Empty(S.Server.State.FriendlyRequests);
		}

		[Fact]
		public void Opponent_analysis_shows_the_next_opponent()
		{
			Team tigers = Other();
			LogInMenu();
			// The analysis pop-up asks for the next opponent by name. The goals field shows "-"
			// because no match has been played.
			S.Tap("Status_View_Game2");
			Assert.True(S.Active("PopUpAnalyses"));
			Assert.Equal("Tigers", Last("AnalyseShowTeam")["teamname"]);
			Assert.Equal("(A1) 4-4-2", S.Text("sys"));
			Assert.Equal(tigers.Spirit.ToString(), S.Text("rooht"));
			Assert.Equal("-", S.Text("goalz"));
		}

		[Fact]
		public void Staff_upgrade_takes_its_price()
		{
			Team lions = LogInMenu();
			S.Tap("money");
			Assert.True(S.Active("PopUpmoney"));
			// The first body-builder level costs 70,000: from 1,000,000 start gold that leaves
			// 930,000. This must match in both `PlayerPrefs` and the server account.
			S.Tap("BodyBuilderArrow");
			Assert.Equal("70,000", S.Text("upgratemoneytext"));
			S.Tap("OkUp");
			Assert.Equal(1, lions.Staff[0]);
			Assert.Equal("1", S.Text("badansaz"));
			Assert.Equal(930000, PlayerPrefs.GetInt("GOLD"));
			Assert.Equal(930000, Gold(lions));

			// With only 1000 gold the same upgrade shows the not-enough-money notice and the staff
			// level stays at 1.
			SetGold(lions, 1000);
			S.Tap("BodyBuilderArrow");
			S.Tap("OkUp");
			Assert.True(S.Active("NotenouthMoney"));
			Assert.Equal(1, lions.Staff[0]);
		}

		[Fact]
		public void Cup_pages_join_a_cup_and_show_its_match()
		{
			Team tigers = Other();
			// A four-place cup with an entry price of 20,000 that already holds the other team, so
			// it is shown to join rather than to create.
			lock (S.Server.State) S.Server.State.Cups.Add(new Cup { Id = 7, Name = "Spring", Price = 20000, Size = 4, LeagueLevel = 1, Members = { tigers.TeamId } });
			Team lions = LogInMenu();
			S.Tap("CupButton");
			Assert.Equal("Spring", S.Text("CupName"));
			Assert.True(S.Active("PlayerCupCreater"));
			// Joining sends the cup id and takes the price: 1,000,000 − 20,000 = 980,000.
			S.Tap("EnterToCup");
			Assert.Equal("7", Last("Cups")["CupId"]);
			Assert.True(S.Active("TeamCupName"));
			Assert.Equal("980000", S.Text("golder"));
			Assert.Equal(980000, Gold(lions));

			// The cup page lists the other team as the opponent, with two of four places filled
			// (`2/4`). The Champions and Golden tabs show their notices because the team is not in
			// them.
			S.Tap("$$$");
			Assert.Equal("Tigers", S.Obj("team2names").GetComponent<Text>().text);
			Assert.Equal("2/4", S.Text("gametimes"));
			S.Tap("Champions");
			Assert.True(S.Active("noInterCup"));
			S.Tap("Golden");
			Assert.True(S.Active("NoAccess"));
		}

		[Fact]
		public void Cup_creation_golden_entry_and_their_gold_notices()
		{
			Team lions = LogInMenu();
			S.Tap("CupButton");
			// With no cups on the server the page offers to create one instead of joining.
			Assert.True(S.Active("PlayerCupCreate"));
			Assert.False(S.Active("PlayerCupCreater"));
			S.Tap("CreatCupLable");
			// The fourth size and price choices give a 32-team cup priced at 10,000,000, which the
			// start gold cannot enter.
			S.Click("MenuController.InputCupNum4");
			S.Click("MenuController.InputCupPrice4");
			S.Tap("EnterToCup");
			Assert.True(S.Active("EnterCupNotMoney"));
			S.Click("MenuController.CreatCuPComplete");
			// With no cup name, completing sends nothing.
			Assert.Equal(0, Sent("CreatCuPComplete"));
			S.Type("cupname", "Autumn");
			SetGold(lions, 1000);
			// With 1000 gold the creation is refused on the client. The box stays open, no loading
			// shows, and the displayed gold is unchanged.
			S.Click("MenuController.CreatCuPComplete");
			Assert.True(S.Active("PopUpCreatCupBox") && S.Active("PlayerCupCreate"));
			Assert.False(S.Active("PopUpCreatCupLoading"));
			Assert.Equal("1000000", S.Text("golder"));
			SetGold(lions, State.StartGold);
			// With start gold the cup is created, and creating it costs 100,000 (1,000,000 →
			// 900,000).
			S.Click("MenuController.CreatCuPComplete");
			Cup cup = S.Server.State.Cups.Single();
			Assert.Equal("Autumn 32 10000000", cup.Name + " " + cup.Size + " " + cup.Price);
			Assert.Equal("Autumn", S.Text("TeamCupName"));
			Assert.Equal("900000", S.Text("golder"));

			// `AcVizhe` set to 1 opens the golden cup. Entry fails until `GOLD` in `PlayerPrefs`
			// is raised, which shows the client checks the local gold.
			PlayerPrefs.SetInt("AcVizhe", 1);
			S.Tap("Golden");
			Assert.True(S.Active("GoldenCupIsActive"));
			S.Tap("AddInGolden");
			Assert.True(S.Active("notenouthgoldencup"));
			PlayerPrefs.SetInt("GOLD", 10000000);
			S.Tap("AddInGolden");
			Assert.True(lions.InGolden);
			Assert.True(S.Active("GoldenCupTeamIn"));
		}

		[Fact]
		public void Spirit_boost_fills_the_spirit()
		{
			Team lions = LogInMenu();
			S.Tap("+Roohiye");
			Assert.True(S.Active("RoohiyePopUp"));
			// The boost fills spirit from 80 to 100 for 5,000 gold, and its button hides once
			// spirit is full.
			S.Tap("RoohiyeUper");
			Assert.Equal("100%", S.Text("roohiyeteam"));
			Assert.Equal(100, lions.Spirit);
			Assert.Equal("995000", S.Text("golder"));
			Assert.False(S.Active("+Roohiye"));
		}

		[Fact]
		public void Spirit_boost_without_gold_shows_the_notice()
		{
			Team lions = LogInMenu();
			SetGold(lions, 100);
			S.Tap("+Roohiye");
			S.Tap("RoohiyeUper");
			Assert.True(S.Active("texterror"));
			// Spirit stays at its starting 80 when the boost is refused.
			Assert.Equal(80, lions.Spirit);
		}

		[Fact]
		public void Stadium_rename_upgrade_and_ticket_price()
		{
			// The account is made with 150,000 gold before the log-in, so the stadium upgrade can
			// be afforded once.
			Mine(150000);
			Team lions = LogInMenu();
			S.Tap("Stadium");
			S.Tap("ChangeNameS");
			S.Type("changenameinput", "Azadi");
			S.Click("MenuController.NameChanges");
			Assert.Equal("Azadi", lions.StadiumName);
			Assert.Equal("Azadi", S.Text("Namo"));

			S.Tap("StadiumUped");
			Assert.Equal("100000", S.Text("lvlStadiumprice"));
			// A level-2 stadium costs 100,000: 150,000 − 100,000 = 50,000, and the capacity
			// becomes 10,000.
			S.Tap("StadiumArrow");
			S.Tap("OkUpST");
			Assert.Equal(2, lions.StadiumLevel);
			Assert.Equal("50000", S.Text("golder"));
			Assert.Equal("10000", S.Text("zarfiyat"));

			// The ticket price is sent and stored as the typed text "1.5"; the ticket income shown
			// is 7500.
			S.Type("ticketprices", "1.5");
			S.Click("MenuController.ticketprice");
			Assert.Equal("1.5", lions.TicketPrice);
			Assert.Equal("7500", S.Obj("ticket").GetComponent<Text>().text);

			// A second upgrade with 50,000 left is refused and the level stays at 2.
			S.Tap("StadiumArrow");
			S.Tap("OkUpST");
			Assert.True(S.Active("NotEnouthMoney"));
			Assert.Equal(2, lions.StadiumLevel);

			// Offline, the stadium pop-up and its loading screen must both be closed again.
			Offline(() => S.Tap("StadiumUped"));
			Assert.False(S.Active("StadiumPopUpMain") || S.Active("StadiumPopUpLoading"));
		}

		[Fact]
		public void Avatar_choice_is_sent_and_repainted()
		{
			Team lions = LogInMenu();
			// A picture tapped while its pop-up is closed sends nothing; only after `User_IMG`
			// opens the pop-up is the choice sent and the avatar texture swapped to the seventh.
			S.Tap("Image (7)");
			Assert.Equal(0, Sent("changeIMG"));
			S.Tap("User_IMG");
			S.Tap("Image (7)");
			Assert.False(S.Active("PopIMG"));
			Assert.Equal(7, lions.Logo);
			Assert.Equal("7", S.Obj("BtnImg").GetComponent<MeshRenderer>().material.mainTexture.name);
		}

		[Fact]
		public void Captain_is_chosen_on_the_pitch()
		{
			Team lions = LogInMenu();
			// The third line-up slot is read before opening, so the test can check that `t3id` and
			// the chosen captain are that same player.
			int third = lions.LineUp[2];
			S.Tap("Information");
			// Waits two seconds so the pitch is filled from the line-up list before it is read.
			S.Wait(2);
			Assert.Equal(third.ToString(), S.Text("t3id"));
			S.Tap("CaptainChoise");
			Assert.True(S.Active("CaptainChoiseBox"));
			S.Tap(" T (3)");
			Assert.Equal(third, lions.Captain);
			Assert.True(S.Active("t3captain"));
			Assert.False(S.Active("CaptainChoiseBox"));
		}

		[Fact]
		public void Energy_drink_boost_is_bought()
		{
			Team lions = LogInMenu();
			// The fourth boost costs 200,000: 1,000,000 → 800,000 with one drink stocked.
			S.Tap("Button4");
			Assert.Equal("200000", S.Text("TarkibPopUpPrice"));
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal(1, lions.Drinks);
			Assert.Equal("1", S.Text("DrinkNum"));
			Assert.Equal("800000", S.Text("golder"));
		}

		[Fact]
		public void Boost_refusals_charge_nothing()
		{
			Team lions = LogInMenu();
			S.Tap("Button1");
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal("kÃ¹¨ ³HkhTwH tI¹zºH»n", S.Text("TakibePopUpOkText"));
			S.Tap("Button2");
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal("kÃÄIµº ³HkhTwH pIvºkM", S.Text("TakibePopUpOkText"));
			Assert.Equal("1000000", S.Text("golder"));

			// With the team marked as doped, the third boost is refused without charging either
			// side.
			lock (S.Server.State) lions.Doped = true;
			S.Tap("Button3");
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal("1000000", S.Text("golder"));
			Assert.Equal(1000000, Gold(lions));

			// With the third staff level raised, the first boost fills spirit. Five confirms are
			// made but only four `TarkibPopUped` requests are counted, so one confirm stops on the
			// client.
			lock (S.Server.State) lions.Staff[2] = 1;
			S.Tap("Button1");
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal("100%", S.Text("roohiyeteam"));
			S.Wait(1);
			S.Click("MenuController.TakibePopUpOk");
			Assert.Equal(4, Sent("TarkibPopUped"));
		}

		[Fact]
		public void Buy_links_open_the_chosen_package()
		{
			LogInMenu();
			// The user id appears in every buy URL between `&Id=` and `&`.
			string id = "&Id=" + PlayerPrefs.GetInt("UserId") + "&";
			S.Click("MenuController.GoldBuy2");
			S.Click("MenuController.GoldBuy3");
			// The two choices typed into the drop-downs before `GoldBuy3` select the 10000 and
			// 24000 packages. The first `GoldBuy3` uses its default of 3000.
			S.Type("PriceBuyChoiseTime", "نفر ماه 6");
			S.Click("MenuController.PriceBuyChoise");
			S.Click("MenuController.GoldBuy3");
			S.Type("AcVijheTime", "آمیخته 3");
			S.Click("MenuController.AcVijheChoise");
			S.Click("MenuController.GoldBuy4");
			List<string> urls = Engine.OpenedUrls;
			Assert.Equal(4, urls.Count);
			Assert.Contains("Plus.php?Package=2" + id, urls[0]);
			Assert.Contains("Type=1&Package=3000" + id, urls[1]);
			Assert.Contains("Type=1&Package=10000" + id, urls[2]);
			Assert.Contains("Type=2&Package=24000" + id, urls[3]);
		}

		[Fact]
		public void Weather_reporter_types_the_report()
		{
			LogInMenu();
			S.Tap("whater");
			Assert.True(S.Active("WatherBox"));
			// Waits long enough for the report to be typed out in full before reading it.
			S.Wait(25);
			string report = S.Text("message");
			Assert.StartsWith("امروز  گزارش  هواشناسی  استان  قم  \n", report);
			Assert.EndsWith("رطوبت  68 تا 88 در صد می شود \n", report);
		}

		[Fact]
		public void Daily_spin_turns_the_wheel_once()
		{
			LogInMenu();
			// The daily spin shows on the first menu visit; spinning sets `SpinRollRunGold` and
			// disables the rocket's collider, so it cannot be spun again.
			Assert.True(S.Active("PopUpSpin"));
			S.Tap("SpinRocket");
			S.Wait(10);
			Assert.Equal(1, PlayerPrefs.GetInt("SpinRollRunGold"));
			Assert.NotEqual(0f, S.Obj("SpinRoll").transform.eulerAngles.z);
			Assert.False(S.Obj("SpinRocket").GetComponent<BoxCollider>().enabled);
		}

		[Fact]
		public void Closing_a_profile_from_the_tournament_reloads_it()
		{
			LogInMenu();
			S.Tap("Status_Tournoment");
			S.Wait(1);
			// The tournament view is at page 1300 after loading.
			Assert.Equal(1300, PlayerPrefs.GetInt("pageo"));
			S.Tap("t2");
			int lists = Sent("TopLeague");
			// Closing a profile opened from the tournament asks for the league table again, with
			// `TopType` 0.
			S.Tap("ImageExitProfile");
			Assert.Equal(lists + 1, Sent("TopLeague"));
			Assert.Equal("0", Last("TopLeague")["TopType"]);
		}
	}
}
