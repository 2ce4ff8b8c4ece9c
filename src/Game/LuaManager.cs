/*
 * Bridges the game to an embedded Lua runtime: it builds the Lua state, starts the Lua entry
 * script, and then forwards engine events, network messages and UI callbacks into Lua. Startup
 * must run in order: InitBind creates the state, opens the native libraries and binds types on a
 * background task, then InitLuaEnvironment registers coroutines and runs StartLua. StartLua runs
 * the startup file, calls its Run function and caches its CallMethod function. Most public methods
 * then send a "Method.X" name plus arguments through CallMethod, so they do nothing until startup
 * has finished or after Close. Several helpers take a Lua callback, call it once when an async
 * screenshot or prefab load completes, and in most cases dispose it afterwards.
 */
using Core;
using LuaInterface;
using System;
using System.IO;
using System.Net;
using UnityEngine;
using UnityEngine.UI;

namespace Game
{
    /// <summary>
    /// Holds the single Lua state and the cached dispatcher function that every event forwarder
    /// goes through.
    /// </summary>
    public class LuaManager : Singleton<LuaManager>
    {
        //lua加载路径
        private const string LUA_STARTUP_NAME = "z_global/z_config/Startup.lua";
        //lua方法
        private const string LUA_METHOD_RUN = "Startup.Run";
        /// <summary>
        /// Resolved by the Lua side during ReInitLua, because CallMethod passes this name to the
        /// Lua dispatcher as its first argument.
        /// </summary>
        private const string LUA_METHOD_RESTART = "Startup.Restart";
        /// <summary>
        /// Global Lua dispatcher, fetched once after Startup.Run; it receives a method name
        /// followed by up to nine arguments.
        /// </summary>
        private const string LUA_METHOD_CALL = "Startup.CallMethod";

        /// <summary>
        /// When true, ListenToFrameUpdate and ListenToLateUpdate run Lua garbage collection every
        /// frame. Because the field is static, setting it affects every caller.
        /// </summary>
        public static bool ENABLE_GC_COLLECT = true;

        //lua虚拟机
        private LuaState m_luaState = null;
        //lua加载器
        private LuaLoader m_loader = null;
        //绑定tolua中继承MonoBehaviour的lua脚本对应的GameObject
        private GameObject m_targetObj = null;

        #region Function
        //lua网络消息监听回调
        private LuaFunction m_netMsgListener = null;
        private LuaFunction m_luaFrameUpdate = null;
        private LuaFunction m_luaUIAniEventCall = null;
        private LuaFunction m_luaSendMessageResult = null;
        private LuaFunction m_luaOnClickGameObject = null;
        private LuaFunction m_callMethod = null;
        #endregion

        #region tool
        /// <summary>
        /// 退出游戏
        /// </summary>
        public void ApplicationQuit()
        {
            AndroidLibraryBridge.getInstance().KillProcess();
        }
        #endregion

        /// <summary>
        /// 清除lua方法内存
        /// </summary>
        public void ClearUpCacheMemory()
        {
            // Frees in three layers: Unity assets no longer referenced, then the .NET heap, then a
            // full Lua collection. The Lua state must already exist, since it is used without a
            // null check.
            Resources.UnloadUnusedAssets();
            GC.Collect();
            this.m_luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        }

        /// <summary> 游戏截图 </summary>
        public void CaptureScreenshotForLua(string path, LuaFunction func)
        {
            // The screenshot runs as a coroutine on the shared coroutine host, so the callback
            // fires on a later frame, not inside this call.
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureScreenshot(path, delegate (bool result, string savePath)
            {
                Debugger.Log("CaptureScreenshotForLua result: " + result.ToString() + "  savePath:" + savePath);
                if (func != null)
                {
                    // The Lua function is called once and then disposed, so each function passed
                    // in serves exactly one capture; clearing the captured variable keeps a second
                    // callback from reusing it.
                    func.Call<bool, string>(result, savePath);
                    func.Dispose();
                    func = null;
                }
            }));
        }

        #region  LuaScript

