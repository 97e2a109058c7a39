// Stand-ins for BepInEx, Unity and the game, with the one start that plays the host's part.
using System;
using System.Collections;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// This stub discards all three arguments, unlike BepInEx, whose attribute keeps them as
        /// GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }
}

namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}

public static class PlayerOptions
{
    public static Hashtable Config;

    public static void InitializeConfig() { Config = new Hashtable(); }

    public static void SetConfig<T>(string key, T value) { Config[key] = value; }

    private static void Main()
    {
        InitializeConfig();
        HarmonyLib.AccessTools.Method(typeof(MiviRex), "Awake").Invoke(new MiviRex(), null);
        Console.WriteLine(Config["AllowModJoin"]);
        InitializeConfig();
        Console.WriteLine(Config["AllowModJoin"]);
    }
}
