/*
 * Loads the Unity asset bundle embedded in this assembly's manifest resources into a shared static
 * field, once, so that every model class can pull its prefab from it by name.
 */
using System;
using System.Reflection;
using UnityEngine;

namespace ModelReplacement
{
    public static class Assets
    {
        private static string GetAssemblyName() => Assembly.GetExecutingAssembly().GetName().Name.Replace(" ", "_");

        public static string mainAssetBundleName = "DeadLockCompany";
        public static AssetBundle MainAssetBundle = null;
        public static void PopulateAssets()
        {
            if (MainAssetBundle == null)
            {
                Console.WriteLine(GetAssemblyName() + "." + mainAssetBundleName);
                // The resource name is the assembly name with spaces turned into underscores, then
                // a dot, then the bundle name. For example, an assembly named "My Mod" gives
                // "My_Mod.DeadLockCompany".
                using (var assetStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
