// Engine stand-in: Unity's legacy WWW and WWWForm over real HTTP; every request goes to the server named by GAME_SERVER_URL.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
		internal readonly List<Tuple<string, byte[], string, string>> files = new List<Tuple<string, byte[], string, string>>();
		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			files.Add(Tuple.Create(fieldName, contents, fileName, mimeType));
		}
	}

	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		internal readonly Task task;
		byte[] body = new byte[0];
		string failure;
		Texture2D decoded;

		public string url { get; private set; }
		public WWW(string url) : this(url, (WWWForm)null) { }
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			task = Send(url, form);
			Engine.Requests.Add(this);
		}

		// The host or path of a script's URL is kept; only the server changes to the one the setting names.
		internal static string Target(string url)
		{
			string server = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
			if (string.IsNullOrEmpty(server)) return null;
			Uri u = new Uri(url);
			return server.TrimEnd('/') + u.PathAndQuery;
		}

		async Task Send(string url, WWWForm form)
		{
			try
			{
				string target = Target(url);
				if (target == null) { failure = "Cannot resolve destination host"; return; }
				HttpResponseMessage reply;
				if (form == null) reply = await client.GetAsync(target).ConfigureAwait(false);
				else if (form.files.Count == 0) reply = await client.PostAsync(target, new FormUrlEncodedContent(form.fields)).ConfigureAwait(false);
				else
				{
					MultipartFormDataContent multi = new MultipartFormDataContent();
					foreach (KeyValuePair<string, string> f in form.fields) multi.Add(new StringContent(f.Value), f.Key);
					foreach (Tuple<string, byte[], string, string> f in form.files)
					{
						ByteArrayContent part = new ByteArrayContent(f.Item2);
						part.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(f.Item4);
						multi.Add(part, f.Item1, f.Item3);
					}
					reply = await client.PostAsync(target, multi).ConfigureAwait(false);
				}
				body = await reply.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				if (!reply.IsSuccessStatusCode) failure = (int)reply.StatusCode + " " + reply.ReasonPhrase;
			}
			catch (Exception e) { failure = e.InnerException != null ? e.InnerException.Message : e.Message; }
		}

		void Wait() { if (!task.IsCompleted) task.Wait(TimeSpan.FromSeconds(30)); }
		public bool isDone { get { return task.IsCompleted; } }
		/// <summary>
		/// Only 0 or 1 here, whereas Unity's WWW reports fractional download progress.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		public string error { get { Wait(); return failure; } }
		public byte[] bytes { get { Wait(); return body; } }
		public string text { get { Wait(); return Encoding.UTF8.GetString(body); } }
		public Texture2D texture
		{
			get
			{
				Wait();
				if (decoded == null)
				{
					decoded = new Texture2D(8, 8);
					if (!decoded.LoadImage(body)) decoded = new Texture2D(8, 8);
				}
				return decoded;
			}
		}
		/// <summary>
		/// Empty in this stub; Unity's Dispose aborts a download still in progress.
		/// </summary>
		public void Dispose() { }
	}
}
