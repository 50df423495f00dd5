// Stand-in for the Persian text shaper System.Collections.Fa (an outside library no registry serves): joins letters and orders right-to-left text for display.
using System.Collections.Generic;
using System.Text;

namespace System.Collections
{
	public static class Fa
	{
		// Letter, its isolated presentation form, and how many forms follow it (isolated, final, initial, medial).
		// One form: never joins. Two forms: joins only to the letter before it. Four forms: joins on both sides.
		private static readonly int[] Table =
		{
			0x0621, 0xFE80, 1, 0x0622, 0xFE81, 2, 0x0623, 0xFE83, 2, 0x0624, 0xFE85, 2,
			0x0625, 0xFE87, 2, 0x0626, 0xFE89, 4, 0x0627, 0xFE8D, 2, 0x0628, 0xFE8F, 4,
			0x0629, 0xFE93, 2, 0x062A, 0xFE95, 4, 0x062B, 0xFE99, 4, 0x062C, 0xFE9D, 4,
			0x062D, 0xFEA1, 4, 0x062E, 0xFEA5, 4, 0x062F, 0xFEA9, 2, 0x0630, 0xFEAB, 2,
			0x0631, 0xFEAD, 2, 0x0632, 0xFEAF, 2, 0x0633, 0xFEB1, 4, 0x0634, 0xFEB5, 4,
			0x0635, 0xFEB9, 4, 0x0636, 0xFEBD, 4, 0x0637, 0xFEC1, 4, 0x0638, 0xFEC5, 4,
			0x0639, 0xFEC9, 4, 0x063A, 0xFECD, 4, 0x0641, 0xFED1, 4, 0x0642, 0xFED5, 4,
			0x0643, 0xFED9, 4, 0x0644, 0xFEDD, 4, 0x0645, 0xFEE1, 4, 0x0646, 0xFEE5, 4,
			0x0647, 0xFEE9, 4, 0x0648, 0xFEED, 2, 0x0649, 0xFEEF, 2, 0x064A, 0xFEF1, 4,
			0x067E, 0xFB56, 4, 0x0686, 0xFB7A, 4, 0x0698, 0xFB8A, 2, 0x06A9, 0xFB8E, 4,
			0x06AF, 0xFB92, 4, 0x06CC, 0xFBFC, 4
		};

		private const char Lam = '\u0644', Tatweel = '\u0640', Zwnj = '\u200C', Zwj = '\u200D';
		private const int L = 0, R = 1, EN = 2, CS = 3, ET = 4, NSM = 5, ON = 6;
		private const string Mirrors = "()[]{}<>\u00AB\u00BB";

		private static readonly Dictionary<char, int> Forms = new Dictionary<char, int>();

		static Fa()
		{
			for (int i = 0; i < Table.Length; i += 3)
				Forms[(char)Table[i]] = Table[i + 1] * 8 + Table[i + 2];
		}

