// Game-server stand-in: the menu's team profile, friendlies, staff, cups, spirit, stadium and boosts.
using System;
using System.Globalization;
using System.Linq;

namespace GameServer
{
	public partial class Server
	{
		// Staff upgrade prices for levels 0..4 (the same the client shows).
		static readonly int[][] StaffPrices = {
			new[] { 70000, 250000, 600000, 1200000, 2500000 },
			new[] { 90000, 300000, 900000, 2000000, 3500000 },
			new[] { 80000, 280000, 700000, 1500000, 3000000 },
		};
		// Line-up boosts (TarkibPopUped TypeUP 1..4) by league level 1..8, then the price for other levels.
		static readonly int[][] BoostPrices = {
			new[] { 100000, 80000, 60000, 50000, 40000, 30000, 20000, 10000, 5000 },
			new[] { 100000, 80000, 60000, 50000, 40000, 30000, 20000, 10000, 5000 },
			new[] { 1000000, 800000, 700000, 600000, 500000, 400000, 300000, 200000, 100000 },
			new[] { 200000, 160000, 140000, 120000, 100000, 80000, 60000, 40000, 20000 },
		};
		// Stadium: seats by level 1..6, the price of the next level, and of the next noor/chaman/sandal level 1..5.
		static readonly int[] Capacity = { 5000, 10000, 25000, 50000, 100000, 500000 };
		static readonly int[] StadiumLevelPrices = { 100000, 250000, 500000, 1000000, 2000000 };
		static readonly int[] PartPrices = { 20000, 40000, 80000, 160000 };
		const int LeaderPrice = 10000, FansPrice = 50000, SpiritPrice = 5000, GoldenPrice = 100000, CupCreatePrice = 100000;

		Team MyTeam(Form f, string key = "teamid")
		{
			return State.TeamById(f[key]) ?? State.TeamOf(State.AccountById(f["UserId"]));
		}

		/// <summary>Takes gold from the team owner's purse; false (and nothing taken) if short.</summary>
		bool Pay(Team t, int amount)
		{
			Account a = State.Owner(t);
			if (a == null || a.Gold < amount) return false;
			a.Gold -= amount;
			return true;
		}

		static string Strategy(Team t) { return t.Strategy >= 1 && t.Strategy <= 10 ? Sentinels.Strategies[t.Strategy - 1] : ""; }
		static string Record(Team t) { return t.Won + " - " + t.Lost + " - " + t.Drawn; }
		int LeagueRank(Team t) { return State.League(t).IndexOf(t) + 1; }

		/// <summary>Both variants: by `teamname`, else the list's `TeamId`, else the owner of `ProfileId`.</summary>
		string ProfileView(Form f)
		{
			Team t = State.TeamByName(f["teamname"]) ?? State.TeamById(f["TeamId"]) ?? State.TeamOf(State.AccountById(f["ProfileId"]));
			if (t == null) return Sentinels.FALSE;
			Team me = State.TeamById(f["teamid"]);
			t.Views++;
			bool canInvite = me != t && !State.FriendlyRequests.Any(x => me != null && x.From == me.TeamId && x.To == t.TeamId);
			var r = new Rec().Add("User_ID", t.OwnerId).Add("Friendlly", canInvite ? 1 : 0).Add("TotalRank", State.Rank(t))
				.Add("WinLOstEqual", Record(t)).Add("TournomentRank", State.Rank(t)).Add("LeagueRank", LeagueRank(t))
				.Add("Ttaesis", t.Founded.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)).Add("TotalViews", t.Views)
				.Add("System", t.FormType).Add("Strategy", Strategy(t)).Add("Logo", t.Logo)
				.Add("League1Hero", 0).Add("League2Hero", 0).Add("League3Hero", 0).Add("PlayOff", 0).Add("Champions", 0)
				.Add("UserCup", 0).Add("GoldenCup", 0);
			for (int i = 0; i < 6; i++) r.Add("Empoly" + (i + 1) + "Level", t.Staff[i]);
			return r.ToString();
		}

		/// <summary>A pending invite from `teamid` to the team named `teamname` (at most 3 out at once).</summary>
		string ReguestFriendlly(Form f)
		{
			Team me = State.TeamById(f["teamid"]), to = State.TeamByName(f["teamname"]);
			if (me == null || to == null || to == me) return Sentinels.False;
			if (me.LineUp.Count < 11) return Sentinels.NoFormation;
			if (State.FriendlyRequests.Any(x => x.From == me.TeamId && x.To == to.TeamId)) return Sentinels.Ok;
			if (State.FriendlyRequests.Count(x => x.From == me.TeamId) >= 3) return Sentinels.False;
			State.FriendlyRequests.Add(new FriendlyRequest { From = me.TeamId, To = to.TeamId });
			return Sentinels.Ok;
		}

