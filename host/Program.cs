// The host: starts the server stand-in (unless GAME_SERVER_URL names one), loads the first scene and reads one command a line.
using System;

namespace Host
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			Console.OutputEncoding = System.Text.Encoding.UTF8;
			using (Session session = new Session())
			{
				Console.WriteLine("server: " + session.ServerUrl);
				Console.Write(session.Command("load " + Scenes.First));
				string line;
				while ((line = Console.ReadLine()) != null)
				{
					if (line.Trim() == "quit" || line.Trim() == "exit") break;
					Console.Write(session.Command(line));
					Console.WriteLine("> ");
					if (UnityEngine.Engine.QuitRequested) break;
				}
			}
			return 0;
		}
	}
}
