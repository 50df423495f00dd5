/*
 * Tests for the squad pages: training, transfer market and line-up, all driven through the shared
 * `Training` and `Composition` behaviours. Each test reads a player id from a list row and looks
 * up that same player on the server, so changes can be checked on both sides. `Press` calls a
 * method on the open pop-up directly and reads its message before the message clears.
 */
using System.Linq;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	public class SquadTests : Play
	{
		// The last request of that type the server received.
		System.Collections.Generic.Dictionary<string, string> Last(string type)
		{
			lock (S.Server.Received) return S.Server.Received.Last(r => r.ContainsKey("type") && r["type"] == type);
		}

		// A button on the open pop-up, read before its message clears a second later (a host click lasts that second).
		void Press(string method)
		{
			Training open = Engine.Objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Training>()).First(m => m != null);
			typeof(Training).GetMethod(method).Invoke(open, null);
			S.Wait(0.5f);
		}

		Player P(string id) { return S.Server.State.PlayerById(id); }

		// A player whose account holds only that much gold opens the menu.
		Team LogInWith(int gold)
		{
			// The account is made with the given gold before `LogInMenu` runs, so the menu opens
			// with that gold.
			lock (S.Server.State) S.Server.State.CreateAccount("ali", "1234").Gold = gold;
			return LogInMenu();
		}

		[Fact]
		public void Training_prices_the_player_runs_the_bar_and_trains()
		{
			Team t = LogInMenu();
			// Offline, the training screen must not stay on its loading view; after going back,
			// the second open is the only `TrainList` counted.
			Offline(() => S.Tap("Training"));
			Assert.False(S.Active("TrainLoading"));
			S.Tap("backtomenubuttonTraining");
			S.Tap("Training");
			Assert.Equal(1, Sent("TrainList"));
			Player p = P(S.Text("player1[11]"));
			Assert.Equal(t.TeamId, p.TeamId);
			// Ten skills at 45 sum to 450, which is priced at 900.
			for (int k = 0; k < 10; k++) p.Skills[k] = 45;   // sum 450: doubled

			Offline(() => S.Click("Training.Player1"));
			Assert.False(S.Active("PlayerInformationLoading") || S.Active("PlayerInformationBox"));
			S.Click("Training.Player1");
			Assert.Equal("0", Last("PlayerInformation")["more"]);
			Assert.Equal("900", S.Text("Prices"));

			// The typed choice is sent as train type 2. Training costs 900 (1,000,000 → 999,100)
			// and raises the second skill from 45 to 47, and the trained row is greyed.
			S.Type("SelectTrainType", "پاس");
			S.Click("Training.taeed");
			S.Wait(20);
			Assert.Equal("999100", S.Text("golder"));
			Assert.Equal("2", Last("StratTrain")["traintype"]);
			Assert.Equal("900", Last("StratTrain")["playertrainprice"]);
			Assert.Equal(47, p.Skills[1]);
			Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), S.Obj("player1[10]").GetComponent<RawImage>().color);

			S.Click("Training.Player2");
			// Offline, a second training leaves the gold at 999,100.
			Offline(() => { S.Click("Training.taeed"); S.Wait(20); });
			Assert.Equal("999100", S.Text("golder"));
		}

		[Fact]
		public void Training_refuses_without_gold_and_an_injured_player()
		{
			LogInWith(100);
			S.Tap("Training");
			S.Click("Training.Player1");
			Press("taeed");
			Assert.Equal("...پول کافی ندارید", S.Text("taeedtext"));

			// Waits out the previous message. The sixteenth row is an injured player priced at
			// 3000, and training is refused on the client without any request.
			S.Wait(1);
			Assert.Equal(1, P(S.Text("player16[11]")).Injury);
			S.Click("Training.Player16");
			Assert.Equal("3000", S.Text("Prices"));
			Press("taeed");
			Assert.Equal("بازیکن باید سالم باشد", S.Text("taeedtext"));
			S.Wait(20);
			Assert.Equal(0, Sent("StratTrain"));
			Assert.Equal("100", S.Text("golder"));
		}

		[Fact]
		public void Market_filters_and_buys_a_player_into_the_squad()
		{
			Team t = LogInMenu();
			S.Tap("Market");
			Assert.Equal("0", Last("MarketList")["Position"]);
			// The position filter changes the requested position from 0 to 4, and the first row
			// then holds a position-4 player.
			S.Click("Training.PositionDoN");
			Assert.Equal("4", Last("MarketList")["Position"]);
			Player p = P(S.Text("player1[11]"));
			Assert.Equal(4, p.Position);
			Assert.True(S.Active("player1[8]"));

			S.Click("Training.Player1");
			int price = p.SalePrice;
			Assert.Equal(price.ToString(), S.Text("price"));
			// Buying moves the player to the team and takes the sale price. The market list is
			// asked for a third time after the purchase, and the bought player no longer heads it.
			S.Click("Training.kharid");
			S.Wait(1);
			Assert.Equal(1, Sent("kharidebazikon"));
			Assert.Equal(t.TeamId, p.TeamId);
			Assert.Equal((State.StartGold - price).ToString(), S.Text("golder"));
			Assert.Equal(3, Sent("MarketList"));
			Assert.NotEqual(p.Id.ToString(), S.Text("player1[11]"));
		}

		[Fact]
		public void Market_refuses_a_player_dearer_than_the_gold()
		{
			LogInWith(100);
			S.Tap("Market");
			S.Click("Training.Player1");
			// With 100 gold, the first market player is refused on the client without a request.
			Press("kharid");
			Assert.Equal("پول شما کافی نیست", S.Text("kharidtext"));
			S.Wait(1);
			Assert.Equal(0, Sent("kharidebazikon"));
		}

		[Fact]
		public void Line_up_swaps_places_the_formation_and_is_kept()
		{
			Team t = LogInMenu();
			S.Tap("Information");
			Assert.Equal(1, Sent("TarkibList"));
			string pitch = S.Text("t1id"), bench = S.Text("player1[11]");
			Assert.Equal(t.LineUp[0].ToString(), pitch);

			// Tapping a pitch slot and then a bench row swaps the two players in the list.
			S.Tap(" T (1)");
			S.Click("Training.Player1");
			Assert.Equal(bench, S.Text("t1id"));
			Assert.Equal(pitch, S.Text("player1[11]"));

			S.Type("TarkibNum", "(A1) 4-3-3");
			// Changing the formation moves the ninth pitch slot to its 4-3-3 position.
			S.Click("Composition.ChangeComposition");
			Assert.Equal(new Vector3(0.74f, 1.86f, -5500f), S.Obj(" T (9)").transform.localPosition);

			// Saving sends the new first slot and formation, and the next log-in reloads both from
			// the server.
			S.Click("Training.SabteTarkib");
			Assert.Equal(bench, Last("SabteTarkibe")["Tarkib1"]);
			Assert.Equal(bench, t.LineUp[0].ToString());
			Assert.Equal("(A1) 4-3-3", t.FormType);

			LogInMenu();
			S.Tap("Information");
			Assert.Equal(2, Sent("TarkibList"));
			Assert.Equal(bench, S.Text("t1id"));
			Assert.Equal("(A1) 4-3-3", S.Text("TarkibNum"));
		}

		[Fact]
		public void Swaps_at_the_first_and_last_bench_rows_trade_the_yellow_cards()
		{
			Team t = LogInMenu();
			lock (S.Server.State)
			{
				State st = S.Server.State;
				// Pads the squad to 41 players, which leaves 30 bench rows after the 11 on the
				// pitch, and gives the last bench player a yellow card.
				for (int i = st.Squad(t).Count; i < 41; i++) st.Players[900 + i] = new Player { Id = 900 + i, TeamId = t.TeamId, Position = 3, Number = i + 1 };
				st.Players[st.Squad(t).Where(p => !t.LineUp.Contains(p.Id)).Last().Id].Yellow = 1;
			}
			S.Tap("Information");
			Assert.True(S.Active("player30[1]"));

			// Swapping the second pitch slot with the last bench row moves the card marker onto
			// the pitch and off row 30.
			S.Tap(" T (2)");
			S.Click("Training.Player30");
			Assert.True(S.Active("PInformation2[6]"));
			Assert.False(S.Active("player30[1]"));

			// Swapping with the first bench row puts the third line-up player there without a
			// card.
			S.Tap(" T (3)");
			S.Click("Training.Player1");
			Assert.Equal(t.LineUp[2].ToString(), S.Text("player1[11]"));
			Assert.True(string.IsNullOrEmpty(S.Text("player1[1]")));
		}
	}
}