		/// <summary>Answers the invite from teamid `teamname`: seconds to the friendly (600), or 0.</summary>
		string BackReguestFriendlly(Form f)
		{
			Team me = State.TeamById(f["teamid"]);
			if (me == null) return Sentinels.NoFormationShort;
			bool accept = f["FriendllyTrue"] == "1";
			if (accept && me.LineUp.Count < 11) return Sentinels.NoFormationShort;
			int removed = State.FriendlyRequests.RemoveAll(x => x.From == f["teamname"] && x.To == me.TeamId);
			return accept && removed > 0 ? "600" : "0";
		}

		/// <summary>What is known of the next opponent `teamname`; each unknown value is its dash value.</summary>
		string AnalyseShowTeam(Form f)
		{
			Team me = State.TeamById(f["teamme"]);
			if (me == null || me.LineUp.Count < 11) return Sentinels.NoFormationShort;
			Team t = State.TeamByName(f["teamname"]);
			var r = new Rec().Add("analysor", me.Staff[3]);
			if (t == null)
				return r.Add("System", "").Add("Strategy", "").Add("RohiyeTeam", "0").Add("RohiyeHavadar", "0").Add("Power", "0")
					.Add("BordBakhtTasave", "0 - 0 - 0").Add("LastGame", Sentinels.DashLastGame).Add("RotbeKol", "0").Add("RotbeLeague", "0")
					.Add("GoalRitme", "0").Add("BestMatch", Sentinels.DashBestMatch).Add("AllGame", "0").Add("LastPlay", Sentinels.DashLastPlay).ToString();
			Match m;
			bool played = State.Matches.TryGetValue(t.LastMatchId, out m);
			int side = played && m.Names[1] == t.Name ? 1 : 0;
			var eleven = t.LineUp.Where(State.Players.ContainsKey).Select(id => State.Players[id]).ToList();
			return r.Add("System", t.FormType).Add("Strategy", Strategy(t)).Add("RohiyeTeam", t.Spirit).Add("RohiyeHavadar", t.FanSpirit)
				.Add("Power", eleven.Count == 0 ? 0 : (int)eleven.Average(p => p.Power)).Add("BordBakhtTasave", Record(t))
				.Add("LastGame", played ? m.Goals[side] + " - " + m.Goals[1 - side] : Sentinels.DashLastGame)
				.Add("RotbeKol", State.Rank(t)).Add("RotbeLeague", LeagueRank(t)).Add("GoalRitme", t.Played == 0 ? 0 : t.GoalsFor / t.Played)
				.Add("BestMatch", played ? m.BestPlayer : Sentinels.DashBestMatch).Add("AllGame", t.Played)
				.Add("LastPlay", played ? m.Names[1 - side] : Sentinels.DashLastPlay).ToString();
		}

		// ---- staff ----

		static readonly string[] StaffKeys = { "Badansaz", "Doctor", "DoctorR", "Analysor", "Mstadium", "Mamel" };

		string ShowMoney(Form f)
		{
			Team t = MyTeam(f);
			var r = new Rec();
			for (int i = 0; i < 6; i++) r.Add(StaffKeys[i], t == null ? 0 : t.Staff[i]);
			return r.ToString();
		}

		/// <summary>Raises staff `uptype` (1..6) one level for its price, answered as the body.</summary>
		string UpgrateMoney(Form f)
		{
			Team t = MyTeam(f);
			int type = f.Int("uptype");
			if (t == null || type < 1 || type > 6) return Sentinels.FalseNoBang;
			int level = t.Staff[type - 1];
			if (level >= 5) return Sentinels.FalseNoBang;
			int price = StaffPrices[type <= 3 ? 0 : type == 4 ? 1 : 2][level];
			if (!Pay(t, price)) return Sentinels.FalseNoBang;
			t.Staff[type - 1] = level + 1;
			return price.ToString();
		}

		// ---- cups ----

