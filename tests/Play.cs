// Test helpers: a fresh session (empty prefs, own server stand-in) for each test, run one at a time.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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

		// Plays a step while the server cannot be reached (a closed port on this machine), as when the network drops.
		protected void Offline(Action step)
		{
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint)closed.LocalEndpoint).Port;
			closed.Stop();
			Environment.SetEnvironmentVariable("GAME_SERVER_URL", "http://127.0.0.1:" + port);
			try { step(); }
			finally { Environment.SetEnvironmentVariable("GAME_SERVER_URL", S.ServerUrl); }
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
