// The start, doing the engine's part: sets the data path, builds the scene and runs frames until
// Application.Quit or the frame count. Everything else starts from GameControl.
//   dotnet run --project host -- [folder] [frames]
using System;
using System.IO;
using Game;
using UnityEngine;

static class Program
{
    static int Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : FindRepoRoot();
        int frames = args.Length > 1 ? int.Parse(args[1]) : 0;
        Application.persistentDataPath = Path.GetFullPath(folder);
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; Application.Quit(); };

        new GameObject(GlobalVar.GAME_OBJECT_SCENE);
        new GameObject(GlobalVar.GAME_OBJECT_CANVAS, typeof(RectTransform));
        new GameObject(GlobalVar.GAME_OBJECT_SHARE_CANVAS, typeof(RectTransform));
        new GameObject("GameControl").AddComponent<GameControl>();

        PlayerLoop.SendApplicationFocus(true);
        int run = PlayerLoop.Run(frames);
        PlayerLoop.SendApplicationQuit();
        Console.WriteLine("host: " + run + " frames");
        return 0;
    }

    /// <summary>The folder holding z_ResRoot, from the working directory up; else the working directory.</summary>
    static string FindRepoRoot()
    {
        for (var dir = new DirectoryInfo(Directory.GetCurrentDirectory()); dir != null; dir = dir.Parent)
        {
            if (Directory.Exists(Path.Combine(dir.FullName, "z_ResRoot"))) return dir.FullName;
        }
        return Directory.GetCurrentDirectory();
    }
}