		public static string faConvert(string s)
		{
			if (string.IsNullOrEmpty(s) || !HasArabic(s))
				return s;
			string[] lines = s.Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i];
				bool cr = line.Length > 0 && line[line.Length - 1] == '\r';
				if (cr)
					line = line.Substring(0, line.Length - 1);
				if (HasArabic(line))
					line = Reorder(Shape(line));
				lines[i] = cr ? line + "\r" : line;
			}
			return string.Join("\n", lines);
		}

		private static bool HasArabic(string s)
		{
			foreach (char c in s)
			{
				if ((c >= '\u0600' && c <= '\u06FF') || (c >= '\u0750' && c <= '\u077F') || (c >= '\u08A0' && c <= '\u08FF')
					|| (c >= '\uFB50' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF'))
					return true;
			}
			return false;
		}

		private static bool IsMark(char c)
		{
			return (c >= '\u0610' && c <= '\u061A') || (c >= '\u064B' && c <= '\u065F') || c == '\u0670'
				|| (c >= '\u06D6' && c <= '\u06DC') || (c >= '\u06DF' && c <= '\u06E4') || c == '\u06E7' || c == '\u06E8'
				|| (c >= '\u06EA' && c <= '\u06ED');
		}

		// 0: does not join, 2: joins to the letter before only, 4: joins on both sides.
		private static int JoinKind(char c)
		{
			int f;
			if (c == Tatweel || c == Zwj)
				return 4;
			return Forms.TryGetValue(c, out f) ? (f % 8 == 1 ? 0 : f % 8) : 0;
		}

		private static int Neighbour(string s, int i, int step)
		{
			for (i += step; i >= 0 && i < s.Length; i += step)
			{
				if (!IsMark(s[i]))
					return i;
			}
			return -1;
		}

		private static int LamAlef(char c)
		{
			switch (c)
			{
				case '\u0622': return 0xFEF5;
				case '\u0623': return 0xFEF7;
				case '\u0625': return 0xFEF9;
				case '\u0627': return 0xFEFB;
				default: return 0;
			}
		}

		private static string Shape(string s)
		{
			StringBuilder sb = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				int f;
				if (c == Zwnj || c == Zwj)
					continue;
				if (!Forms.TryGetValue(c, out f))
				{
					sb.Append(c);
					continue;
				}
				int prev = Neighbour(s, i, -1), next = Neighbour(s, i, 1);
				bool joinsPrev = prev >= 0 && JoinKind(s[prev]) == 4;
				if (c == Lam && next >= 0 && LamAlef(s[next]) != 0)
				{
					sb.Append((char)(LamAlef(s[next]) + (joinsPrev ? 1 : 0)));
					for (int k = i + 1; k < next; k++)
						sb.Append(s[k]);
					i = next;
					continue;
				}
				bool joinsNext = next >= 0 && JoinKind(s[next]) >= 2;
				int count = f % 8, form = 0;
				if (count == 4)
					form = joinsPrev ? (joinsNext ? 3 : 1) : (joinsNext ? 2 : 0);
				else if (count == 2 && joinsPrev)
					form = 1;
				sb.Append((char)(f / 8 + form));
			}
			return sb.ToString();
		}

		private static int BidiType(char c)
		{
			if ((c >= '0' && c <= '9') || (c >= '\u0660' && c <= '\u0669') || (c >= '\u06F0' && c <= '\u06F9'))
				return EN;
			if (".,:/+-\u060C\u066B\u066C\u00A0".IndexOf(c) >= 0)
				return CS;
			if ("#$%\u00B0\u00A2\u00A3\u00A4\u00A5\u066A".IndexOf(c) >= 0)
				return ET;
			if (IsMark(c))
				return NSM;
			if ((c >= '\u0590' && c <= '\u08FF') || (c >= '\uFB1D' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF') || c == '\u200F')
				return R;
			return (char.IsLetter(c) || c == '\u200E') ? L : ON;
		}

		// A small take on the bidirectional algorithm for a right-to-left line without embeddings.
		private static string Reorder(string s)
		{
			int n = s.Length;
			int[] t = new int[n];
			for (int i = 0; i < n; i++)
			{
				t[i] = BidiType(s[i]);
				if (t[i] == NSM)
					t[i] = i > 0 ? t[i - 1] : R;
			}
			for (int i = 1; i < n - 1; i++)
			{
				if (t[i] == CS && t[i - 1] == EN && t[i + 1] == EN)
					t[i] = EN;
			}
			for (int i = 0; i < n; i++)
			{
				if (t[i] != ET)
					continue;
				int j = i;
				while (j < n && t[j] == ET)
					j++;
				if ((i > 0 && t[i - 1] == EN) || (j < n && t[j] == EN))
				{
					for (int k = i; k < j; k++)
						t[k] = EN;
				}
				i = j - 1;
			}
			int strong = R;
			for (int i = 0; i < n; i++)
			{
				if (t[i] == CS || t[i] == ET)
					t[i] = ON;
				else if (t[i] == L || t[i] == R)
					strong = t[i];
				else if (t[i] == EN && strong == L)
					t[i] = L;
			}
			for (int i = 0; i < n; i++)
			{
				if (t[i] != ON)
					continue;
				int j = i;
				while (j < n && t[j] == ON)
					j++;
				int before = i > 0 && t[i - 1] == L ? L : R, after = j < n && t[j] == L ? L : R;
				for (int k = i; k < j; k++)
					t[k] = before == after ? before : R;
				i = j - 1;
			}

			// Keep each letter together with the marks that follow it, then reverse runs by level.
			List<int> starts = new List<int>();
			for (int i = 0; i < n; i++)
			{
				if (i == 0 || !IsMark(s[i]))
					starts.Add(i);
			}
			int u = starts.Count;
			int[] order = new int[u];
			for (int k = 0; k < u; k++)
				order[k] = k;
			for (int level = 2; level >= 1; level--)
			{
				for (int k = 0; k < u; k++)
				{
					if ((t[starts[order[k]]] == R ? 1 : 2) < level)
						continue;
					int m = k;
					while (m < u && (t[starts[order[m]]] == R ? 1 : 2) >= level)
						m++;
					Array.Reverse(order, k, m - k);
					k = m - 1;
				}
			}
			StringBuilder sb = new StringBuilder(n);
			for (int k = 0; k < u; k++)
			{
				int a = starts[order[k]], b = order[k] + 1 < u ? starts[order[k] + 1] : n;
				for (int i = a; i < b; i++)
				{
					char c = s[i];
					int mi = t[i] == R ? Mirrors.IndexOf(c) : -1;
					sb.Append(mi >= 0 ? Mirrors[mi ^ 1] : c);
				}
			}
			return sb.ToString();
		}
	}
}
