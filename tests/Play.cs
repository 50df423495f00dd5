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

		// A player who registered and named the team earlier opens the menu, which logs in by itself.
		protected GameServer.Team LogInMenu(string email = "ali", string pass = "1234", string team = "Lions")
		{
			GameServer.Team t;
			lock (S.Server.State)
			{
				GameServer.Account a = S.Server.State.FindAccount(email) ?? S.Server.State.CreateAccount(email, pass);
				t = S.Server.State.TeamOf(a) ?? S.Server.State.CreateTeam(a, team);
			}
			UnityEngine.PlayerPrefs.SetInt("Login", 1);
			UnityEngine.PlayerPrefs.SetInt("InsertUser", 1);
			UnityEngine.PlayerPrefs.SetInt("teaminsert", 1);
			UnityEngine.PlayerPrefs.SetString("email", email);
			UnityEngine.PlayerPrefs.SetString("password", pass);
			S.Load("Menu-c#");
			S.Wait(3);
			return t;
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
