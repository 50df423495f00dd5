// Game-server stand-in: the exact texts the client compares the server's answers with.
namespace GameServer
{
	/// <summary>Whole-body answers and field values the client tests with == (PROTOCOL.md §3).</summary>
	public static class Sentinels
	{
		// Non-ASCII bodies, in the client's legacy glyph encoding.
		public const string LoginFail = "...\u00BE\u00C0ILT{H \u00BDk{ jnH\u00BB RI~hz\u00B6";
		public const string FriendErr1 = "!\u00C3\u00C4I\u00B6o\u00CE \u00B7IdT\u00B6H \u00BDnIM\u00BBj I\u0178\u2030\u00B2 !SwH \u00BDjHj fn \u00C2\u00C4I\u2030i";
		public const string FriendErr2 = "!jnHk\u00BA j\u00BC]\u00BB \u00B8\u00A7\u00C4pIM \u00B8\u00C4H";
		/// <summary>"This code was used before" (the user redeemed it already).</summary>
		public const string AwardA = "!k\u00C4H \u00BDjo\u00A8 \u00BDjI\u0178TwH k\u00A8 \u00B8\u00C4H pH \u00B0L\u00A4";
		/// <summary>"The code is not valid" (unknown code).</summary>
		public const string AwardB = "!k{IL\u00C3\u00B5\u00BA c\u00C3d\u201A \u00BDk{ jnH\u00BB k\u00A8";
		// AnalyseShowTeam dash values (field values, Unicode Persian).
		public const string DashLastGame = "\u0628\u062F\u0648\u0646 \u0628\u0627\u0632\u06CC";
		public const string DashBestMatch = "\u0646\u0627\u0645\u0634\u062E\u0635";
		public const string DashLastPlay = "\u0645\u0642\u0627\u0628\u0644\u0647 \u0627\u06CC \u0648\u062C\u0648\u062F \u0646\u062F\u0627\u0631\u062F";

		// ASCII bodies.
		public const string Wrong = "wrong!";
		public const string Registered = "Succesfully register User!";
		public const string Error = "ERROR!";
		public const string False = "False!";
		public const string FalseNoBang = "False";
		public const string ChangeOk = "changeok!";
		public const string True = "True!";
		public const string InsertOk = "InsertOK";
		public const string Nok = "Nok!";
		public const string Winner = "Winner!";
		public const string LeagueOk = "ok!";
		public const string TRUE = "TRUE";
		public const string FALSE = "FALSE";
		public const string NoFormation = "FalseForFormationAndStrategy!";
		public const string NoFormationShort = "FalseFAndS!";
		public const string NoPsychologist = "NoRavanShenas";
		public const string NoTrainer = "NoBadansaz";
		public const string False2 = "False2";
		public const string FitnessFull = "AmadegiKamel";
		public const string NotNow = "NowNow";
		public const string Doped = "Dopingi";
		public const string Ok = "OK";
		public const string Version = "1.1";

		/// <summary>The ten strategy labels the line-up screen shows for codes 1..10 (index = code - 1),
		/// in the client's glyph encoding; SabteTarkibe sends one of them back.</summary>
		public static readonly string[] Strategies = {
			"\u00A2\u00B5\u2013 pH \u00BE\u00B1\u00B5e",
			"\u00B8\u00C3eI\u00B9] pH \u00BE\u00B1\u00B5e",
			"\u00BE\u00B1\u00B5ek\u2020",
			"\u00CCI\u00CEj",
			"toQ",
			"k\u00B9\u00B1M tIQ",
			"\u00C1nI\u00A8 tIQ",
			"oT\u00BAIw",
			"N\u00BCU o\u00C4p",
			"\u00C2L\u00C3\u00A8oU",
		};
	}
}
