// Game-server stand-in: standalone start, `dotnet run --project stubs/GameServer [port]`.
using System;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		/// <summary>Listens on 127.0.0.1 at the port of the first argument, else $PORT, else a free one,
		/// prints the URL and serves until Ctrl+C.</summary>
		public static void Main(string[] args)
		{
			int port = 0;
			if (args.Length > 0) int.TryParse(args[0], out port);
			else int.TryParse(Environment.GetEnvironmentVariable("PORT"), out port);
			using (var server = new Server()) {
				server.Log = Console.Out;
				server.Start(port);
				Console.WriteLine(server.Url);
				var stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => server.Dispose();
				stop.WaitOne();
			}
		}
	}
}
