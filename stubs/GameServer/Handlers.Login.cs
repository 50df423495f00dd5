// Game-server stand-in: accounts, log-in, registration, passwords and the avatar picture upload.
using System;
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Server
	{
		// ---- template scripts (Login, Register, Setting, IVPicker): `user` / `password` ----

		string Select(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null || a.Password != f["password"]) return Sentinels.Wrong;
			Team t = State.TeamOf(a);
			DateTime now = DateTime.UtcNow;
			return new Rec().Add("award", 0).Add("version", State.Version).Add("cover", a.Cover)
				.Add("lvl", a.Wins.Count).Add("lvl1", a.WinsSince(now.AddDays(-1))).Add("lvl2", a.WinsSince(now.AddDays(-7)))
				.Add("lvl3", a.WinsSince(now.AddDays(-30))).Add("gold", a.Gold).Add("LeagueLvl", t == null ? 1 : t.LeagueLevel)
				.Add("LeagueReset", 0).Add("LeagueAwardGold", 0).Add("TopAwardGold", 0).Add("ok", 1)
				.Add("Status", t == null ? a.Wins.Count : t.Score).ToString();
		}

		string UpdateCash(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null || a.Password != f["password"]) return Sentinels.False;
			a.Gold = f.Int("numcash", a.Gold);
			return Sentinels.Ok;
		}

		string Insert(Form f)
		{
			string name = f["user"];
			if (name == "" || f["password"] == "") return "Empty fields!";
			if (State.FindAccount(name) != null) return "User exists!";
			State.CreateAccount(name, f["password"]);
			return Sentinels.Registered;
		}

		/// <summary>Both senders: `user` (Setting) or the menu's saved e-mail, checked against `oldpassword`.</summary>
		string ChangePass(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null || a.Password != f["oldpassword"] || f["password"] == "") return Sentinels.False;
			a.Password = f["password"];
			return Sentinels.ChangeOk;
		}

		string UpCover(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null) return Sentinels.False;
			a.Cover = 1;
			return Sentinels.Ok;
		}

		/// <summary>POST upload_file.php: one multipart file part, kept as UploadDir/&lt;file name&gt;.</summary>
		string Upload(Form f)
		{
			var file = f.Files.FirstOrDefault();
			string name = file.Key == null ? "" : Path.GetFileName(file.Key);
			if (name == "" || file.Value.Length == 0) return Sentinels.False;
			Directory.CreateDirectory(UploadDir);
			File.WriteAllBytes(Path.Combine(UploadDir, name), file.Value);
			return Sentinels.True;
		}

		// ---- menu scripts: `email` / `password`, then UserId and teamid ----

		string ReGUser(Form f)
		{
			string name = f["email"];
			if (name == "" || f["password"] == "") return Sentinels.FALSE;
			if (State.FindAccount(name) != null) return "EXISTS";
			State.CreateAccount(name, f["password"]).City = f["City"];
			return Sentinels.TRUE;
		}

		/// <summary>Names the team of `email` (empty = the last registered account): creates it, or
		/// renames the team the account already has.</summary>
		string InsertTeam(Form f)
		{
			Account a = f["email"] == "" ? State.LastRegistered : State.FindAccount(f["email"]);
			string name = f["teamname"];
			if (a == null || name.Trim() == "") return Sentinels.FALSE;
			Team own = State.TeamOf(a), other = State.TeamByName(name);
			if (other != null && other != own) return "TEAMEXISTS";
			if (own == null) { State.CreateTeam(a, name); return Sentinels.TRUE; }
			foreach (Match m in State.Matches.Values)
				for (int i = 0; i < 2; i++) if (m.Names[i] == own.Name) m.Names[i] = name;
			own.Name = name;
			return Sentinels.TRUE;
		}

		string LoGUser(Form f)
		{
			Account a = State.FindAccount(f["email"]);
			if (a == null || a.Password != f["password"]) return Sentinels.LoginFail;
			Team t = State.TeamOf(a);
			if (t == null) t = State.CreateTeam(a, State.TeamByName(a.Name) == null ? a.Name : a.Name + " " + a.UserId);
			FriendlyRequest invite = State.FriendlyRequests.FirstOrDefault(r => r.To == t.TeamId);
			Team inviter = invite == null ? null : State.TeamById(invite.From);
			int reward = a.RewardDay == DateTime.UtcNow.Date ? 1 : 0;   // the daily spin: once a day
			a.RewardDay = DateTime.UtcNow.Date;

			var r = new Rec().Add("Tournomento", State.TournamentSeconds).Add("Spirit", t.Spirit)
				.Add("leagueLevel", t.LeagueLevel).Add("AnalysorLevel", t.Staff[3])
				.Add("Friendlly", inviter == null ? 0 : State.FriendlyRequests.Count(x => x.To == t.TeamId))
				.Add("FriendllyID", inviter == null ? "0" : inviter.TeamId).Add("FriendllyNaAme", inviter == null ? "" : inviter.Name)
				.Add("FriendllyLogo", inviter == null ? 1 : inviter.Logo)
				.Add("cover", t.Logo).Add("UserId", a.UserId).Add("Reward", reward);

			Match m;
			if (State.Matches.TryGetValue(t.LastMatchId, out m)) {
				r.Add("lastmatch", 1).Add("lastmatchId", m.Id).Add("bestplayername", m.BestPlayer).Add("lastmatchtype", m.Type);
				for (int i = 0; i < 2; i++) {
					string s = i == 0 ? "a" : "b";
					r.Add("team_" + s + "_name", m.Names[i]).Add("team_" + s + "_goal", m.Goals[i]).Add("yellowcard_" + s, m.Yellow[i])
						.Add("redcard_" + s, m.Red[i]).Add("foul_" + s, m.Foul[i]).Add("offside_" + s, m.Offside[i])
						.Add("freekick_" + s, m.FreeKick[i]).Add("corner_" + s, m.Corner[i]).Add("ballown_" + s, m.BallOwn[i])
						.Add("team_" + s + "_logo", m.Logos[i]);
				}
			} else r.Add("lastmatch", 0);

			var league = State.League(t);
			r.Add("leagueactive", 1);
			for (int i = 0; i < 8; i++) r.Add("logoteam" + (i + 1), i < league.Count ? league[i].Logo : 1);
			for (int i = 0; i < 8; i++) r.Add("nameteam" + (i + 1), i < league.Count ? league[i].Name : "...");
			string[] cols = { "numgame", "bordteam", "bakhtteam", "Tafazol", "tasaviteam", "emtiyazteam" };
			foreach (string c in cols)
				for (int i = 0; i < 8; i++) {
					Team o = i < league.Count ? league[i] : null;
					int v = o == null ? 0 : c == "numgame" ? o.Played : c == "bordteam" ? o.Won : c == "bakhtteam" ? o.Lost
						: c == "Tafazol" ? o.GoalsFor - o.GoalsAgainst : c == "tasaviteam" ? o.Drawn : o.Score;
					r.Add(c + (i + 1), v);
				}
			r.Add("leaguename", "لیگ " + t.LeagueLevel);

			Team opp = State.Opponent(t);
			r.Add("nextmatches", 1).Add("stadiumname", t.StadiumName).Add("stadiumticket", t.TicketPrice)
				.Add("stadiumchaman", t.Chaman).Add("stadiumnoorafkan", t.Noor).Add("stadiumsandal", t.Sandal)
				.Add("matchestype", 1).Add("weatherid", t.NextMatchId % 3 + 1).Add("matchid", t.NextMatchId)
				.Add("stadium", Math.Min(t.StadiumLevel, 5)).Add("teamaLogo", t.Logo).Add("teambLogo", opp.Logo);
			r.Add("Plus", a.Plus).Add("version", State.Version).Add("teamid", t.TeamId).Add("teama", t.Name).Add("teamb", opp.Name)
				.Add("startdate", State.NextMatchSeconds).Add("Name", t.Name).Add("score", t.Score).Add("rank", State.Rank(t))
				.Add("Update", 0).Add("NewLeague", 0).Add("gold", a.Gold);
			return r.ToString();
		}
	}
}
