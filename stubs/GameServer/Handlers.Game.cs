// Game-server stand-in: puzzle-game pairing and results, leaderboards, team rankings and match reports.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	public partial class Server
	{
		const int GameFee = 10, WinGold = 20;

		/// <summary>Joins a waiting game (a friendly one made by `otheruser` for this user, or any
		/// other user's open game) as player 2, or opens a game as player 1 (InsertOK).</summary>
		string InupG(Form f)
		{
			string user = f["user"];
			bool friendly = f["friendly"] == "1";
			State.Games.RemoveAll(g => g.P1 == user && g.P2 == "");   // a new request replaces one's old wait
			OnlineGame game = friendly
				? State.Games.FirstOrDefault(g => g.P2 == "" && g.Friendly && g.P1 == f["otheruser"] && g.OtherUser == user)
				: State.Games.FirstOrDefault(g => g.P2 == "" && !g.Friendly && g.P1 != user);
			Account a = State.FindAccount(user);
			if (a != null) a.Gold = Math.Max(0, a.Gold - GameFee);
			if (game == null) {
				State.Games.Add(new OnlineGame { Hash = f["hash"], NumTable = f["NumTable"], Friendly = friendly,
					OtherUser = friendly ? f["otheruser"] : "", P1 = user, P1Cup = f["cup"], P1Cover = f["Cover"] });
				return Sentinels.InsertOk;
			}
			game.P2 = user; game.P2Cup = f["cup"]; game.P2Cover = f["Cover"];
			return new Rec().Add("OKPlayerTwo", "ok").Add("NumTable", game.NumTable).Add("Cover", game.P1Cover)
				.Add("nameP1", game.P1).Add("P1_Cup", game.P1Cup).Add("hash", game.Hash).ToString();
		}

		string CheckGame(Form f)
		{
			OnlineGame g = State.Games.LastOrDefault(x => x.Hash == f["hash"]);
			if (g == null || g.P2 == "") return Sentinels.Nok;
			return new Rec().Add("Cover2", g.P2Cover).Add("nameP2", g.P2).Add("P2_Cup", g.P2Cup).ToString();
		}

		/// <summary>The first report for a hash wins (a win counted, +20 gold); later ones get its time.</summary>
		string HowWiner(Form f)
		{
			string user = f["user"], hash = f["hash"];
			GameResult res;
			Account a = State.FindAccount(user);
			Team t = State.TeamOf(a);
			if (!State.Results.TryGetValue(hash, out res)) {
				State.Results[hash] = new GameResult { Winner = user, Time = f["timeo"], Reporters = { user } };
				if (a != null) { a.Wins.Add(DateTime.UtcNow); a.Gold += WinGold; }
				if (t != null) { t.Played++; t.Won++; t.Score += 3; }
				return Sentinels.Winner;
			}
			if (res.Winner == user) return Sentinels.Winner;
			if (res.Reporters.Add(user) && t != null) { t.Played++; t.Lost++; }
			return res.Time;
		}

		string LeagueWiner(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a != null) a.LeagueTime = f["timeo"];
			return Sentinels.LeagueOk;
		}

		/// <summary>TopAll / TopDay / TopWeck / TopMonth: the 10 users with most wins in that period.</summary>
		string Top(Form f)
		{
			string type = f["type"];
			DateTime now = DateTime.UtcNow;
			DateTime since = type == "TopDay" ? now.AddDays(-1) : type == "TopWeck" ? now.AddDays(-7) : type == "TopMonth" ? now.AddDays(-30) : DateTime.MinValue;
			var top = State.Accounts.Select(a => new { a.Name, a.UserId, Wins = a.WinsSince(since) }).Where(x => x.Wins > 0)
				.OrderByDescending(x => x.Wins).ThenBy(x => x.UserId).Take(10).ToList();
			var r = new Rec();
			for (int i = 0; i < 10; i++) r.Add("name" + (i + 1), i < top.Count ? top[i].Name : "...");
			for (int i = 0; i < 10; i++) r.Add("LVL" + (i + 1), i < top.Count ? top[i].Wins.ToString() : "...");
			return r.ToString();
		}

		/// <summary>TopType 1 (all): 50 teams by rank; 2 (me): 50 rows around `rank`; else the
		/// tournament view: HowMode 2 with RankT and row 51 = the own team.</summary>
		string TopLeague(Form f)
		{
			List<Team> ranked = State.Ranked();
			Team me = State.TeamById(f["teamid"]);
			string topType = f["TopType"];
			int start = 0;
			if (topType == "2") {
				int rank = f.Int("rank", me == null ? 1 : State.Rank(me));
				start = Math.Max(0, Math.Min(rank - 25, ranked.Count - 50));
			}
			var rows = ranked.Skip(start).Take(50).ToList();
			while (rows.Count < 50) rows.Add(null);
			bool tournament = topType != "1" && topType != "2";
			if (tournament) rows.Add(me);

			var r = new Rec();
			if (tournament) r.Add("RankT", me == null ? 0 : State.Rank(me));
			r.Add("HowMode", tournament ? 2 : 1).Add("HowMany", rows.Count);
			for (int i = 0; i < 51; i++) {
				Team t = i < rows.Count ? rows[i] : null;
				r.Add("name" + (i + 1), t == null ? "" : t.Name);
			}
			for (int i = 0; i < rows.Count; i++) {
				Team t = rows[i];
				r.Add("Cover" + (i + 1), t == null ? 0 : t.Logo).Add("LVL" + (i + 1), t == null ? 0 : t.Score)
					.Add("LVLLABLE" + (i + 1), t == null ? "" : t.TeamId);
			}
			return r.ToString();
		}

		/// <summary>The events kept for MatchId: kick-off, goals, cards, half time, final whistle.</summary>
		string Report(Form f)
		{
			Match m;
			if (!State.Matches.TryGetValue(f.Int("MatchId"), out m)) return "Count : 0";
			var r = new Rec().Add("Count", m.Events.Count);
			for (int i = 0; i < m.Events.Count; i++) {
				MatchEvent e = m.Events[i];
				string n = (i + 1).ToString();
				r.Add("EvNum" + n, e.Num).Add("EvSecound" + n, e.Seconds).Add("Event" + n, e.Text);
				if (e.Side != "") r.Add("Team" + n, e.Side);
			}
			return r.ToString();
		}
	}
}