        /// <summary>
        /// 初始化绑定
        /// </summary>
        public void InitBind(Action<bool> callback)
        {
            // Creating a new state replaces any previous one without disposing it, so Close should
            // be called before binding again.
            m_loader = new LuaLoader();
            m_luaState = new LuaState();

            //只能运行在主线程
            OpenLibs();
            // OpenCJson leaves the _LOADED table on the stack; resetting the top to zero clears it
            // and anything else pushed while the libraries were opened.
            m_luaState.LuaSetTop(0);

            // Type and delegate binding run off the main thread, so the callback is the only
            // signal that binding is done; InitLuaEnvironment should not be called before it
            // fires.
            LoomMain.RunAsync(() =>
            {
                //绑定实体
                LuaBinder.Bind(m_luaState);
                //绑定委托
                DelegateFactory.Init();
                // The callback is queued back to the main thread, so callers can touch Unity
                // objects inside it. It always receives true, because a failure here shows up as
                // an exception rather than as false.
                LoomMain.QueueOnMainThread(() =>
                {
                    if(callback != null)
                        callback(true);
                });
            });
        }

        /// <summary>
        /// 初始化Lua运行环境
        /// </summary>
        public bool InitLuaEnvironment(MonoBehaviour target)
        {
            // A null target returns false and leaves Lua unstarted; CallMethod then keeps
            // returning null.
            if (null == target)
            {
                return false;
            }
            // Lua coroutines are driven by the given MonoBehaviour, so it has to stay alive as
            // long as Lua coroutines run.
            LuaCoroutine.Register(m_luaState, target);
            m_targetObj = target.gameObject;

            //启动Lua，执行主Lua文件 
            StartLua();

            return true;
        }

        /// <summary>
        /// 启动Lua工程，传入启动Lua的入口文件
        /// </summary>
        private void StartLua()
        {
            //将各个工程中Lua的scripts目录加入到searchPath中，这个方法与直接在package.path中添加路径是等同的  
            InitLuaPath();

            // Search paths are added before Start so the startup file below can be found through
            // them.
            m_luaState.Start();

            //在Start.lua中会配置启动的LUA文件名，这样写只是为了初始化一个lua环境  
            m_luaState.DoFile(LUA_STARTUP_NAME);

            //调用主Lua程序，以后Lua的程序入口  
            LuaFunction main = m_luaState.GetFunction(LUA_METHOD_RUN);

            // Hands the scene, UI and shared-UI roots plus the decompression flag to Lua, which
            // builds its own references from them.
            main.Call(MonoSingleton<GameControl>.Instance.SceneRoot, MonoSingleton<GameControl>.Instance.UiRoot,
                MonoSingleton<GameControl>.Instance.UiShareRoot, GameControl.hasUncompress);

            // Fetched only after Run returns, so events forwarded during startup are dropped
            // instead of reaching an uninitialised Lua side.
            m_callMethod = m_luaState.GetFunction(LUA_METHOD_CALL);
        }

        /// <summary>
        /// 更新lua资源文件清单
        /// </summary>
        public void ReloadLuaManifest()
        {
            LuaManifest.Instance().LoadManifest();
        }

        /// <summary>
        /// Returns null in three cases: startup has not run or Close has cleared the dispatcher,
        /// the dispatcher returns nothing, or more than nine arguments were passed. Example:
        /// CallMethod("Method.OnApplicationPause", true) has two arguments, goes through case 2 and
        /// invokes the dispatcher with both.
        /// </summary>
        public object CallMethod(params object[] args)
        {
            if (null == m_callMethod)
                return null;

            // A null or empty array calls the dispatcher with no arguments, which gives it no
            // method name to route to.
            if (args == null || args.Length == 0)
            {
                return m_callMethod.Invoke<object>();
            }

