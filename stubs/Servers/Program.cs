// Stands in for the game's server side: starts the login server and the game server stand-ins on
// 127.0.0.1 and runs until Ctrl+C.
//   dotnet run --project stubs/Servers -- --game-port 7001 --replies stubs/Servers/replies.json
//        [--login-port 7000] [--account NAME:DEVICE_ID ...]
using System;
using System.Collections.Generic;
using System.Threading;

namespace Servers
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int loginPort = 7000, gamePort = -1;
            string replies = null;
            List<string> accounts = new List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--login-port": loginPort = int.Parse(args[i + 1]); break;
                    case "--game-port": gamePort = int.Parse(args[i + 1]); break;
                    case "--replies": replies = args[i + 1]; break;
                    case "--account": accounts.Add(args[i + 1]); break;
                    default: gamePort = -1; i = args.Length; break;
                }
            }
            if (gamePort < 0 || replies == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: Servers --game-port PORT --replies FILE [--login-port PORT] [--account NAME:DEVICE_ID]...");
                return 2;
            }
            using GameServer game = GameServer.FromFile(gamePort, replies);
            game.Start();
            using LoginServer login = new LoginServer(loginPort, game.Port);
            foreach (string a in accounts)
            {
                int colon = a.IndexOf(':');
                Console.WriteLine("[login] account " + a.Substring(0, colon) + " id " + login.AddAccount(a.Substring(0, colon), a.Substring(colon + 1)));
            }
            login.Start();
            ManualResetEventSlim stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.Wait();
            return 0;
        }
    }
}
