// Game-server stand-in: the HTTP listener, form parsing and routing on the `type` field.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GameServer
{
	/// <summary>The fields of one request, with helpers, and the status the handler answers with.</summary>
	public class Form
	{
		public Dictionary<string, string> Fields = new Dictionary<string, string>();
		public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();   // file name -> bytes
		public int Status = 200;

		public string this[string key] { get { string v; return Fields.TryGetValue(key, out v) ? v : ""; } }
		public int Int(string key, int otherwise = 0) { int n; return int.TryParse(this[key].Trim(), out n) ? n : otherwise; }
	}

	public partial class Server : IDisposable
	{
		HttpListener listener;
		Thread loop;
		readonly Dictionary<string, Func<Form, string>> routes;
		static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);

		public string Url { get; private set; }
		/// <summary>Every request's fields in arrival order, plus "path"; lock it to read.</summary>
		public List<Dictionary<string, string>> Received { get; } = new List<Dictionary<string, string>>();
		/// <summary>The model; the server locks it around each request.</summary>
		public State State { get; } = new State();
		/// <summary>Where upload_file.php stores pictures (a fresh folder under the temp dir).</summary>
		public string UploadDir { get; } = Path.Combine(Path.GetTempPath(), "gameserver-" + Guid.NewGuid().ToString("N"));
		/// <summary>When set, one line per request is written here.</summary>
		public TextWriter Log;

		public Server()
		{
			routes = new Dictionary<string, Func<Form, string>> {
				// Login.cs, Register.cs, Setting.cs, IVPickerExample.cs, MenuController (account)
				{ "select", Select }, { "updatecash", UpdateCash }, { "insert", Insert }, { "changepass", ChangePass },
				{ "upcover", UpCover }, { "ReGUser", ReGUser }, { "InsertTeam", InsertTeam }, { "LoGUser", LoGUser },
				// Friends.cs, AwardController.cs, GameEngine.cs
				{ "Friends", Friends }, { "insertfriend", InsertFriend }, { "delfriend", DelFriend },
				{ "checkmyFriendgame", CheckMyFriendGame }, { "checkmyFriendstatus", CheckMyFriendStatus }, { "Awards", Awards },
				// OnlineGme.cs, Timer.cs, Top.cs
				{ "inupG", InupG }, { "checkgame", CheckGame }, { "HowWiner", HowWiner }, { "LeagueWiner", LeagueWiner },
				{ "TopAll", Top }, { "TopDay", Top }, { "TopWeck", Top }, { "TopMonth", Top },
				// MenuController, TopGui, Report
				{ "NewChat", NewChat }, { "ChatBox", ChatBox }, { "ChatSend", ChatSend }, { "UserBan", UserBan },
				{ "ProfileView", ProfileView }, { "ReguestFriendlly", ReguestFriendlly }, { "BackReguestFriendlly", BackReguestFriendlly },
				{ "AnalyseShowTeam", AnalyseShowTeam }, { "ShowMoney", ShowMoney }, { "UpgrateMoney", UpgrateMoney },
				{ "Cups", Cups }, { "Money", Money }, { "AddInGolden", AddInGolden }, { "CreatCuPComplete", CreatCuPComplete },
				{ "Roohiye", Roohiye }, { "changename", ChangeName }, { "changeIMG", ChangeImg }, { "ticketprice", TicketPrice },
				{ "StadiumInformation", StadiumInformation }, { "stadiumdetailsup", StadiumDetailsUp },
				{ "ChoiseCaptain", ChoiseCaptain }, { "TarkibPopUped", TarkibPopUped }, { "TopLeague", TopLeague }, { "Report", Report },
				// Training (squad, line-up, market)
				{ "TrainList", SquadList }, { "TarkibList", SquadList }, { "MarketList", SquadList },
				{ "PlayerInformation", PlayerInformation }, { "SabteTarkibe", SabteTarkibe }, { "kharidebazikon", Kharid },
				{ "StratTrain", StratTrain }, { "CellPlayer", CellPlayer }, { "DeletPlayer", DeletPlayer },
			};
		}

		public void Start(int port = 0)
		{
			for (int attempt = 0; ; attempt++) {
				int p = port != 0 ? port : FreePort();
				var l = new HttpListener();
				l.Prefixes.Add("http://127.0.0.1:" + p + "/");
				try { l.Start(); }
				catch (HttpListenerException) { l.Close(); if (port != 0 || attempt >= 5) throw; continue; }
				listener = l;
				Url = "http://127.0.0.1:" + p;
				break;
			}
			loop = new Thread(Loop) { IsBackground = true, Name = "GameServer" };
			loop.Start();
		}

		static int FreePort()
		{
			var t = new TcpListener(IPAddress.Loopback, 0);
			t.Start();
			int p = ((IPEndPoint)t.LocalEndpoint).Port;
			t.Stop();
			return p;
		}

		void Loop()
		{
			while (true) {
				HttpListenerContext ctx;
				try { ctx = listener.GetContext(); }
				catch (Exception) { return; }   // stopped
				ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
			}
		}

		public void Dispose()
		{
			var l = listener;
			listener = null;
			if (l != null) { try { l.Stop(); l.Close(); } catch (Exception) { } }
			try { if (Directory.Exists(UploadDir)) Directory.Delete(UploadDir, true); } catch (Exception) { }
		}

		void Serve(HttpListenerContext ctx)
		{
			int status = 200;
			byte[] body;
			string contentType = "text/plain; charset=utf-8";
			try {
				HttpListenerRequest req = ctx.Request;
				string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
				Form f = Parse(req);
				var record = new Dictionary<string, string>(f.Fields);
				record["path"] = path;
				lock (Received) Received.Add(record);

				string text;
				if (req.HttpMethod == "GET" && path.Contains("Upload/")) {
					string file = Path.Combine(UploadDir, Path.GetFileName(path.Substring(path.LastIndexOf("Upload/") + 7)));
					if (File.Exists(file)) { body = File.ReadAllBytes(file); contentType = "image/jpeg"; }
					else { status = 404; body = Utf8.GetBytes("Not found"); }
					text = status.ToString();
				} else if (req.HttpMethod == "POST" && path.EndsWith("upload_file.php")) {
					lock (State) text = Upload(f);
					body = Utf8.GetBytes(text);
				} else {
					Func<Form, string> handler;
					if (req.HttpMethod == "POST" && routes.TryGetValue(f["type"], out handler)) {
						lock (State) text = handler(f);
						status = f.Status;
					} else {
						status = 404;
						text = "Unknown request: " + req.HttpMethod + " " + path + " type=" + f["type"];
					}
					body = Utf8.GetBytes(text);
				}
				if (Log != null) Log.WriteLine(req.HttpMethod + " " + path + " " + f["type"] + " -> " + status + " " + Short(text));
			} catch (Exception e) {
				status = 500;
				body = Utf8.GetBytes(e.ToString());
				if (Log != null) Log.WriteLine("500 " + e);
			}
			try {
				ctx.Response.StatusCode = status;
				ctx.Response.ContentType = contentType;
				ctx.Response.ContentLength64 = body.Length;
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.Close();
			} catch (Exception) { }
		}

		static string Short(string s) { return s.Length > 120 ? s.Substring(0, 120) + "..." : s; }

		// ---- form parsing: query string, urlencoded and multipart/form-data bodies ----

		static Form Parse(HttpListenerRequest req)
		{
			var f = new Form();
			ParseUrlEncoded(req.Url.Query.TrimStart('?'), f);
			if (!req.HasEntityBody) return f;
			byte[] data;
			using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); data = ms.ToArray(); }
			string ct = req.ContentType ?? "";
			if (ct.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase)) ParseMultipart(data, ct, f);
			else ParseUrlEncoded(Utf8.GetString(data), f);
			return f;
		}

		static void ParseUrlEncoded(string s, Form f)
		{
			foreach (string pair in s.Split('&')) {
				if (pair.Length == 0) continue;
				int eq = pair.IndexOf('=');
				string k = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
				string v = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
				f.Fields[k] = v;
			}
		}

		static void ParseMultipart(byte[] data, string contentType, Form f)
		{
			string boundary = Param(contentType, "boundary");
			if (boundary == null) return;
			byte[] marker = Encoding.ASCII.GetBytes("--" + boundary);
			byte[] headEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
			int pos = IndexOf(data, marker, 0);
			while (pos >= 0) {
				int start = pos + marker.Length;
				if (start + 2 <= data.Length && data[start] == '-' && data[start + 1] == '-') break;   // closing marker
				int next = IndexOf(data, marker, start);
				if (next < 0) break;
				int h = IndexOf(data, headEnd, start);
				if (h < 0 || h > next) break;
				string headers = Utf8.GetString(data, start, h - start);
				int bodyStart = h + 4, bodyEnd = next - 2;   // the part ends with CRLF before the marker
				if (bodyEnd < bodyStart) bodyEnd = bodyStart;
				string disposition = headers.Split('\n').Select(x => x.Trim())
					.FirstOrDefault(x => x.StartsWith("Content-Disposition", StringComparison.OrdinalIgnoreCase)) ?? "";
				string name = Param(disposition, "name") ?? "";
				string file = Param(disposition, "filename");
				string starred = Param(disposition, "filename*");   // RFC 5987 form: utf-8''<escaped>
				if (starred != null && starred.IndexOf("''") >= 0) file = Uri.UnescapeDataString(starred.Substring(starred.IndexOf("''") + 2));
				if (file != null) {
					byte[] bytes = new byte[bodyEnd - bodyStart];
					Array.Copy(data, bodyStart, bytes, 0, bytes.Length);
					f.Files[file] = bytes;
					f.Fields[name] = file;
				} else {
					f.Fields[name] = Utf8.GetString(data, bodyStart, bodyEnd - bodyStart);
				}
				pos = next;
			}
		}

		/// <summary>A `key=value` parameter of a header ("; "-separated, value maybe quoted).</summary>
		static string Param(string header, string key)
		{
			foreach (string part in header.Split(';')) {
				string p = part.Trim();
				if (p.StartsWith(key + "=", StringComparison.OrdinalIgnoreCase))
					return p.Substring(key.Length + 1).Trim('"');
			}
			return null;
		}

		static int IndexOf(byte[] hay, byte[] needle, int from)
		{
			for (int i = from; i <= hay.Length - needle.Length; i++) {
				int j = 0;
				while (j < needle.Length && hay[i + j] == needle[j]) j++;
				if (j == needle.Length) return i;
			}
			return -1;
		}

		// ---- reply helpers ----

		/// <summary>Builds a `Key : value|Key : value` record. Values lose any '|' or ';'.</summary>
		class Rec
		{
			readonly StringBuilder sb = new StringBuilder();
			public Rec Add(string key, object value)
			{
				if (sb.Length > 0) sb.Append('|');
				sb.Append(key).Append(" : ").Append((Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) ?? "").Replace('|', ' ').Replace(';', ' '));
				return this;
			}
			public override string ToString() { return sb.ToString(); }
		}
	}
}
