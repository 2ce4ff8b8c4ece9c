using System.Text;
using Core;
using Game;
using LuaInterface;
using UnityEngine;
using Xunit;

public class LuaBootTests : LuaTest
{
    const string Recorder = @"
calls = {}
local function record(name) return function(...)
  local parts = {}
  for i = 1, select('#', ...) do
    local v = select(i, ...)
    parts[i] = type(v) == 'userdata' and 'userdata' or type(v) == 'table' and ('{' .. v.x .. ',' .. v.y .. ',' .. v.z .. '}') or type(v) .. ':' .. tostring(v)
  end
  calls[#calls + 1] = name .. '(' .. table.concat(parts, ' ') .. ')'
end end
Method = {}
for _, n in ipairs({'Update', 'ToLoginStage', 'QuitGame', 'OnApplicationPause', 'OnApplicationFocus', 'UiAniEventCall',
  'OnClickGameObject', 'BroadcastConnectionState', 'ResultOfNetMessageSend', 'ReceiveServerMessage', 'SetObjPositionByAnchor'}) do
  Method[n] = record(n)
end
Method.OnClickGameObject = function(t) last = t record('OnClickGameObject')(t) end
function Method.Last() return last end
";

    string Calls() => (string)Run("return table.concat(calls, ';')");

    [Fact]
    public void BootHandsTheRootsToStartupRun()
    {
        Boot();
        var control = MonoSingleton<GameControl>.Instance;
        Assert.Same(control.SceneRoot, Run("return Startup.SceneRoot"));
        Assert.Equal(control.UiRoot.ToString() + "|" + control.UiShareRoot.ToString() + "|false",
            Run("return tostring(Startup.UiRoot) .. '|' .. tostring(Startup.UiShareRoot) .. '|' .. tostring(Startup.HasUncompress)"));
        Assert.Equal("Canvas", control.UiRoot.gameObject.name);
    }

    [Fact]
    public void EveryForwarderReachesItsLuaNameWithItsArguments()
    {
        Boot();
        Run(Recorder);
        var trans = new GameObject("btn").transform;
        Lua.ToLoginStage();
        Lua.LuaOnApplicationPause(true);
        Lua.LuaOnApplicationFocus(false);
        Lua.LuaQuitGame();
        Lua.UiAniCallBack("{}");
        Lua.OnClickGameObject(trans);
        Lua.AnnounceConnectState(2, "lost");
        Lua.AnounceSendResult(false);
        Lua.ListenToNetMessage(10, 4, "body");
        Lua.ListenToNetMessage(10, 4, new LuaByteBuffer(Encoding.UTF8.GetBytes("raw")));
        Lua.SetObjPositionByAnchor(Anchor.MiddleRight, trans, new Vector3(1, 2, 3));
        Assert.Equal("ToLoginStage(boolean:true);OnApplicationPause(boolean:true);OnApplicationFocus(boolean:false);QuitGame();" +
            "UiAniEventCall(string:{});OnClickGameObject(userdata);BroadcastConnectionState(number:2 string:lost);" +
            "ResultOfNetMessageSend(boolean:false);ReceiveServerMessage(number:10 number:4 string:body);" +
            "ReceiveServerMessage(number:10 number:4 string:raw);SetObjPositionByAnchor(number:5 userdata {1,2,3})", Calls());
        Assert.Same(trans, Lua.CallMethod("Method.Last"));
    }

    [Fact]
    public void FrameUpdateReachesLuaAndCollectsUnlessTurnedOff()
    {
        Boot();
        Run(Recorder + "collected = 0\nfunction Method.Garbage() local p = newproxy(true) getmetatable(p).__gc = function() collected = collected + 1 end end");
        Lua.CallMethod("Method.Garbage");
        Lua.ListenToFrameUpdate(0.5f);
        Assert.StartsWith("Update(number:0.5)", Calls());
        Assert.Equal(1.0, Run("return collected"));
        LuaManager.ENABLE_GC_COLLECT = false;
        Lua.CallMethod("Method.Garbage");
        Lua.ListenToFrameUpdate(0.5f);
        Lua.ListenToLateUpdate();
        Assert.Equal(1.0, Run("return collected"));
    }

    [Fact]
    public void GameControlForwardsFramesAndApplicationEvents()
    {
        Boot();
        Run(Recorder);
        PlayerLoop.Step();
        PlayerLoop.SendApplicationPause(true);
        PlayerLoop.SendApplicationFocus(true);
        PlayerLoop.SendApplicationQuit();
        Assert.Matches(@"^Update\(number:0\.03\d+\);OnApplicationPause\(boolean:true\);OnApplicationFocus\(boolean:true\);QuitGame\(\)$", Calls());
    }

    [Fact]
    public void CallMethodReturnsNullBeforeRunAndPastNineArguments()
    {
        var early = new LuaManager();
        Assert.Null(early.CallMethod("tostring", 1));
        Boot();
        Assert.Equal("7", Lua.CallMethod("tostring", 7));
        Assert.Null(Lua.CallMethod("select", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10));
        Assert.Contains(Log, l => l.StartsWith("Error: CallMethod"));
        Assert.Equal(7.0, Lua.CallMethod("select", "#", 2, 3, 4, 5, 6, 7, 8));
    }

    [Fact]
    public void DoFileAndCallFunctionRunLuaAndCloseEndsTheState()
    {
        Boot(("z_ResRoot/lua/calc.lua", "function Twice(x) return x * 2 end return 5, 'five'"));
        Assert.Equal(new object[] { 5.0, "five" }, Lua.DoFile("calc.lua"));
        Assert.Equal(5, Lua.DoFile<int>("calc.lua"));
        Assert.Equal(42.0, Lua.CallFunction("Twice", 21));
        Assert.Null(Lua.CallFunction("NoSuchFunction", 1));
        Assert.Throws<LuaException>(() => Lua.DoFile("missing.lua"));
        Lua.Close();
        Lua.ListenToFrameUpdate(0.1f);
        Assert.Null(Lua.CallMethod("tostring", 1));
    }

    [Fact]
    public void OpenedLibrariesWorkFromLua()
    {
        Boot();
        Assert.Equal("{\"a\":[1,2]}|nil|3|1|3|LuaSocket", Run(@"
local cjson, safe, lpeg = require('cjson'), require('cjson.safe'), require('lpeg')
local m = lpeg.match(lpeg.R('09')^1, '123x')
return cjson.encode({a = {1, 2}}) .. '|' .. tostring(safe.decode('[1')) .. '|' .. bit.band(7, 3) .. '|' ..
  tostring(package.preload['socket.core'] == nil and 1) .. '|' .. tostring(m - 1) .. '|' .. require('socket.core')._VERSION:sub(1, 9)"));
    }

    [Fact]
    public void SettingsTurnOnTheSocketPreloadAndTheDebuggers()
    {
        Boot(("z_ResRoot/GlobalConfig.txt", "is_open_lua_socket=true\nis_open_luaide_debug=true\nis_open_zbs_debugger=true"));
        Assert.Contains(Log, l => l.StartsWith("Warning: ZeroBraneStudio not install"));
        Assert.Equal("function|function|nil", Run("return type(package.preload['socket.core']) .. '|' .. type(package.preload['mime.core']) .. '|' .. tostring(DebugServerIp)"));
        Assert.Equal("LuaSocket", Run("return (require('socket.core')._VERSION:sub(1, 9))"));

        Write("zbs/mobdebug.lua", "return 'debugger here'");
        GlobalVar.zbsDir = System.IO.Path.Combine(DataPath, "zbs");
        Lua.OpenZbsDebugger("127.0.0.1");
        Lua.OpenLuaIdeDebugger();
        Assert.Equal("127.0.0.1|debugger here", Run("return DebugServerIp .. '|' .. require('mobdebug')"));
        GlobalVar.zbsDir = null;
    }

    [Fact]
    public void GlobalVarAndSingletonsAreBoundForLua()
    {
        Boot();
        Assert.Equal("Canvas|1|11|z_AbRoot|android|" + GlobalVar.luaDir, Run(
            "local G = Game.GlobalVar return G.GAME_OBJECT_CANVAS .. '|' .. G.UI_CAMERA_DEPTH .. '|' .. G.PLATFORM_OBJECT_LAYER_UGUI .. '|' .. G.RES_ASSETBUNDLE_ROOT .. '|' .. G.osDir .. '|' .. G.luaDir"));
        Run("Game.GlobalVar.HotUrl = 'http://hot' Game.GlobalVar.UpdateTime = '12:00' Game.GlobalVar.zbsDir = 'zbs'");
        Assert.Equal(("http://hot", "12:00", "zbs"), (GlobalVar.HotUrl, GlobalVar.UpdateTime, GlobalVar.zbsDir));
        GlobalVar.zbsDir = null;
        Assert.Contains("read-only", (string)Run("return select(2, pcall(function() Game.GlobalVar.luaDir = 'x' end))"));
        Assert.IsType<GlobalVar>(Run("return Game.GlobalVar.New()"));
        Assert.Contains("invalid arguments to ctor", (string)Run("return select(2, pcall(Game.GlobalVar.New, 1))"));

        var config = Singleton<GlobalConfig>.Instance();
        Assert.Same(config, Run("local c = Core.Singleton_Game_GlobalConfig.Instance() c:Start() return c"));
        Assert.Equal("true|false", Run(@"local S = Core.Singleton_Game_MessageCenter
local a = S.Instance() local same = a == S.Instance() S.DestroyInstance()
return tostring(same) .. '|' .. tostring(a == S.Instance())"));
        foreach (var name in new[] { "LuaManager", "AppSDKConfig", "InstallAPKHelper", "ResourceManager" })
            Assert.NotNull(Run("return Core.Singleton_Game_" + name + ".Instance()"));
    }
}
