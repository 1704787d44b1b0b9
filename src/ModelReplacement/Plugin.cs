/*
 * Runs as a BepInEx plugin. On Awake it binds one config option, loads the embedded asset bundle,
 * and maps suit names to the model classes in MRTPOSEKELVINBETTER through ModelReplacementAPI. It
 * then applies the Harmony patches in this assembly. The order inside Awake matters: the config
 * must be bound before KelvinINS is read, and the bundle is loaded before any replacement type is
 * handed to the API. The two BepInDependency attributes make BepInEx load the named plugins before
 * this one, so ModelReplacementAPI is present when Awake runs.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// The plugin GUID "DeadCompany" is also used as the Harmony ID in Awake, so both identify this
    /// plugin by the same string.
    /// </summary>
    [BepInPlugin("DeadCompany", "DeadlockCompany", "0.1.0")]
    [BepInDependency("meow.ModelReplacementAPI")]
    [BepInDependency("x753.More_Suits")]

    public class Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Holds the plugin's BepInEx Config. It is assigned at the start of Awake, because
        /// InitConfig binds through this static field and would hit null before that.
        /// </summary>
        public static ConfigFile config;
        /// <summary>
        /// Null until InitConfig runs. It is read once in Awake to decide on the default
        /// registration, so changing it later has no effect on what was registered.
        /// </summary>
        public static ConfigEntry<bool> KelvinINS { get; private set; }
        static void InitConfig()
        {
            // Bind returns the entry stored in the config file if it exists; false is used only
            // when no stored value is present. Reloading with the file set to true therefore
            // enables the default model.
            KelvinINS = config.Bind("Suits to Replace Settings", "Enable Model as default", false, "Enable to model replace every suit that hasn't been otherwise registered.");
        }
        void Awake()
        {
            config = Config;
            InitConfig();

            // Called before the registrations so that Assets.MainAssetBundle is set before any
            // replacement class can call LoadAsset on it.
            Assets.PopulateAssets();

            // Each call pairs a suit name with a Type, not an instance. Here "Apollo" is mapped to
            // the outer class, which also serves as the optional default below.
            ModelReplacementAPI.RegisterSuitModelReplacement("Apollo", typeof(MRTPOSEKELVINBETTER));
            ModelReplacementAPI.RegisterSuitModelReplacement("drifterIM", typeof(MRTPOSEKELVINBETTER.DrifterRep));
            // KelvinRep is nested inside MinaRep, which is why its type path passes through
            // MinaRep.
            ModelReplacementAPI.RegisterSuitModelReplacement("kelvinIM", typeof(MRTPOSEKELVINBETTER.MinaRep.KelvinRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("MinaIM", typeof(MRTPOSEKELVINBETTER.MinaRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("DoormanIM", typeof(MRTPOSEKELVINBETTER.DoormanRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("MirageIM", typeof(MRTPOSEKELVINBETTER.MirageRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("VyperIM", typeof(MRTPOSEKELVINBETTER.VyperRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("LashIM", typeof(MRTPOSEKELVINBETTER.LashRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("BebopIM", typeof(MRTPOSEKELVINBETTER.BebopRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("AbramsIM", typeof(MRTPOSEKELVINBETTER.AbramsRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("ParaIM", typeof(MRTPOSEKELVINBETTER.ParaRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("GreyIM", typeof(MRTPOSEKELVINBETTER.GreyRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("GeistIM", typeof(MRTPOSEKELVINBETTER.GeistRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("ShivIM", typeof(MRTPOSEKELVINBETTER.ShivRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("HollidayIM", typeof(MRTPOSEKELVINBETTER.HollRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("PocketIM", typeof(MRTPOSEKELVINBETTER.PocketRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("InfernusIM", typeof(MRTPOSEKELVINBETTER.FernRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("VenatorIM", typeof(MRTPOSEKELVINBETTER.VenatorRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("ViscousIM", typeof(MRTPOSEKELVINBETTER.ViscousRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("SevenIM", typeof(MRTPOSEKELVINBETTER.SevenRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("IvyIM", typeof(MRTPOSEKELVINBETTER.IvyRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("McGinnisIM", typeof(MRTPOSEKELVINBETTER.GinnisRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("MoIm", typeof(MRTPOSEKELVINBETTER.MoRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("DynoIm", typeof(MRTPOSEKELVINBETTER.DynoRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("BillyIm", typeof(MRTPOSEKELVINBETTER.GoatRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("CalicoIm", typeof(MRTPOSEKELVINBETTER.CalicoRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("SinclairIm", typeof(MRTPOSEKELVINBETTER.SinclairRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("HazeIM", typeof(MRTPOSEKELVINBETTER.HazeRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("VictorIm", typeof(MRTPOSEKELVINBETTER.VictorRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("PaigeIM", typeof(MRTPOSEKELVINBETTER.PaigeRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("CelestIM", typeof(MRTPOSEKELVINBETTER.CelestRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("GravesIM", typeof(MRTPOSEKELVINBETTER.GravesRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("SilverIM", typeof(MRTPOSEKELVINBETTER.SilverRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("YamatoIM", typeof(MRTPOSEKELVINBETTER.YamatoRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("VindictaIM", typeof(MRTPOSEKELVINBETTER.VinRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("WraithIM", typeof(MRTPOSEKELVINBETTER.WraithRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("Krill", typeof(MRTPOSEKELVINBETTER.KrillRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("WardenIM", typeof(MRTPOSEKELVINBETTER.WardRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("RatIm", typeof(MRTPOSEKELVINBETTER.RatRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("maurice", typeof(MRTPOSEKELVINBETTER.MauriceRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("SolomonIM", typeof(MRTPOSEKELVINBETTER.ChessRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("DannyIM", typeof(MRTPOSEKELVINBETTER.DannyRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("VioletIM", typeof(MRTPOSEKELVINBETTER.VioletRep));
            ModelReplacementAPI.RegisterSuitModelReplacement("HarrowIM", typeof(MRTPOSEKELVINBETTER.HarrowRep));

            // With the option left at false, no default replacement is registered, and only the
            // suit names listed above get models.
            if (KelvinINS.Value)
            {
                ModelReplacementAPI.RegisterModelReplacementDefault(typeof(MRTPOSEKELVINBETTER));
            }

            // PatchAll applies every Harmony patch class found in this plugin's assembly, using
            // the "DeadCompany" ID.
            Harmony harmony = new Harmony("DeadCompany");
            harmony.PatchAll();

            // Reached only if every earlier step in Awake completed without throwing.
            Logger.LogInfo("Plugin DeadCompany is loaded!");
        }
    }
}