		/// <summary>CupsType 1 Champions, 3 Hazfi: not in them; 2 Golden: the golden pre-start view;
		/// 4 user cups: the own cup, else an open one to join, else none (create panel); 100: join CupId.</summary>
		string Cups(Form f)
		{
			Team t = MyTeam(f);
			int type = f.Int("CupsType");
			var none = new Rec().Add("GoldenCupActive", 1).Add("Team_Inn", 0).Add("TeaminCup", 0).Add("cuplevel", "");
			if (t == null) return none.Add("CupCount", 0).ToString();
			if (type == 2) return new Rec().Add("GoldenCupActive", 0).Add("TeamInGoldenCup", t.InGolden ? 1 : 0).ToString();
			Cup mine = State.CupOf(t);
			int charged = 0;
			if (type == 100 && mine == null) {
				Cup c = State.Cups.FirstOrDefault(x => x.Id == f.Int("CupId"));
				if (c != null && c.Members.Count < c.Size && t.LeagueLevel >= c.LeagueLevel && Pay(t, c.Price)) {
					c.Members.Add(t.TeamId);
					mine = c;
					charged = c.Price;
				}
			}
			if ((type == 4 || type == 100) && mine != null)
				return new Rec().Add("GoldenCupActive", 1).Add("Team_Inn", 1).Add("CreatNewCup", charged).Add("MyCup", 1)
					.Add("CupIdName", mine.Name).Add("CupIdTeamCount", mine.Members.Count).ToString();
			Cup open = type == 4 ? State.Cups.FirstOrDefault(x => x.Members.Count < x.Size) : null;
			if (open == null) return none.Add("CupCount", 0).ToString();
			return none.Add("CupCount", State.Cups.Count(x => x.Members.Count < x.Size)).Add("cup_id", open.Id).Add("cuptitle", open.Name)
				.Add("cupteam_count", open.Members.Count + "/" + open.Size).Add("Cupleague_level", open.LeagueLevel)
				.Add("Cupenter_cost", open.Price).ToString();
		}

		/// <summary>The team's user-cup match, or TeaminCup 0.</summary>
		string Money(Form f)
		{
			Team t = MyTeam(f);
			Cup c = t == null ? null : State.CupOf(t);
			if (c == null) return "TeaminCup : 0";
			Team other = c.Members.Where(id => id != t.TeamId).Select(State.TeamById).FirstOrDefault();
			return new Rec().Add("TeaminCup", 1).Add("cuplevel", c.Name).Add("team1name", t.Name).Add("team2name", other == null ? "..." : other.Name)
				.Add("team1logo", t.Logo).Add("team2logo", other == null ? 1 : other.Logo).Add("NumGoal", 0)
				.Add("StartDate", c.Members.Count + "/" + c.Size).ToString();
		}

		string AddInGolden(Form f)
		{
			Team t = MyTeam(f);
			if (t == null || t.InGolden || !Pay(t, GoldenPrice)) return Sentinels.False;
			t.InGolden = true;
			return Sentinels.True;
		}

		string CreatCuPComplete(Form f)
		{
			Team t = MyTeam(f);
			if (t == null || f["cupname"].Trim() == "" || State.CupOf(t) != null || !Pay(t, CupCreatePrice)) return Sentinels.False;
			var c = new Cup { Id = State.NextCupId++, Name = f["cupname"], Price = f.Int("cupprice"), Size = f.Int("cupteamnum", 4),
				LeagueLevel = f.Int("LeagueLvl", 1), Creator = t.TeamId };
			c.Members.Add(t.TeamId);
			State.Cups.Add(c);
			return new Rec().Add("CupIdName", c.Name).Add("CupIdTeamCount", c.Members.Count).ToString();
		}

		// ---- spirit, names, logo ----

		string Roohiye(Form f)
		{
			Team t = MyTeam(f);
			if (t == null || !Pay(t, SpiritPrice)) return Sentinels.False;
			t.Spirit = 100;
			return "100";
		}

		string ChangeName(Form f)
		{
			Team t = MyTeam(f);
			if (t == null || f["name"] == "") return Sentinels.False;
			t.StadiumName = f["name"];
			return Sentinels.Ok;
		}

		string ChangeImg(Form f)
		{
			Team t = MyTeam(f);
			int n = f.Int("numimg");
			if (t == null || n < 1 || n > 30) return Sentinels.False;
			t.Logo = n;
			return Sentinels.Ok;
		}

		// ---- stadium ----

		string TicketPrice(Form f)
		{
			Team t = MyTeam(f);
			decimal price;
			if (t == null || !decimal.TryParse(f["ticketprice"], NumberStyles.Number, CultureInfo.InvariantCulture, out price)) return Sentinels.False;
			t.TicketPrice = f["ticketprice"];
			return Sentinels.Ok;
		}

