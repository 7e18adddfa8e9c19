/*
 * On Awake, stores the BepInEx logger in a static field, applies every Harmony patch in this
 * assembly, then registers the assembly's folder with OtherLoader for direct loading.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;
using HarmonyLib;
using System.Runtime;
using OtherLoader;


namespace ElreBex.Springfield_M1A_SOCOM_16_CQB
{
    public partial class Springfield_M1A_SOCOM_16_CQBPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;
        internal new static BepInEx.Logging.ManualLogSource Logger;
        /// <summary>
        /// Set once, before any instance runs, from the DLL's own location, so the folder
        /// registered with OtherLoader is the one holding this plugin file.
        /// </summary>
        static Springfield_M1A_SOCOM_16_CQBPlugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }


        private void LoadAssets() 
        {
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "ElreBex.Springfield_M1A_SOCOM_16_CQB");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "ElreBex.Springfield_M1A_SOCOM_16_CQB", "", "", "h3vr.elrebex.m1asocom16cqb", "");
        }
    }
}
