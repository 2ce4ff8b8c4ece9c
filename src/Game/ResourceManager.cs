using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Core;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Loads prefabs from the asset folder (z_AbRoot under the data path) on a later frame. The
    /// art is not shipped: a file there stands for a blank placeholder prefab named after it.
    /// While loading by manifest is stopped, loads wait and complete once it starts again.
    /// </summary>
    public class ResourceManager : Singleton<ResourceManager>
    {
        public const string ASSET_ROOT = "z_AbRoot";

        private readonly Dictionary<string, GameObject> m_prefabs = new Dictionary<string, GameObject>();
        private bool m_stopped = false;

        public void StopAsyncLoadByMainfest()
        {
            m_stopped = true;
        }

        public void StartAsyncLoadByMainfest()
        {
            m_stopped = false;
        }

        public void LoadPrefab_Async(string path, string fileName, Action<UnityEngine.Object> callback)
        {
            Singleton<Core.Coroutine>.Instance().StartCoroutine(LoadPrefab(path, fileName, callback));
        }

        private IEnumerator LoadPrefab(string path, string fileName, Action<UnityEngine.Object> callback)
        {
            do
            {
                yield return null;
            } while (m_stopped);

            GameObject prefab;
            if (!m_prefabs.TryGetValue(path, out prefab) || prefab == null)
            {
                prefab = null;
                if (File.Exists(Path.Combine(Application.persistentDataPath, ASSET_ROOT, path)))
                {
                    prefab = new GameObject(fileName);
                    m_prefabs[path] = prefab;
                }
                else
                {
                    Debuger.LogError("ResourceManager: no asset " + path);
                }
            }
            if (callback != null)
            {
                callback(prefab);
            }
        }
    }

    /// <summary>Asset bundle bookkeeping: the shaders in use, by name.</summary>
    public static class AssetBundleInfo
    {
        public static Dictionary<string, UnityEngine.Object> DicUsedShader = new Dictionary<string, UnityEngine.Object>();
    }
}
