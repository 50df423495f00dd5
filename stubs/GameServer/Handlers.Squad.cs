// Game-server stand-in: the squad, line-up, training and the player market.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
	public partial class Server
	{
		const int MaxSquad = 30;

		/// <summary>TrainList (the squad), TarkibList (the line-up, then the bench) and MarketList
		/// (players on sale: a seller's when PCell is a UserId, else everyone else's; by Position).</summary>
		string SquadList(Form f)
		{
			Team t = MyTeam(f);
			string type = f["type"];
			if (t == null) return Sentinels.False;
			List<Player> squad = State.Squad(t), rows;
			if (type == "MarketList") {
				Team seller = f.Int("PCell") == 0 ? null : State.TeamOf(State.AccountById(f.Int("PCell")));
				int pos = f.Int("Position");
				rows = State.Players.Values.Where(p => p.SalePrice > 0 && (seller != null ? p.TeamId == seller.TeamId : p.TeamId != t.TeamId)
					&& (pos == 0 || p.Position == pos)).OrderBy(p => p.Id).ToList();
			} else if (type == "TarkibList") rows = squad.Where(p => !t.LineUp.Contains(p.Id)).ToList();
			else rows = squad;
			if (type == "TarkibList" ? squad.Count == 0 : rows.Count == 0) return Sentinels.False;

			var r = new Rec().Add("PlayerCount", " " + rows.Count);   // this key has two spaces after its colon
			if (type == "TarkibList") r.Add("FormType", t.FormType);
			if (type == "MarketList") r.Add("myplayer", squad.Count);
			if (type == "TarkibList") {
				var eleven = Eleven(t);
				var on = eleven.Where(p => p != null).ToList();
				r.Add("PowerAll", on.Count == 0 ? 0 : (int)on.Average(p => p.Power)).Add("AgeAverage", on.Count == 0 ? 0 : (int)on.Average(p => p.Age))
					.Add("Drink", t.Drinks).Add("Spirit", t.Spirit);
				for (int k = 0; k < 11; k++) r.Add("Position" + (k + 1), eleven[k] == null ? 0 : eleven[k].PosCode);
				r.Add("Strategy", t.Strategy);
				for (int k = 0; k < 11; k++) {
					Player p = eleven[k];
					string n = (k + 1).ToString();
					r.Add("Avatar" + n, p == null ? 0 : p.Avatar).Add("Name" + n, p == null ? "" : p.Name).Add("Number" + n, p == null ? "" : p.Number.ToString())
						.Add("Captain" + n, p != null && p.Id == t.Captain ? 1 : 0).Add("PlayerId" + n, p == null ? "" : p.Id.ToString());
				}
			}
			int count = Math.Min(rows.Count, MaxSquad);
			r.Add("count", count);
			for (int i = 0; i < count; i++) {
				Player p = rows[i];
				string n = (i + 1).ToString();
				r.Add("TrainActive" + n, DateTime.UtcNow - p.TrainedAt < TimeSpan.FromDays(1) ? 0 : 1).Add("injury" + n, p.Injury)
					.Add("yellow" + n, p.Yellow).Add("yellowtwo" + n, p.YellowTwo).Add("red" + n, p.Red)
					.Add("captain" + n, p.Id == t.Captain ? 1 : 0).Add("position" + n, p.PosCode).Add("name" + n, p.Name)
					.Add("avatar" + n, p.Avatar).Add("id" + n, p.Id).Add("number" + n, p.Number);
			}
			return r.ToString();
		}

		/// <summary>The 11 pitch slots (null where the line-up has no player).</summary>
		List<Player> Eleven(Team t)
		{
			var list = new List<Player>();
			for (int k = 0; k < 11; k++) {
				Player p;
				list.Add(k < t.LineUp.Count && State.Players.TryGetValue(t.LineUp[k], out p) ? p : null);
			}
			return list;
		}

		string PlayerInformation(Form f)
		{
			Player p = State.PlayerById(f["playerId"]);
			var r = new Rec().Add("price", p == null ? 0 : p.SalePrice > 0 ? p.SalePrice : p.Value).Add("age", p == null ? 0 : p.Age)
				.Add("power", p == null ? 0 : p.Power).Add("cost", p == null ? 0 : p.Wage);
			// An injured player's bars read full: the client prices that at 3000 and will not train him (Tr:278).
			for (int k = 0; k < 10; k++) r.Add("Information" + (k + 1), p == null ? 0 : p.Injury != 0 ? 100 : p.Skills[k]);
			return r.ToString();
		}

		/// <summary>Saves the formation (NumTarkib), the strategy (TypeTarkib label, mapped back to
		/// 1..10; unknown keeps the old one) and the players of slots Tarkib1..11.</summary>
		string SabteTarkibe(Form f)
		{
			Team t = MyTeam(f);
			if (t == null) return Sentinels.False;
			int s = Array.IndexOf(Sentinels.Strategies, f["TypeTarkib"]);
			if (s >= 0) t.Strategy = s + 1;
			if (f["NumTarkib"] != "") t.FormType = f["NumTarkib"];
			var ids = new List<int>();
			for (int k = 1; k <= 11; k++) {
				Player p = State.PlayerById(f["Tarkib" + k]);
				if (p != null && p.TeamId == t.TeamId && !ids.Contains(p.Id)) ids.Add(p.Id);
			}
			t.LineUp = ids;
			var on = Eleven(t).Where(p => p != null).ToList();
			return new Rec().Add("AgeAll", on.Count == 0 ? 0 : (int)on.Average(p => p.Age))
				.Add("PowerAll", on.Count == 0 ? 0 : (int)on.Average(p => p.Power)).ToString();
		}

		/// <summary>Buys a player on sale: 404 not on sale, 403 squad full, 402 not enough gold.</summary>
		string Kharid(Form f)
		{
			Team t = MyTeam(f);
			Player p = State.PlayerById(f["playerid"]);
			if (t == null || p == null || p.SalePrice == 0 || p.TeamId == t.TeamId) { f.Status = 404; return "Not on sale"; }
			if (State.Squad(t).Count >= MaxSquad) { f.Status = 403; return "Squad full"; }
			if (!Pay(t, p.SalePrice)) { f.Status = 402; return "Not enough gold"; }
			Team seller = State.TeamById(p.TeamId);
			Account sellerAccount = State.Owner(seller);
			if (sellerAccount != null) sellerAccount.Gold += p.SalePrice;
			if (seller != null) Release(seller, p);
			p.TeamId = t.TeamId;
			p.SalePrice = 0;
			return Sentinels.Ok;
		}

		static void Release(Team t, Player p)
		{
			t.LineUp.Remove(p.Id);
			if (t.Captain == p.Id) t.Captain = 0;
		}

		/// <summary>Takes the price and raises skill `traintype` (1..9) by 2; the player rests a day.</summary>
		string StratTrain(Form f)
		{
			Team t = MyTeam(f);
			Player p = State.PlayerById(f["playerid"]);
			if (t == null || p == null || p.TeamId != t.TeamId || !Pay(t, Math.Max(0, f.Int("playertrainprice")))) return Sentinels.False;
			int k = f.Int("traintype");
			if (k >= 1 && k <= 10) p.Skills[k - 1] = Math.Min(100, p.Skills[k - 1] + 2);
			p.TrainedAt = DateTime.UtcNow;
			return Sentinels.Ok;
		}

		string CellPlayer(Form f)
		{
			Team t = MyTeam(f);
			Player p = State.PlayerById(f["PlayerId"]);
			int price = f.Int("CellPrice");
			if (t == null || p == null || p.TeamId != t.TeamId || price <= 0) return Sentinels.False;
			p.SalePrice = price;
			return Sentinels.Ok;
		}

		string DeletPlayer(Form f)
		{
			Team t = MyTeam(f);
			Player p = State.PlayerById(f["PlayerId"]);
			if (t == null || p == null || p.TeamId != t.TeamId) return Sentinels.False;
			Release(t, p);
			State.Players.Remove(p.Id);
			return Sentinels.Ok;
		}
	}
}
