// Game-server stand-in: the in-memory model of accounts, teams, squads, chat, games and gift codes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GameServer
{
	/// <summary>One login. `user` (template scripts) and `email` (menu scripts) both name it.</summary>
	public class Account
	{
		public int UserId;
		public string Name = "";
		public string Password = "";
		public string City = "";
		public int Gold = State.StartGold;     // the one purse: select/updatecash and LoGUser share it
		public int Cover;                      // 1 = has uploaded a picture (upcover)
		public string TeamId = "";             // "" = no team yet
		public List<DateTime> Wins = new List<DateTime>();   // HowWiner wins, for the cup counters and Top
		public string[] Friends = { "...", "...", "...", "...", "..." };
		public bool InvitesOff;                // checkmyFriendstatus action 1
		public HashSet<string> Redeemed = new HashSet<string>();
		public HashSet<int> Banned = new HashSet<int>();     // UserIds whose chat lines are hidden
		public int ChatSeen;                   // last chat Seq shown by ChatBox
		public string LeagueTime = "";         // last LeagueWiner time
		public DateTime RewardDay;             // day of the last daily spin offer
		public int Plus;                       // days left of the special account (LoGUser Plus)

		public int WinsSince(DateTime t) { return Wins.Count(w => w >= t); }
	}

	public class Player
	{
		public int Id;
		public string TeamId = "";
		public string Name = "";
		public int Position;                   // role 1 keeper, 2 defence, 3 midfield, 4 attack
		public int Number;
		public int Age;
		public int Avatar;
		public int[] Skills = new int[10];
		public int Injury, Yellow, YellowTwo, Red;
		public DateTime TrainedAt;             // TrainActive 0 for a day after StratTrain
		public int SalePrice;                  // > 0 = on the market (CellPlayer)

		public int Power { get { return (int)Math.Round(Skills.Average()); } }
		public int Value { get { return Power * Power * 20; } }
		public int Wage { get { return Power * 10; } }
		/// <summary>The client's position code: bands 1 / 2-4 / 5-7 / 8+.</summary>
		public int PosCode { get { return Position == 1 ? 1 : Position == 2 ? 3 : Position == 3 ? 6 : 9; } }
	}

	public class Team
	{
		public string TeamId = "";
		public int OwnerId;                    // the owner's UserId; 0 = a bot team
		public bool Bot { get { return OwnerId == 0; } }
		public string Name = "";
		public int Logo = 1;                   // 1..30
		public int LeagueLevel = 1;
		public int[] Staff = new int[6];       // Badansaz, Doctor, DoctorR, Analysor, Mstadium, Mamel: 0..5
		public int Spirit = 80, Fitness = 80, Drinks;
		public bool Doped, InGolden;
		public string StadiumName = "";
		public int StadiumLevel = 1, Noor = 1, Chaman = 1, Sandal = 1;  // 1..6, 1..5, 1..5, 1..5
		public string TicketPrice = "1";
		public int FanSpirit = 50, Leader, FansTransfer;
		public List<int> LineUp = new List<int>();   // pitch slots 1..11, player ids
		public string FormType = "(A1) 4-4-2";
		public int Strategy = 1;               // 1..10
		public int Captain;
		public int Played, Won, Drawn, Lost, GoalsFor, GoalsAgainst, Score;
		public int LastMatchId, NextMatchId, Views;
		public DateTime Founded = DateTime.UtcNow;
	}

	public class MatchEvent
	{
		public int Num, Seconds;
		public string Text = "", Side = "";
	}

	/// <summary>A played match, as LoGUser (lastmatch) and Report show it. Side a is index 0.</summary>
	public class Match
	{
		public int Id, Type;                   // Type 0 friendly, 1 league, 2 cup, 3 knock-out, 4 tournament
		public string[] Names = new string[2];
		public int[] Logos = new int[2], Goals = new int[2], Yellow = new int[2], Red = new int[2], Foul = new int[2],
			Offside = new int[2], FreeKick = new int[2], Corner = new int[2], BallOwn = new int[2];
		public string BestPlayer = "";
		public List<MatchEvent> Events = new List<MatchEvent>();
	}

	public class ChatLine
	{
		public int Seq, From, ToUser;          // ToUser 0 = public
		public string Text = "", Img = "";
		public DateTime Time = DateTime.UtcNow;
	}

	/// <summary>A puzzle game from inupG, keyed by player 1's hash.</summary>
	public class OnlineGame
	{
		public string Hash = "", NumTable = "", OtherUser = "";
		public bool Friendly;
		public string P1 = "", P1Cup = "0", P1Cover = "0";
		public string P2 = "", P2Cup = "0", P2Cover = "0";   // P2 "" = still waiting
	}

	/// <summary>What HowWiner was told about one hash: the first reporter won.</summary>
	public class GameResult
	{
		public string Winner = "", Time = "";
		public HashSet<string> Reporters = new HashSet<string>();
	}

	public class FriendlyRequest { public string From = "", To = ""; }

	public class Cup
	{
		public int Id, Price, Size, LeagueLevel;
		public string Name = "", Creator = "";
		public List<string> Members = new List<string>();    // teamids
	}

	/// <summary>The whole state. The server locks this object around every request;
	/// lock it too when reading or changing it while the server runs.</summary>
	public class State
	{
		public const int StartGold = 1000000;
		public const int BotCount = 7;
		/// <summary>Seconds to the next league match (LoGUser startdate) and to the tournament.</summary>
		public int NextMatchSeconds = 3600, TournamentSeconds = 7200;
		public string Version = Environment.GetEnvironmentVariable("GAME_SERVER_VERSION") ?? Sentinels.Version;   // the client version the server asks for

		public List<Account> Accounts = new List<Account>();
		public List<Team> Teams = new List<Team>();  // starts with BotCount bot teams (ids 1..7) that pad the league
		public Dictionary<int, Player> Players = new Dictionary<int, Player>();
		public Dictionary<int, Match> Matches = new Dictionary<int, Match>();
		public List<ChatLine> Chat = new List<ChatLine>();
		public List<OnlineGame> Games = new List<OnlineGame>();
		public List<FriendlyRequest> FriendlyRequests = new List<FriendlyRequest>();
		public List<Cup> Cups = new List<Cup>();
		public Dictionary<string, int> Codes = new Dictionary<string, int>();   // gift code -> gold
		public Dictionary<string, GameResult> Results = new Dictionary<string, GameResult>();   // by hash
		public Account LastRegistered;
		public int NextUserId = 1, NextTeamId = 101, NextPlayerId = 1, NextMatchId = 1, NextChatSeq = 1, NextCupId = 1;

		static readonly string[] BotNames = { "عقاب", "شاهین", "پلنگ", "ستاره", "البرز", "دماوند", "خلیج" };
		static readonly string[] FirstNames = { "علی", "رضا", "حسین", "مهدی", "سعید", "امیر", "کریم", "جواد", "مجید", "بهرام", "نادر" };
		static readonly string[] LastNames = { "کریمی", "رضایی", "احمدی", "حسینی", "محمدی", "نوری", "صادقی", "مرادی", "جعفری", "رحیمی", "کاظمی", "زارعی", "باقری" };
		// Squad order: a 4-4-2 eleven, then the bench; the 16th player starts injured.
		static readonly int[] SquadRoles = { 1, 2, 2, 2, 2, 3, 3, 3, 3, 4, 4, 1, 2, 3, 4, 3 };

		/// <summary>No accounts; the bot teams, their squads (two of each on the market) and the
		/// gift codes of codes.txt beside the assembly.</summary>
		public State()
		{
			for (int i = 0; i < BotCount; i++) {
				var t = new Team { TeamId = (i + 1).ToString(), Name = BotNames[i], Logo = i + 2, StadiumName = BotNames[i] };
				Teams.Add(t);
				SeedSquad(t);
				foreach (Player p in Squad(t).Skip(13).Take(2)) p.SalePrice = p.Value;
			}
			string file = Path.Combine(AppContext.BaseDirectory, "codes.txt");
			if (File.Exists(file))
				foreach (string line in File.ReadAllLines(file)) {
					string[] p = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
					int gold;
					if (p.Length == 2 && !p[0].StartsWith("#") && int.TryParse(p[1], out gold)) Codes[p[0]] = gold;
				}
		}

		// ---- look-ups ----
		public Account FindAccount(string name) { return Accounts.FirstOrDefault(a => a.Name == name); }
		public Account AccountById(int id) { return id == 0 ? null : Accounts.FirstOrDefault(a => a.UserId == id); }
		public Account AccountById(string id) { int n; return int.TryParse(id, out n) ? AccountById(n) : null; }
		public Team TeamById(string id) { return Teams.FirstOrDefault(t => t.TeamId == id); }
		public Team TeamByName(string name) { return Teams.FirstOrDefault(t => t.Name == name); }
		public Team TeamOf(Account a) { return a == null ? null : TeamById(a.TeamId); }
		public Account Owner(Team t) { return t == null ? null : AccountById(t.OwnerId); }
		public List<Player> Squad(Team t) { return Players.Values.Where(p => p.TeamId == t.TeamId).OrderBy(p => p.Id).ToList(); }
		public Player PlayerById(string id) { int n; Player p; return int.TryParse(id, out n) && Players.TryGetValue(n, out p) ? p : null; }

		/// <summary>All teams by rank: score, then people's teams before bots, then age.</summary>
		public List<Team> Ranked()
		{
			return Teams.OrderByDescending(t => t.Score).ThenBy(t => t.Bot).ThenBy(t => int.Parse(t.TeamId)).ToList();
		}
		public int Rank(Team t) { return Ranked().IndexOf(t) + 1; }

		// ---- creation ----
		public Account CreateAccount(string name, string password)
		{
			var a = new Account { UserId = NextUserId++, Name = name, Password = password };
			Accounts.Add(a);
			LastRegistered = a;
			return a;
		}

		/// <summary>A new team with its squad, line-up, one friendly already played against a bot
		/// (so LoGUser has a last match and Report has events) and the next league match planned.</summary>
		public Team CreateTeam(Account owner, string name)
		{
			var t = new Team { TeamId = (NextTeamId++).ToString(), OwnerId = owner.UserId, Name = name, StadiumName = name };
			Teams.Add(t);
			owner.TeamId = t.TeamId;
			SeedSquad(t);
			Team bot = Teams[(int.Parse(t.TeamId) - 101) % BotCount];
			var m = new Match { Id = NextMatchId++, Type = 0, BestPlayer = Players[t.LineUp[9]].Name };
			m.Names = new[] { t.Name, bot.Name };
			m.Logos = new[] { t.Logo, bot.Logo };
			m.Goals = new[] { 2, 1 };
			m.Yellow = new[] { 1, 2 }; m.Red = new[] { 0, 0 }; m.Foul = new[] { 8, 11 }; m.Offside = new[] { 2, 3 };
			m.FreeKick = new[] { 5, 6 }; m.Corner = new[] { 4, 3 }; m.BallOwn = new[] { 55, 45 };
			m.Events.Add(new MatchEvent { Num = 1, Seconds = 1, Text = "شروع بازی" });
			m.Events.Add(new MatchEvent { Num = 5, Seconds = 2, Text = "گل برای " + t.Name, Side = "A" });
			m.Events.Add(new MatchEvent { Num = 7, Seconds = 2, Text = "کارت زرد برای " + bot.Name });
			m.Events.Add(new MatchEvent { Num = 3, Seconds = 2, Text = "پایان نیمه اول" });
			m.Events.Add(new MatchEvent { Num = 5, Seconds = 2, Text = "گل برای " + bot.Name, Side = "B" });
			m.Events.Add(new MatchEvent { Num = 5, Seconds = 2, Text = "گل برای " + t.Name, Side = "A" });
			m.Events.Add(new MatchEvent { Num = 4, Seconds = 2, Text = "پایان بازی" });
			Matches[m.Id] = m;
			t.LastMatchId = m.Id;
			t.NextMatchId = NextMatchId++;
			return t;
		}

		void SeedSquad(Team t)
		{
			for (int i = 0; i < SquadRoles.Length; i++) {
				int id = NextPlayerId++;
				var p = new Player { Id = id, TeamId = t.TeamId, Position = SquadRoles[i], Number = i + 1, Age = 18 + id % 15, Avatar = id % 10 };
				p.Name = FirstNames[id % FirstNames.Length] + " " + LastNames[id * 7 % LastNames.Length];
				for (int k = 0; k < 10; k++) p.Skills[k] = 40 + (id * 13 + k * 7) % 35;
				if (i == 15) p.Injury = 1;
				Players[id] = p;
				if (i < 11) t.LineUp.Add(id);
			}
			t.Captain = t.LineUp[0];
		}

		/// <summary>The next league opponent: the best-ranked other people's team, else a bot.</summary>
		public Team Opponent(Team t)
		{
			return Ranked().FirstOrDefault(o => o != t && !o.Bot) ?? Teams.First(o => o != t && o.Bot);
		}

		/// <summary>The 8-team league table holding t: the best-ranked 7 others plus t, by rank.</summary>
		public List<Team> League(Team t)
		{
			var list = Ranked().Where(o => o != t).Take(7).ToList();
			list.Add(t);
			return list.OrderBy(o => Rank(o)).ToList();
		}

		public Cup CupOf(Team t) { return Cups.FirstOrDefault(c => c.Members.Contains(t.TeamId)); }
	}
}
