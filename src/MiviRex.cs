/*
 * Sets the game's AllowModJoin player option to 1, both when the plugin loads and after each run
 * of PlayerOptions.InitializeConfig, logging success or the exception message.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
using System;

[BepInPlugin("janus.myco.modjoin", "Janus allow modded joiners", "1.0.0")]
public class MiviRex : BaseUnityPlugin
{
    private void Awake()
    {
        // Applies the Harmony attributes in this class, making Allow a postfix on
        // InitializeConfig.
        new Harmony("janus.myco.modjoin").CreateClassProcessor(typeof(MiviRex)).Patch();
        // Sets the flag at load too; any exception is caught and logged.
        Allow();
    }

    // Force the flag once the game has finished reading its own config.
    [HarmonyPatch(typeof(PlayerOptions), "InitializeConfig")]
    [HarmonyPostfix]
    private static void Allow()
    {
        try
        {
            PlayerOptions.SetConfig<float>("AllowModJoin", 1f);
            Debug.Log("[Janus] AllowModJoin = 1 (modded joiners allowed)");
        }
        catch (Exception e)
        {
            Debug.Log("[Janus] AllowModJoin not set yet: " + e.Message);
        }
    }
}