		static int NextPart(int level) { return level < 5 ? PartPrices[level - 1] : 0; }
		static int NextLevel(Team t) { return t.StadiumLevel < 6 ? StadiumLevelPrices[t.StadiumLevel - 1] : 0; }

		string StadiumInformation(Form f)
		{
			Team t = MyTeam(f);
			if (t == null) return Sentinels.False;
			int seats = Capacity[t.StadiumLevel - 1], fans = seats * t.FanSpirit / 100;
			decimal price;
			decimal.TryParse(t.TicketPrice, NumberStyles.Number, CultureInfo.InvariantCulture, out price);
			return new Rec().Add("Employ", t.Staff[4]).Add("TicketPrice", t.TicketPrice).Add("tedadtamashagar", fans)
				.Add("level", t.StadiumLevel).Add("noor", t.Noor).Add("chaman", t.Chaman).Add("sandal", t.Sandal)
				.Add("noornext", NextPart(t.Noor)).Add("chamannext", NextPart(t.Chaman)).Add("sandalnext", NextPart(t.Sandal))
				.Add("lvlnext", NextLevel(t)).Add("zarfiyat", seats).Add("ticket", (int)(fans * price)).Add("FanSprit", t.FanSpirit)
				.Add("leader", t.Leader).Add("FansTransferType", t.FansTransfer).ToString();
		}

		/// <summary>stradiumupnum 1 level, 2 leader, 3 fan transfer, 4 sandal, 5 noor, 6 chaman, at the server's price.</summary>
		string StadiumDetailsUp(Form f)
		{
			Team t = MyTeam(f);
			if (t == null) return Sentinels.False;
			int what = f.Int("stradiumupnum");
			int price = what == 1 ? NextLevel(t) : what == 2 ? (t.Leader > 0 ? 0 : LeaderPrice) : what == 3 ? (t.FansTransfer > 0 ? 0 : FansPrice)
				: what == 4 ? NextPart(t.Sandal) : what == 5 ? NextPart(t.Noor) : what == 6 ? NextPart(t.Chaman) : 0;
			if (price == 0 || !Pay(t, price)) return Sentinels.False;
			if (what == 1) t.StadiumLevel++;
			if (what == 2) { t.Leader = 24; t.FanSpirit = Math.Min(100, t.FanSpirit + 10); }
			if (what == 3) { t.FansTransfer = 24; t.FanSpirit = Math.Min(100, t.FanSpirit + 20); }
			if (what == 4) t.Sandal++;
			if (what == 5) t.Noor++;
			if (what == 6) t.Chaman++;
			return Sentinels.Ok;
		}

		// ---- captain and line-up boosts ----

		string ChoiseCaptain(Form f)
		{
			Team t = MyTeam(f);
			Player p = State.PlayerById(f["CaptainId"]);
			if (t == null || p == null || p.TeamId != t.TeamId) return Sentinels.False;
			t.Captain = p.Id;
			return Sentinels.Ok;
		}

		/// <summary>TypeUP 1 spirit (needs the psychologist, DoctorR), 2 fitness (needs the fitness coach,
		/// Badansaz), 3 doping (once), 4 an energy drink; priced by league level as the client charges.</summary>
		string TarkibPopUped(Form f)
		{
			Team t = MyTeam(f);
			int type = f.Int("TypeUP");
			if (t == null || type < 1 || type > 4) return Sentinels.False;
			int[] prices = BoostPrices[type - 1];
			int price = t.LeagueLevel >= 1 && t.LeagueLevel <= 8 ? prices[t.LeagueLevel - 1] : prices[8];
			switch (type) {
				case 1:
					if (t.Staff[2] == 0) return Sentinels.NoPsychologist;
					if (t.Spirit >= 100 || !Pay(t, price)) return Sentinels.False;
					t.Spirit = 100;
					return "100";
				case 2:
					if (t.Staff[0] == 0) return Sentinels.NoTrainer;
					if (t.Fitness >= 100) return Sentinels.FitnessFull;
					if (!Pay(t, price)) return Sentinels.False2;
					t.Fitness = 100;
					return Sentinels.Ok;
				case 3:
					if (t.Doped) return Sentinels.Doped;
					if (!Pay(t, price)) return Sentinels.NotNow;
					t.Doped = true;
					return Sentinels.Ok;
				default:
					if (Pay(t, price)) t.Drinks++;
					return t.Drinks.ToString();
			}
		}
	}
}
