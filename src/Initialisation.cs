/*
 * Registers the mod's hooks with the game through BepInEx. When the plugin is enabled, it hooks
 * palette application and mod initialisation straight away. The Player.Update hook is attached
 * only inside the initialisation hook, after the game's own initialisation has run. Each
 * registration sits in its own try/catch that logs the exception message, so one failing hook does
 * not stop the others.
 */
using BepInEx;
using UnityEngine;
using System;
using Expedition;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using Menu.Remix.MixedUI;
using System.Runtime.InteropServices.WindowsRuntime;
using RWCustom;
using JollyCoop.JollyMenu;
using static UnityEngine.Random;

namespace TheFloater
{
    /// <summary>
    /// SlugBase must be present for the plugin to load; the soft dependencies only make BepInEx
    /// load this plugin after those mods when they are installed.
    /// </summary>
    [BepInPlugin(PLUGIN_GUID, PLUGIN_NAME, PLUGIN_VERSION)]
    [BepInDependency("slime-cubed.slugbase", BepInDependency.DependencyFlags.HardDependency)]
    [BepInDependency("myr.moss_fields", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("moreslugcats", BepInDependency.DependencyFlags.SoftDependency)]
    [BepInDependency("far_shore", BepInDependency.DependencyFlags.SoftDependency)]

    public class Initialisation : BaseUnityPlugin
    {
        public const string PLUGIN_GUID = "valnebex.thefloater";
        public const string PLUGIN_NAME = "The Floater";
        public const string PLUGIN_VERSION = "1.3.0";

        public void OnEnable()
        {
            Cosmetics cosmeticmethods = new Cosmetics();
            
            try
            {
                On.RainWorld.OnModsInit += RainWorld_OnModsInit;
                Logger.LogInfo("Floater OnModsInit");
            }

            catch (Exception ex)
            {
                Logger.LogError("The Floater Error during OnEnable RainWorld_OnModsInit: " + ex.Message);
            }

            try
            {
                On.PlayerGraphics.ApplyPalette += cosmeticmethods.PlayerGraphics_ApplyPalette;
                Logger.LogInfo("Floater PlayerGraphics_ApplyPalette");
            }

            catch (Exception ex)
            {
                Logger.LogError("The Floater Error during OnEnable PlayerGraphics_ApplyPalette: " + ex.Message);
            }
        }

        public void RainWorld_OnModsInit(On.RainWorld.orig_OnModsInit orig, RainWorld self)
        {
            Abilities abilitymethods = new Abilities();
            // The game's initialisation completes before the ability hook is attached.
            orig.Invoke(self);

            try
            {
                On.Player.Update += abilitymethods.Player_Update;
                Logger.LogInfo("Floater Abilities Applied");
            }

            catch (Exception ex)
            {
                Logger.LogError("The Floater Error during OnModsInit Player_Update: " + ex.Message);
            }
        }
    }
}
