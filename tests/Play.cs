// Test helpers: a fresh session (empty prefs, own server stand-in) for each test, run one at a time.
using System;
using System.Linq;
using Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public abstract class Play : IDisposable
	{
		protected readonly Session S = new Session(null);
		public void Dispose() { S.Dispose(); }

		// How many requests of that type the server received.
		protected int Sent(string type)
		{
			lock (S.Server.Received) return S.Server.Received.Count(r => r.ContainsKey("type") && r["type"] == type);
		}

		// Registers an account through the registration screen, as a first-time player does.
		protected void Register(string user, string pass)
		{
			S.Load("Register-c#");
			S.Type("username_input", user);
			S.Type("pass_input", pass);
			S.Type("repass_input", pass);
			S.Click("Register.addBTN");
		}
	}
}
