/*
 * Reads the debug switches once, when the singleton is first made through Instance(); after
 * DestroyInstance(), the next Instance() reads the file again.
 */
using System;
using System.IO;
using Core;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// Debug switches, read from z_ResRoot/GlobalConfig.txt ("name=value" lines) when the file is
    /// there; every switch is off otherwise.
    /// </summary>
    public class GlobalConfig : Singleton<GlobalConfig>
    {
        public const string CONFIG_FILE = "z_ResRoot/GlobalConfig.txt";

        public bool is_open_lua_socket = false;
        public bool is_open_luaide_debug = false;
        public bool is_open_zbs_debugger = false;
        //查询本机外网IP的地址
        public string self_ip_url = "http://www.3322.org/dyndns/getip";

        public GlobalConfig()
        {
            string path = Path.Combine(Application.persistentDataPath, CONFIG_FILE);
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                // Splitting at the first '=' only keeps any '=' inside the value; lines with no
                // '=' are skipped.
                string[] pair = line.Split('=', 2);
                if (pair.Length != 2)
                {
                    continue;
                }
                // Only "true", in any letter case, turns a switch on; values such as "yes" or "1"
                // leave it false.
                bool on = pair[1].Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                // Unknown names are ignored, and a name repeated later in the file overrides the
                // earlier line.
                switch (pair[0].Trim())
                {
                    case "is_open_lua_socket": is_open_lua_socket = on; break;
                    case "is_open_luaide_debug": is_open_luaide_debug = on; break;
                    case "is_open_zbs_debugger": is_open_zbs_debugger = on; break;
                    case "self_ip_url": self_ip_url = pair[1].Trim(); break;
                }
            }
        }
    }
}
