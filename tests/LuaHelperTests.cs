/*
 * Drives each Lua-facing helper of LuaManager from Lua chunks on a state booted by LuaTest. C#
 * objects reach Lua through Bind. Asynchronous results are awaited by stepping PlayerLoop until a
 * Lua global is set. Each test then checks both what the Lua callback saw and the engine side
 * effect: hierarchy, written PNGs, time scale, cleared caches or pending loads.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Core;
using Game;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LuaHelperTests : LuaTest
{
    /// <summary>
    /// Defines a Lua function that assigns its argument to the global called name, then calls it
    /// from C#, so value becomes reachable from later chunks; name is pasted into Lua source and
    /// must be a valid identifier.
    /// </summary>
    void Bind(object value, string name)
    {
        Run("function Keep(v) " + name + " = v end");
        Lua.CallFunction("Keep", value);
    }

    [Fact]
    public void CreateUIPanelPlacesThePrefabAndTellsLua()
    {
        // Only Bag.prefab is written under z_AbRoot, so the second CreateUIPanel request below has
        // no file behind it.
        Boot(("z_AbRoot/ui/panels/Bag.prefab", "placeholder"));
        var canvas = MonoSingleton<GameControl>.Instance.UiRoot;
        Run(@"made = nil
local m = Core.Singleton_Game_LuaManager.Instance()
m:CreateUIPanel(Startup.UiRoot, 'ui/panels/Bag.prefab', function(name, t) made = name .. '|' .. tostring(t) end)
m:CreateUIPanel(Startup.UiRoot, 'ui/panels/Missing.prefab', function() made = 'wrong' end)");
        // The panel load finishes over several frames. The callback receives the panel name and
        // its Transform, joined here with a bar.
        StepUntil(() => Run("return made") != null);
        Assert.Equal("Bag|Bag (UnityEngine.Transform)", Run("return made"));
        var panel = canvas.Find("Bag").gameObject;
        // The created panel is expected to be put on layer 11.
        Assert.Equal(11, panel.layer);
        // Extra frames give the Missing.prefab request time to finish: made must stay unchanged,
        // so its callback never ran, the canvas must still hold one child, and only a log line
        // names the path.
        for (int i = 0; i < 3; i++) PlayerLoop.Step();
        Assert.Equal("Bag|Bag (UnityEngine.Transform)", Run("return made"));
        Assert.Equal(1, canvas.childCount);
        Assert.Contains(Log, l => l.Contains("ui/panels/Missing.prefab"));
    }

    [Fact]
    public void ButtonClicksCallTheLuaListener()
    {
        Boot();
        var button = new GameObject("ok").AddComponent<Button>();
        Bind(button, "btn");
        // RegisterButtonListener returns true on success. The listener receives the table given at
        // registration and the clicked button, so each click appends the name plus whether b is
        // the same button.
        Assert.Equal(true, Run("clicks = {} return Core.Singleton_Game_LuaManager.Instance():RegisterButtonListener(btn, {name = 'bag'}, function(t, b) clicks[#clicks + 1] = t.name .. tostring(b == btn) end)"));
        button.onClick.Invoke();
        button.onClick.Invoke();
        Assert.Equal("bagtrue,bagtrue", Run("return table.concat(clicks, ',')"));
        // All-null arguments are rejected with false rather than an exception.
        Assert.False(Lua.RegisterButtonListener(null, null, null));
    }

    [Fact]
    public void CapturesWritePngsOfTheAskedSizeAndCallBack()
    {
        Boot();
        // This screen size sets the full-screen capture size, which is why shot.png and img.png
        // are expected at 200 by 100.
        Screen.width = 200;
        Screen.height = 100;
        var image = new GameObject("img").AddComponent<Image>();
        var raw = new GameObject("raw").AddComponent<RawImage>();
        var camera = new GameObject("cam").AddComponent<Camera>();
        Bind(image, "img");
        Bind(raw, "raw");
        Bind(camera, "cam");
        // Each keep callback records its name, whether the first argument is non-nil, and the file
        // name at the end of the path. The joined result therefore proves that all six captures
        // called back with a value and wrote their own file.
        Run(@"got = {}
local m = Core.Singleton_Game_LuaManager.Instance()
local function keep(name) return function(a, path) got[#got + 1] = name .. '=' .. tostring(a == true or a == img or a == raw or a ~= nil) .. ':' .. path:match('[^/]+$') end end
m:CaptureScreenshotForLua('shot.png', keep('shot'))
m:CaptureRectToImage(img, 'img.png', 100, 50, keep('img'))
m:CaptureRectToRawImage(raw, 'raw.png', 100, 50, keep('raw'))
m:CaptureRectToImage(img, 'part.png', {x = 10, y = 10, width = 50, height = 25}, 100, 50, false, keep('part'))
m:CaptureRectToRawImage(raw, 'rawpart.png', {x = 0, y = 0, width = 20, height = 10}, 100, 50, keep('rawpart'))
m:CaptureCamera('cam.png', cam, 64, 32, {x = 0, y = 0, width = 0, height = 0}, 64, 32, keep('cam'))");
        // With only an image, CaptureRectToImage matches none of its overloads, and the error
        // message contains "invalid arguments".
        Assert.Contains("invalid arguments", (string)Run("return select(2, pcall(Core.Singleton_Game_LuaManager.Instance().CaptureRectToImage, Core.Singleton_Game_LuaManager.Instance(), img))"));
        StepUntil(() => (double)Run("return #got") == 6);
        Assert.Equal("shot=true:shot.png,img=true:img.png,raw=true:raw.png,part=true:part.png,rawpart=true:rawpart.png,cam=true:cam.png", Run("return table.concat(got, ',')"));
        (int, int) Size(string f)
        {
            // Byte 0 must be 0x89 from the PNG signature. Bytes 16–19 and 20–23 are the IHDR width
            // and height as big-endian 32-bit integers.
            var b = File.ReadAllBytes(Path.Combine(DataPath, f));
            Assert.Equal(0x89, b[0]);
            return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
        }
        Assert.Equal((200, 100), Size("shot.png"));
        Assert.Equal((200, 100), Size("img.png"));
        // part.png took a 50 by 25 source rect and was asked for 100 by 50; it is stored at the
        // requested size.
        Assert.Equal((100, 50), Size("part.png"));
        // rawpart.png comes out 40 by 20, twice its 20 by 10 rect rather than the requested 100 by
        // 50, and the RawImage texture width checked below agrees.
        Assert.Equal((40, 20), Size("rawpart.png"));
        Assert.Equal((64, 32), Size("cam.png"));
        Assert.Equal(40, ((Texture2D)raw.texture).width);
        // The sprite width 100 matches the last capture into this Image, part.png, not the earlier
        // 200-wide full capture.
        Assert.Equal(100, image.sprite.texture.width);
    }

    [Fact]
    public void SelfIpIsTheFirstLineFromTheServerAndEmptyWhenItIsDown()
    {
        var listener = new HttpListener();
        // Derives the port from the process id to spread test processes over 1000 ports: process
        // 12345 gives 39000 + 345 = 39345.
        int port = 39000 + Environment.ProcessId % 1000;
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        // The server thread answers exactly one request, with two lines in the body; GetSelfIP
        // must keep only the first line.
        var server = new Thread(() =>
        {
            var context = listener.GetContext();
            var body = Encoding.UTF8.GetBytes("10.1.2.3\nsecond line\n");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        });
        server.Start();
        // GlobalConfig.txt points self_ip_url at the local listener, so GetSelfIP queries it.
        Boot(("z_ResRoot/GlobalConfig.txt", "self_ip_url=http://127.0.0.1:" + port + "/getip"));
        Assert.Equal("10.1.2.3", Run("return Core.Singleton_Game_LuaManager.Instance():GetSelfIP()"));
        server.Join();
        listener.Stop();
        // Once the listener has stopped, the request fails and GetSelfIP yields an empty string
        // instead of throwing.
        Assert.Equal("", Lua.GetSelfIP());
    }

    [Fact]
    public void DeviceSpeedCollectionAndQuit()
    {
        Boot();
        Assert.Equal(SystemInfo.deviceModel, Run("local m = Core.Singleton_Game_LuaManager.Instance() m:CallGC() return m:GetDeviceInfo()"));
        Assert.Equal(false, Run("return Core.Singleton_Game_LuaManager.Instance():GetIsiPhoneX()"));
        // The proxy's __gc metamethod sets gone when it is collected; clearing p leaves the proxy
        // unreachable.
        Run("gone = false local p = newproxy(true) getmetatable(p).__gc = function() gone = true end p = nil");
        // Even with ENABLE_GC_COLLECT off, ClearUpCacheMemory must run a Lua collection, as gone
        // turning true shows. LuaTest.Dispose sets the flag back.
        LuaManager.ENABLE_GC_COLLECT = false;
        Run("Core.Singleton_Game_LuaManager.Instance():ClearUpCacheMemory()");
        Assert.Equal(true, Run("return gone"));
        Run("Core.Singleton_Game_LuaManager.Instance():SetGameSpeed(2)");
        PlayerLoop.Step();
        // At game speed 2, one frame's deltaTime equals twice PlayerLoop.FrameStep, compared to 5
        // decimal places.
        Assert.Equal(2 * PlayerLoop.FrameStep, Time.deltaTime, 5);
        // Defining Method.Update lets ApplicationQuit be requested from inside the loop.
        // PlayerLoop.Run(100) is then expected to return 1.
        Run("Method = {} function Method.Update() Core.Singleton_Game_LuaManager.Instance():ApplicationQuit() end");
        Assert.Equal(1, PlayerLoop.Run(100));
    }

    [Fact]
    public void RestartRerunsStartupAndReadsChangedFilesAnew()
    {
        Boot(("z_ResRoot/lua/game/mode.lua", "return 'old'"), ("z_AbRoot/p.prefab", "x"));
        // Wraps Startup.Run with a counter while still calling the original, so the restart can be
        // shown to rerun it exactly once.
        Run("runs = 0 local run = Startup.Run function Startup.Run(...) runs = runs + 1 return run(...) end");
        Assert.Equal("old", Run("return require('game.mode')"));
        Write("z_ResRoot/lua/game/mode.lua", "return 'new'");
        // Seeds the shader cache so that ReInitLua can be seen emptying it.
        AssetBundleInfo.DicUsedShader["s"] = null;
        Run("Core.Singleton_Game_LuaManager.Instance():ReInitLua()");
        Assert.Empty(AssetBundleInfo.DicUsedShader);
        // "1|new" shows that Startup.Run ran once during reinit and that require reread the
        // changed file instead of returning the cached 'old'.
        Assert.Equal("1|new", Run("return runs .. '|' .. require('game.mode')"));
        Assert.Same(MonoSingleton<GameControl>.Instance.UiRoot, Run("return Startup.UiRoot"));

        UnityEngine.Object loaded = null;
        // While manifest-driven async loading is stopped, a queued prefab load stays pending for
        // three frames. It completes on the first frame after loading restarts.
        Singleton<ResourceManager>.Instance().StopAsyncLoadByMainfest();
        Singleton<ResourceManager>.Instance().LoadPrefab_Async("p.prefab", "p.prefab", o => loaded = o);
        for (int i = 0; i < 3; i++) PlayerLoop.Step();
        Assert.Null(loaded);
        Singleton<ResourceManager>.Instance().StartAsyncLoadByMainfest();
        PlayerLoop.Step();
        Assert.Equal("p.prefab", loaded.name);
    }

    [Fact]
    public void ReloadedManifestFindsNewLuaFiles()
    {
        Boot();
        Write("z_ResRoot/lua/late.lua", "return 'late'");
        // late.lua was written after boot and DoFile does not reload the manifest, so the file is
        // unknown until ReloadLuaManifest runs.
        Assert.Throws<LuaInterface.LuaException>(() => Lua.DoFile("late.lua"));
        Run("Core.Singleton_Game_LuaManager.Instance():ReloadLuaManifest()");
        Assert.Equal("late", Lua.DoFile<string>("late.lua"));
    }
}
