using System;
using UnityEngine;

/// <summary>
/// Starts the game as the engine would and runs its frame loop.
///   dotnet run --project start -- [--frames N] [--editor] [--hot-update] [--data ASSETS_DIR]
///                                 [--persistent DIR] [--settings FILE] [--realtime]
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Boot.Options options = new Boot.Options();
        int frames = 300;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--frames": frames = int.Parse(args[++i]); break;
                case "--editor": options.Editor = true; break;
                case "--hot-update": options.HotUpdate = true; break;
                case "--data": options.DataPath = args[++i]; break;
                case "--persistent": options.PersistentPath = args[++i]; break;
                case "--settings": options.SettingsFile = args[++i]; break;
                case "--realtime": EngineLoop.RealTime = true; break;
                default: Console.Error.WriteLine("unknown argument: " + args[i]); return 2;
            }
        }
        Boot.Setup(options);
        int ran = EngineLoop.Run(frames);
        Console.WriteLine("ran " + ran + " frames" + (EngineLoop.QuitRequested ? ", the game quit" : ""));
        return 0;
    }
}
