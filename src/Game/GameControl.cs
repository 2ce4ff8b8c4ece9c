/*
 * Starts the game's Lua side and relays engine callbacks to it. Awake looks up the three scene
 * roots by name and calls LoomMain.Initialize. Start asks LuaManager to bind; only when that bind
 * callback runs does InitLuaEnvironment decide, through m_luaStarted, whether frame and
 * application events are forwarded. Events that arrive before then, or after a false result, are
 * dropped rather than queued.
 */
using Core;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// The start: finds the scene's roots, starts Lua and passes the engine's frames and
    /// application events on to LuaManager once Lua runs.
    /// </summary>
    public class GameControl : MonoSingleton<GameControl>
    {
        public static bool hasUncompress = false;

        public Transform SceneRoot;
        public Transform UiRoot;
        public Transform UiShareRoot;

        /// <summary>
        /// Set only inside the bind callback; it stays false if that callback never runs or if
        /// InitLuaEnvironment returns false.
        /// </summary>
        private bool m_luaStarted = false;

        private void Awake()
        {
            SceneRoot = FindRoot(GlobalVar.GAME_OBJECT_SCENE);
            UiRoot = FindRoot(GlobalVar.GAME_OBJECT_CANVAS);
            UiShareRoot = FindRoot(GlobalVar.GAME_OBJECT_SHARE_CANVAS);
            LoomMain.Initialize();
        }

        /// <summary>
        /// GameObject.Find matches only active objects by name, so a missing or inactive root
        /// leaves the field null.
        /// </summary>
        private static Transform FindRoot(string name)
        {
            GameObject go = GameObject.Find(name);
            return go != null ? go.transform : null;
        }

        private void Start()
        {
            Singleton<LuaManager>.Instance().InitBind(result =>
            {
                m_luaStarted = Singleton<LuaManager>.Instance().InitLuaEnvironment(this);
            });
        }

        private void Update()
        {
            if (m_luaStarted)
            {
                // Time.deltaTime is scaled by Time.timeScale, so SetGameSpeed(0.5f) halves the
                // step that Lua receives.
                Singleton<LuaManager>.Instance().ListenToFrameUpdate(Time.deltaTime);
            }
        }

        private void LateUpdate()
        {
            if (m_luaStarted)
            {
                Singleton<LuaManager>.Instance().ListenToLateUpdate();
            }
        }

        private void OnApplicationPause(bool isPause)
        {
            if (m_luaStarted)
            {
                Singleton<LuaManager>.Instance().LuaOnApplicationPause(isPause);
            }
        }

        private void OnApplicationFocus(bool hasFocus)
        {
            if (m_luaStarted)
            {
                Singleton<LuaManager>.Instance().LuaOnApplicationFocus(hasFocus);
            }
        }

        private void OnApplicationQuit()
        {
            if (m_luaStarted)
            {
                Singleton<LuaManager>.Instance().LuaQuitGame();
            }
        }

        public void SetGameSpeed(float speed)
        {
            Time.timeScale = speed;
        }
    }
}
