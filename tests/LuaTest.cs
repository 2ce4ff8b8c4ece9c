/*
 * Base for the Lua tests: it gives each instance its own copy of the repository resources, starts
 * the game on it and tears it down afterwards. Boot must run before Run, Write-based overrides or
 * Lua calls, because it sets the persistent data path and creates the scene objects GameControl
 * starts from. Run routes every chunk through a rewritten chunk.lua, reloading the manifest and
 * file cache so the new text is read. Dispose destroys the manager singletons, restores the GC
 * flag and deletes the folder.
 */
using System;
using System.IO;
using System.Threading;
using Core;
using Game;
using UnityEngine;

/// <summary>
/// Boots the game as the host does, on a copy of the repo's z_ResRoot in a folder of its own,
/// with the test's extra files written first.
/// </summary>
public abstract class LuaTest : SceneTest
{
    /// <summary>
    /// A fresh GUID per instance keeps each test's copied files apart from every other test's.
    /// </summary>
    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "luatest-" + Guid.NewGuid().ToString("N"));
    protected LuaManager Lua => Singleton<LuaManager>.Instance();

    protected void Boot(params (string path, string text)[] files)
    {
        Copy(Path.Combine(RepoRoot(), "z_ResRoot"), Path.Combine(DataPath, "z_ResRoot"));
        // The extra files are written after the copy, so they replace any repository file with the
        // same relative path.
        foreach (var (path, text) in files) Write(path, text);
        Application.persistentDataPath = DataPath;
        new GameObject(GlobalVar.GAME_OBJECT_SCENE);
        new GameObject(GlobalVar.GAME_OBJECT_CANVAS, typeof(RectTransform));
        new GameObject(GlobalVar.GAME_OBJECT_SHARE_CANVAS, typeof(RectTransform));
        new GameObject("GameControl").AddComponent<GameControl>();
        // Boot ends once Lua's tostring returns "1", meaning the Lua state is up. StepUntil throws
        // if that takes more than 2000 frames.
        StepUntil(() => "1".Equals(Lua.CallMethod("tostring", 1)));
    }

    protected void Write(string path, string text)
    {
        var full = Path.Combine(DataPath, path);
        Directory.CreateDirectory(Path.GetDirectoryName(full));
        File.WriteAllText(full, text);
    }

    /// <summary>Runs Lua code in the booted state and returns its first result.</summary>
    protected object Run(string chunk)
    {
        Write("z_ResRoot/lua/chunk.lua", chunk);
        // Both reloads are needed: without the manifest DoFile cannot find a newly written file,
        // and without clearing the cache it could reuse the previous chunk text.
        Singleton<LuaManifest>.Instance().LoadManifest();
        LuaInterface.LuaFileUtils.Instance.ClearCache();
        var results = Lua.DoFile("chunk.lua");
        return results.Length > 0 ? results[0] : null;
    }

    protected static void StepUntil(Func<bool> done, int frames = 2000)
    {
        // done is checked before every step and once more after the loop, so a condition reached
        // on the final frame still passes. The 5 ms sleep lets background threads progress.
        for (int i = 0; i < frames && !done(); i++)
        {
            PlayerLoop.Step();
            Thread.Sleep(5);
        }
        if (!done()) throw new TimeoutException("condition not reached");
    }

    static string RepoRoot()
    {
        // Walks up from the build output until a folder holds z_ResRoot; if none does, Parent
        // eventually becomes null and the walk throws.
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(dir.FullName, "z_ResRoot"))) dir = dir.Parent;
        return dir.FullName;
    }

    static void Copy(string from, string to)
    {
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
    }

    public override void Dispose()
    {
        Singleton<LuaManager>.DestroyInstance();
        Singleton<GlobalConfig>.DestroyInstance();
        Singleton<ResourceManager>.DestroyInstance();
        LuaManager.ENABLE_GC_COLLECT = true;
        base.Dispose();
        // An IOException while deleting the folder is swallowed so cleanup never fails the test.
        try { Directory.Delete(DataPath, true); } catch (IOException) { }
    }
}
