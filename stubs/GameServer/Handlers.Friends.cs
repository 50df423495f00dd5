// Game-server stand-in: friend slots, friendly-game invites, gift codes and the chat.
using System.Linq;

namespace GameServer
{
	public partial class Server
	{
		static int Slot(string number)
		{
			int n;
			return number.Length == 2 && number[0] == 'F' && int.TryParse(number.Substring(1), out n) && n >= 1 && n <= 5 ? n - 1 : -1;
		}

		string Friends(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null) return Sentinels.Error;
			var r = new Rec();
			for (int i = 0; i < 5; i++) r.Add("F" + (i + 1), a.Friends[i]);
			return r.ToString();
		}

		/// <summary>Stores `otheruser` in slot `number` and echoes the friend's name.</summary>
		string InsertFriend(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			int slot = Slot(f["number"]);
			if (a == null || slot < 0) return Sentinels.FriendErr1;
			Account other = State.FindAccount(f["otheruser"]);
			if (other == null || other == a) return Sentinels.FriendErr2;
			a.Friends[slot] = other.Name;
			return other.Name;
		}

		string DelFriend(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			int slot = Slot(f["number"]);
			if (a == null || slot < 0) return Sentinels.FriendErr1;
			a.Friends[slot] = "...";
			return f["number"];
		}

		/// <summary>The name of a user waiting in a friendly game made for this user, else False!.</summary>
		string CheckMyFriendGame(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null || a.InvitesOff) return Sentinels.False;
			OnlineGame g = State.Games.FirstOrDefault(x => x.Friendly && x.P2 == "" && x.OtherUser == a.Name);
			return g == null ? Sentinels.False : g.P1;
		}

		string CheckMyFriendStatus(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			if (a == null) return Sentinels.False;
			a.InvitesOff = f["action"] == "1";
			return Sentinels.Ok;
		}

		/// <summary>Gift codes (codes.txt). An unknown code (or user) gets AwardB ("not valid"),
		/// a code this user already redeemed gets AwardA ("used before"); else the gold is added.</summary>
		string Awards(Form f)
		{
			Account a = State.FindAccount(f["user"]);
			string code = f["numcode"].Trim();
			int gold;
			if (a == null || !State.Codes.TryGetValue(code, out gold)) return Sentinels.AwardB;
			if (!a.Redeemed.Add(code)) return Sentinels.AwardA;
			a.Gold += gold;
			return gold.ToString();
		}

		// ---- chat (menu): UserId ----

		/// <summary>The lines `a` may see: public ones and private ones to or from `a`,
		/// without those of senders `a` banned; newest first.</summary>
		System.Collections.Generic.List<ChatLine> Visible(Account a)
		{
			return State.Chat.Where(c => (c.ToUser == 0 || c.ToUser == a.UserId || c.From == a.UserId) && !a.Banned.Contains(c.From))
				.OrderByDescending(c => c.Seq).ToList();
		}

		/// <summary>How many lines from others arrived since this user's last ChatBox.</summary>
		string NewChat(Form f)
		{
			Account a = State.AccountById(f["UserId"]);
			if (a == null) return "0";
			return Visible(a).Count(c => c.Seq > a.ChatSeen && c.From != a.UserId).ToString();
		}

		/// <summary>`count : N|userid1 : ..|team1 : ..|logo1 : ..|text1 : ..|userid2 : ...`, the last 10 lines.</summary>
		string ChatBox(Form f)
		{
			Account a = State.AccountById(f["UserId"]) ?? State.Owner(State.TeamById(f["teamid"]));
			if (a == null) return "count : 0";
			var lines = Visible(a).Take(10).ToList();
			if (lines.Count > 0) a.ChatSeen = System.Math.Max(a.ChatSeen, lines[0].Seq);
			var r = new Rec().Add("count", lines.Count);
			for (int i = 0; i < lines.Count; i++) {
				Account from = State.AccountById(lines[i].From);
				Team t = State.TeamOf(from);
				string n = (i + 1).ToString();
				r.Add("userid" + n, lines[i].From).Add("team" + n, t != null ? t.Name : from != null ? from.Name : "...")
					.Add("logo" + n, t != null ? t.Logo : 1).Add("text" + n, lines[i].Text);
			}
			return r.ToString();
		}

		string ChatSend(Form f)
		{
			Account a = State.AccountById(f["UserId"]) ?? State.Owner(State.TeamById(f["teamid"]));
			if (a == null) return Sentinels.False;
			State.Chat.Add(new ChatLine { Seq = State.NextChatSeq++, From = a.UserId, ToUser = f.Int("toUser"), Text = f["Matn"], Img = f["img"] });
			return Sentinels.Ok;
		}

		string UserBan(Form f)
		{
			Account a = State.AccountById(f["UserId"]);
			int other = f.Int("UserIdo");
			if (a == null || other == 0 || other == a.UserId) return Sentinels.False;
			a.Banned.Add(other);
			return Sentinels.Ok;
		}
	}
}