            object value = null;
            // The generic Invoke overloads have fixed arity, so each count from one to nine needs
            // its own branch; all values are passed as object.
            switch (args.Length)
            {
                case 1:
                    value = m_callMethod.Invoke<object, object>(args[0]);
                    break;
                case 2:
                    value = m_callMethod.Invoke<object, object, object>(args[0], args[1]);
                    break;
                case 3:
                    value = m_callMethod.Invoke<object, object, object, object>(args[0], args[1], args[2]);
                    break;
                case 4:
                    value = m_callMethod.Invoke<object, object, object, object, object>(args[0], args[1], args[2], args[3]);
                    break;
                case 5:
                    value = m_callMethod.Invoke<object, object, object, object, object, object>(args[0], args[1], args[2], args[3], args[4]);
                    break;
                case 6:
                    value = m_callMethod.Invoke<object, object, object, object, object, object, object>(args[0], args[1], args[2], args[3], args[4], args[5]);
                    break;
                case 7:
                    value = m_callMethod.Invoke<object, object, object, object, object, object, object, object>(args[0], args[1], args[2], args[3], args[4], args[5], args[6]);
                    break;
                case 8:
                    value = m_callMethod.Invoke<object, object, object, object, object, object, object, object, object>(args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7]);
                    break;
                case 9:
                    value = m_callMethod.Invoke<object, object, object, object, object, object, object, object, object, object>(args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]);
                    break;
                default:
                    // Ten or more arguments are only logged, and the method returns null without
                    // calling Lua.
                    Debuger.LogError("CallMethod：参数异常");
                    break;
            }

            return value;
        }

        /// <summary>
        /// 如果Lua脚本有待实例化的变量，则提前进行实例化
        /// </summary>
        public void RequireInstance()
        {
        }

        /// <summary>
        /// 预加载lua资源
        /// </summary>
        public void LoadLuaScript()
        {
        }

        /// <summary>
        /// 跳转至登录界面
        /// </summary>
        public void ToLoginStage()
        {
            CallMethod("Method.ToLoginStage", true);
        }
        #endregion

        /// <summary>
        /// 重启lua虚拟机，重新跳转至登录界面
        /// </summary>
        public void ReInitLua()
        {
            // Caches are cleared and background loading is paused before the restart, so the
            // restarted Lua does not get stale files or shaders or see loads finish halfway
            // through.
            if (LuaFileUtils.Instance != null)
                LuaFileUtils.Instance.ClearCache();
            if (AssetBundleInfo.DicUsedShader != null)
                AssetBundleInfo.DicUsedShader.Clear();
            if (ResourceManager.Instance() != null)
                ResourceManager.Instance().StopAsyncLoadByMainfest();

            // Runs through the dispatcher, so nothing restarts unless startup has already cached
            // it.
            CallMethod(LUA_METHOD_RESTART);

            // Loading resumes only after the restart call returns; an exception from Lua would
            // leave it stopped.
            if (ResourceManager.Instance() != null)
                ResourceManager.Instance().StartAsyncLoadByMainfest();
        }

        /// <summary>
        /// 是否需要热更新
        /// </summary>
        public void NeedHotUpdate(float updateSize)
        {

        }

        #region life duration
        /// <summary>
        /// 退出游戏
        /// </summary>
        public void LuaQuitGame()
        {
            CallMethod("Method.QuitGame");
        }

        /// <summary>
        /// 程序暂停/继续回调
        /// </summary>
        public void LuaOnApplicationPause(bool isPause)
        {
            // Pause, focus and quit events reach Lua only through the dispatcher and are ignored
            // until startup has finished.
            CallMethod("Method.OnApplicationPause", isPause);
        }

        /// <summary>
        /// 程序焦点
        /// </summary>
        public void LuaOnApplicationFocus(bool hasFocus)
        {
            CallMethod("Method.OnApplicationFocus", hasFocus);
        }
        #endregion

        #region 外部调用打包及热更新加载
        public void SetGameSpeed(float speed)
        {
            // Forwarded straight to the game controller; no Lua is involved.
            MonoSingleton<GameControl>.Instance.SetGameSpeed(speed);
        }
        #endregion

        #region UI动画回调
        public void UiAniCallBack(string jsonString)
        {
            CallMethod("Method.UiAniEventCall", jsonString);
        }
        #endregion

        /// <summary>
        /// 游戏内点击button
        /// </summary>
        public void OnClickGameObject(Transform trans)
        {
            CallMethod("Method.OnClickGameObject", trans);
        }

        /// <summary>
        /// Dofile
        /// </summary>
        public object[] DoFile(string filename)
        {
            // Runs a Lua file by name and returns all values it produces as an array.
            return m_luaState.DoFile<object[]>(filename);
        }

        /// <summary>
        /// Dofile
        /// </summary>
        public T DoFile<T>(string fileName) 
        {
            return m_luaState.DoFile<T>(fileName);
        }

        /// <summary>
        /// 调用lua方法
        /// </summary>
        public object CallFunction(string funcName, params object[] args)
        {
            // The function is looked up by global name on each call, and nothing is cached. Only
            // the first result is returned, or null if the name is not found or the call produces
            // no values.
            LuaFunction func = this.m_luaState.GetFunction(funcName);
            if (func != null)
            {
                object[] results = func.LazyCall(args);
                return results.Length > 0 ? results[0] : null;
            }
            return null;
        }

        #region 网络
        /// <summary>
        /// 网络通知状态
        /// </summary>
        public void AnnounceConnectState(int result, string erroInfor)
        {
            CallMethod("Method.BroadcastConnectionState", result, erroInfor);
        }

        /// <summary>
        /// 发送消息结果返回
        /// </summary>
        /// <param name="isSuccess">是否成功</param>
        public void AnounceSendResult(bool isSuccess)
        {
            CallMethod("Method.ResultOfNetMessageSend", isSuccess);
        }
        #endregion

        #region 名字特效异常点特殊处理
        /// <summary>
        /// 定位obj锚点
        /// </summary>
        public void SetObjPositionByAnchor(Anchor anchor, Transform trans, Vector3 vecPos)
        {
            // The anchor enum is sent as its integer value, so the Lua side receives a plain
            // number.
            CallMethod("Method.SetObjPositionByAnchor", (int)anchor, trans, vecPos);
        }
        #endregion

        /// <summary>
        /// 监听网络消息
        /// </summary>
        /// <param name="msgPacketLen">数据包字节长度</param>
        /// <param name="msgPacketHeadLen">数据包头部长度</param>
        /// <param name="msgBody">字符串</param>
        public void ListenToNetMessage(int msgPacketLen, int msgPacketHeadLen, string msgBody)
        {
            // Text payload; the overload below sends the same Lua method a byte buffer, so the Lua
            // handler has to accept both types in its third argument.
            CallMethod("Method.ReceiveServerMessage", msgPacketLen, msgPacketHeadLen, msgBody);
        }

        /// <summary>
        /// 监听网络消息
        /// </summary>
        /// <param name="msgPacketLen">数据包字节长度</param>
        /// <param name="msgPacketHeadLen">数据包头部长度</param>
        /// <param name="msgByteBody">字节</param>
        public void ListenToNetMessage(int msgPacketLen, int msgPacketHeadLen, LuaByteBuffer msgByteBody)
        {
            CallMethod("Method.ReceiveServerMessage", msgPacketLen, msgPacketHeadLen, msgByteBody);
        }

        /// <summary>
        /// 监听帧更新
        /// </summary>
        /// <param name="deltaTime">更新时长</param>
        public void ListenToFrameUpdate(float deltaTime)
        {
            // Lua's update runs first, so the collection below also covers garbage created during
            // this frame's update.
            CallMethod("Method.Update", deltaTime);

            if (m_luaState != null && ENABLE_GC_COLLECT)
            {
                // Runs every frame while the flag is set; the null check keeps it from failing
                // after Close.
                m_luaState.Collect();
            }
        }

        /// <summary>
        /// 渲染后的帧更新
        /// </summary>
        public void ListenToLateUpdate()
        {
            if (m_luaState != null && ENABLE_GC_COLLECT)
            {
                // Does an incremental collection step after rendering, using the same flag as the
                // frame update.
                m_luaState.StepCollect();
            }
        }

        /// <summary>
        /// 获取IP
        /// </summary>
        public string GetSelfIP()
        {
            string tempip = "";
            try
            {
                // The request is synchronous, so the calling thread, often the main thread, waits
                // until the URL responds or the request fails.
                WebRequest wr = WebRequest.Create(GlobalConfig.Instance().self_ip_url);
                using (Stream s = wr.GetResponse().GetResponseStream())
                {
                    StreamReader sr = new StreamReader(s, System.Text.Encoding.Default);
                    string all = sr.ReadToEnd(); //读取网站的数据  
                    // Keeps the text up to the first newline. If the body has no newline, IndexOf
                    // returns -1 and Substring throws; the catch logs it and an empty string is
                    // returned.
                    int start = all.IndexOf("\n");
                    tempip = all.Substring(0, start);
                    sr.Close();
                    s.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether network, decoding or parsing, is only logged, and the
                // method returns the empty string.
                Log.LogDebug.PrintError(ex.ToString());
            }
            return tempip;
        }

        public void Close()
        {
            // After disposal, the cleared dispatcher makes every CallMethod-based method return
            // null quietly. Calling Close twice throws, because the state is already null.
            m_luaState.Dispose();
            m_luaState = null;
            m_callMethod = null;
            m_loader = null;
        }

        #region 公共函数
        /// <summary>
        /// 加载资源并创建UI面板，成功后回调
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="pathName"></param>
        /// <param name="func"></param>
        public void CreateUIPanel(Transform rootNode, string pathName, LuaFunction func)
        {
            // Empty or null inputs are logged and produce no callback, so Lua cannot tell a
            // rejected call from a load that has not finished.
            if (null == rootNode || pathName == null || pathName.Length <= 0)
            {
                Debuger.LogError("创建UI面板失败，传入的根节点和资源路径不能为空！");
                return;
            }

            int lastIndex = pathName.LastIndexOf("/");
            // The file name is the part after the last slash; for "ui/login/LoginPanel.prefab" it
            // is "LoginPanel.prefab". With no slash, the whole path is used.
            string fileName = pathName.Substring(lastIndex + 1);
            ResourceManager.Instance().LoadPrefab_Async(pathName, fileName, obj =>
            {
                // Each failure path only logs and returns, and the Lua function is not called.
                if (null == obj)
                {
                    Debuger.LogError("创建UI面板失败，下载资源失败！");
                    return;
                }

                GameObject preFab = obj as GameObject;
                if (null == preFab)
                {
                    Debuger.LogError("创建UI面板失败，预制件原始类型不是GameObject！");
                    return;
                }

                GameObject cloneObj = GameObject.Instantiate(preFab);
                int dotIndex = fileName.LastIndexOf(".");
                // Removes the extension, so "LoginPanel.prefab" becomes "LoginPanel". The file
                // name must contain a dot, or Substring throws when given -1.
                cloneObj.name = fileName.Substring(0, dotIndex);
                // Only the root object gets the UI layer. Children keep the layers stored in the
                // prefab.
                cloneObj.layer = GlobalVar.PLATFORM_OBJECT_LAYER_UGUI;
                cloneObj.transform.SetParent(rootNode);

                if (null != func)
                {
                    // Lua receives the clone's name and transform. This function is not disposed
                    // here, unlike the screenshot callbacks.
                    func.Call(cloneObj.name, cloneObj.transform);
                }
            });
        }

        /// <summary>
        /// 注册Button监听
        /// </summary>
        public bool RegisterButtonListener(Button button, LuaTable table, LuaFunction listener)
        {
            if (null == button || null == listener)
            {
                Debuger.LogError("LuaManager.RegisterButtonListener传入的参数不能为空！");
                return false;
            }

            // The table is passed as the first argument, acting as a self for the listener, and it
            // may be null. Each call adds one more listener, so registering twice makes one click
            // call Lua twice.
            button.onClick.AddListener(() =>
            {
                listener.Call(table, button);
            });

            return true;
        }
        #endregion

        /// <summary>
        /// 添加路径
        /// </summary>
        private void InitLuaPath()
        {
            // Order sets the lookup order for files; the plain "lua" root is searched first.
            LuaFileUtils.Instance.AddLuaHeaderPath("lua");
            LuaFileUtils.Instance.AddLuaHeaderPath("lua/tolua");
            LuaFileUtils.Instance.AddLuaHeaderPath("lua/z_engine");
            LuaFileUtils.Instance.AddLuaHeaderPath("lua/z_subgames");
            LuaFileUtils.Instance.AddLuaHeaderPath("lua");
            LuaFileUtils.Instance.AddLuaHeaderPath("lua/tolua/protobuf");
        }

        #region interface
        /// <summary>
        /// 取手机型号
        /// </summary>
        public Boolean GetIsiPhoneX()
        {
            return false;
        }

        /// <summary>
        /// 取设备型号
        /// </summary>
        public string GetDeviceInfo()
        {
            return SystemInfo.deviceModel;
        }

        /// <summary> 调用GC清理内存 </summary>
        public void CallGC()
        {
            System.GC.Collect();
        }

        /// <summary> 区域截图保存为image </summary>
        public void CaptureRectToImage(Image image, string fileName, int baseImageWidth, int baseImageHeight, LuaFunction func)
        {
            // Uses an empty rect and the true flag, so it takes the capture path with no explicit
            // region.
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureScreenRect(fileName, Rect.zero, baseImageWidth, baseImageHeight, true, delegate(Texture2D tex, string path)
            {
                // The sprite covers the whole captured texture with a centred pivot. It is created
                // even when the image is gone, and the Lua callback still runs in that case.
                Sprite sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                if (image)
                {
                    image.sprite = sprite;
                }
                //回调给LUA传入参数
                if (func != null)
                {
                    func.Call<Image, string>(image, path);
                    func.Dispose();
                    func = null;
                    //此处要主动释放资源
                }
            }));
        }

        public void CaptureCamera(string fileName,Camera camera, int renderwidth,int renderheight, Rect rect, int baseImageWidth, int baseImageHeight, LuaFunction func)
        {
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureCamera(fileName,camera, renderwidth, renderheight, rect, baseImageWidth, baseImageHeight, delegate (Texture2D tex, string path)
            {
                //回调给LUA传入参数
                if (func != null)
                {
                    // The raw texture is passed on to Lua as it is, and no UI element is updated.
                    func.Call<Texture2D, string>(tex, path);
                    func.Dispose();
                    func = null;
                    //此处要主动释放资源
                }
            }));
        }
        /// <summary> 区域截图保存为Image </summary>
        public void CaptureRectToRawImage(RawImage rawImage, string fileName, int baseImageWidth, int baseImageHeight, LuaFunction func)
        {
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureScreenRect(fileName, Rect.zero, baseImageWidth, baseImageHeight, true, delegate(Texture2D tex, string path)
            {
                // Unity's overloaded bool check skips destroyed components, not just null ones.
                if (rawImage)
                {
                    rawImage.texture = tex;
                }
                //回调给LUA传入参数
                if (func != null)
                {
                    func.Call<RawImage, string>(rawImage, path);
                    func.Dispose();
                    func = null;
                    //此处要主动释放资源
                }
            }));
        }

        /// <summary>
        /// Same as the first overload, except the caller picks the capture region and the flag that
        /// the other overloads fix at true.
        /// </summary>
        public void CaptureRectToImage(Image image, string fileName, Rect rec, int baseImageWidth, int baseImageHeight, Boolean isNeedTurn, LuaFunction func)
        {
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureScreenRect(fileName, rec, baseImageWidth, baseImageHeight, isNeedTurn, delegate(Texture2D tex, string path)
            {
                Sprite sprite = Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                if (image)
                {
                    image.sprite = sprite;
                }
                //回调给LUA传入参数
                if (func != null)
                {
                    func.Call<Image, string>(image, path);
                    func.Dispose();
                    func = null;
                }
            }));
        }

        /// <summary> 区域截图保存为rawImage </summary>
        public void CaptureRectToRawImage(RawImage rawImage, string fileName, Rect rec, int baseImageWidth, int baseImageHeight, LuaFunction func)
        {
            Singleton<Core.Coroutine>.Instance().StartCoroutine(CommonTool.CaptureScreenRect(fileName, rec, baseImageWidth, baseImageHeight, true, delegate(Texture2D tex, string path)
            {
                if (rawImage)
                {
                    rawImage.texture = tex;
                }
                //回调给LUA传入参数
                if (func != null)
                {
                    func.Call<RawImage, string>(rawImage, path);
                    func.Dispose();
                    func = null;
                }
            }));
        }

        #region lua 虚拟机扩展
        protected void OpenCJson()
        {
             // Pushes the registry's _LOADED table, so each module can be stored in it by name and
             // then required without a loader.
             m_luaState.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
             m_luaState.OpenLibs(LuaDLL.luaopen_cjson);
             // Stores the value that OpenLibs leaves on top into _LOADED, one slot below, under
             // "cjson"; the next pair does the same for "cjson.safe".
             m_luaState.LuaSetField(-2, "cjson");
             m_luaState.OpenLibs(LuaDLL.luaopen_cjson_safe);
             m_luaState.LuaSetField(-2, "cjson.safe");
        }

        private void OpenLibs()
        {
            // pb, struct, lpeg, bit, socket core and cjson are always opened; socket preloading
            // and the two debuggers depend on config flags.
            m_luaState.OpenLibs(LuaDLL.luaopen_pb);
            m_luaState.OpenLibs(LuaDLL.luaopen_struct);
            m_luaState.OpenLibs(LuaDLL.luaopen_lpeg);
            m_luaState.OpenLibs(LuaDLL.luaopen_bit);
            m_luaState.OpenLibs(LuaDLL.luaopen_socket_core);
            OpenCJson();
            if (GlobalConfig.Instance().is_open_lua_socket)
            {
                this.OpenLuaSocket();
            }
            if (GlobalConfig.Instance().is_open_luaide_debug)
            {
                this.OpenLuaIdeDebugger();
            }
            if (GlobalConfig.Instance().is_open_zbs_debugger)
            {
                // The ZeroBrane debugger is always set up with "localhost" as its server address
                // here.
                this.OpenZbsDebugger("localhost");
            }
        }

        public void OpenLuaIdeDebugger()
        {
            // Skipped when the socket flag is set, because OpenLibs has already registered the
            // socket loaders in that case.
            if (!GlobalConfig.Instance().is_open_lua_socket)
            {
                this.OpenLuaSocket();
            }
        }

        public void OpenZbsDebugger(string ip = "localhost")
        {
            // A missing install directory gives a warning and leaves the debugger off, without
            // touching the Lua state.
            if (!Directory.Exists(GlobalVar.zbsDir))
            {
                Debugger.LogWarning("ZeroBraneStudio not install or LuaConst.zbsDir not right");
                return;
            }

            if (!GlobalConfig.Instance().is_open_lua_socket)
            {
                this.OpenLuaSocket();
            }

            if (!string.IsNullOrEmpty(GlobalVar.zbsDir))
            {
                m_luaState.AddSearchPath(GlobalVar.zbsDir);
            }

            // Sets a Lua global; with the default, it runs DebugServerIp = 'localhost'. The ip is
            // put inside quotes without escaping, so it must not contain a quote.
            m_luaState.LuaDoString(string.Format("DebugServerIp = '{0}'", ip), "@LuaStatePtr.cs");
        }

        private void OpenLuaSocket()
        {
            // The loaders are registered as preload entries, so the native modules open only when
            // Lua first calls require for "socket.core" or "mime.core".
            m_luaState.BeginPreLoad();
            m_luaState.RegFunction("socket.core", LuaOpen_Socket_Core);
            m_luaState.RegFunction("mime.core", LuaOpen_Mime_Core);
            m_luaState.EndPreLoad();
        }

        /// <summary> socket.core模块原始接口 </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int LuaOpen_Socket_Core(IntPtr L)
        {
            // Marked for reverse P/Invoke so an ahead-of-time compiled build can call this static
            // method from native Lua code.
            return LuaDLL.luaopen_socket_core(L);
        }

        /// <summary> mime.core模块原始接口 </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int LuaOpen_Mime_Core(IntPtr L)
        {
            return LuaDLL.luaopen_mime_core(L);
        }

        #endregion

        #endregion

    }
}
