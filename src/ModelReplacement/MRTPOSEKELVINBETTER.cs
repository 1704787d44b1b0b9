/*
 * Defines one model-replacement class per character model. Each class overrides
 * LoadAssetsAndReturnModel to fetch a GameObject prefab by name from Assets.MainAssetBundle. The
 * outer class is itself a replacement, and it also contains all the others, which Plugin.Awake
 * registers by suit name through ModelReplacementAPI. Every override reads the shared bundle, so
 * Assets.PopulateAssets must have run first, or the call dereferences a null field and throws. A
 * mistyped asset name is not caught at compile time, because Unity's LoadAsset returns null for a
 * name the bundle lacks.
 */
using UnityEngine;

namespace ModelReplacement
{
    /// <summary>
    /// Replacement registered for the "Apollo" suit. When the KelvinINS option is on, it is also
    /// registered as the default model; it loads the "Tpose Kelvin better" prefab, whose name
    /// contains spaces.
    /// </summary>
    public class MRTPOSEKELVINBETTER : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string assetName = "Tpose Kelvin better";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);
        }


        /// <summary>
        /// Registered for the "VyperIM" suit; the asset name "VYPER" is all capitals and must match
        /// the bundle entry exactly.
        /// </summary>
        public class VyperRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "VYPER";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "GravesIM", but it loads the prefab "GravesLethal", so the class name,
        /// suit and asset do not share one spelling.
        /// </summary>
        public class GravesRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "GravesLethal";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "CelestIM"; it loads "Celest".
        /// </summary>
        public class CelestRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Celest";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "HarrowIM", yet it loads the asset "Nurse". Renaming the class or the
        /// suit leaves this lookup unchanged.
        /// </summary>
        public class HarrowRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Nurse";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "YamatoIM"; it loads the short asset name "yam".
        /// </summary>
        public class YamatoRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "yam";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// The only one here whose suit key, "Krill", has no IM suffix; it loads "Krilling".
        /// </summary>
        public class KrillRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Krilling";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "WraithIM"; it loads the lower-case "wraith".
        /// </summary>
        public class WraithRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "wraith";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered under "VindictaIM", while the class is VinRep and the asset is "vinny".
        /// </summary>
        public class VinRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "vinny";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "VictorIm", with a lower-case m, and it loads "VictorModif".
        /// </summary>
        public class VictorRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "VictorModif";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "PaigeIM"; it loads "Paige".
        /// </summary>
        public class PaigeRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Paige";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "SinclairIm", but it loads "HenSav", so neither name predicts the asset.
        /// </summary>
        public class SinclairRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "HenSav";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "VioletIM"; it loads "Violet".
        /// </summary>
        public class VioletRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Violet";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "HazeIM"; the asset name carries a suffix, "Haze_v01".
        /// </summary>
        public class HazeRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Haze_v01";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "DannyIM"; it loads "Danny".
        /// </summary>
        public class DannyRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Danny";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named ChessRep, registered for "SolomonIM", and it loads "solomon" in lower case.
        /// </summary>
        public class ChessRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "solomon";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "RatIm"; it loads "LethalRAT".
        /// </summary>
        public class RatRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "LethalRAT";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "CalicoIm"; it loads "Calico".
        /// </summary>
        public class CalicoRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Calico";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named GoatRep, registered as "BillyIm", and it loads "Billy".
        /// </summary>
        public class GoatRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Billy";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "DynoIm"; it loads "Dyno1", with a trailing digit.
        /// </summary>
        public class DynoRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Dyno1";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered as "MoIm"; it loads "MoKrill", which is distinct from KrillRep's "Krilling".
        /// </summary>
        public class MoRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "MoKrill";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered under the lower-case suit key "maurice"; it loads "JustMaurice".
        /// </summary>
        public class MauriceRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "JustMaurice";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named WardRep, registered for "WardenIM", and it loads "Warden".
        /// </summary>
        public class WardRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Warden";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named GinnisRep, registered for "McGinnisIM", and it loads "McGinnisMOD".
        /// </summary>
        public class GinnisRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "McGinnisMOD";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "IvyIM"; it loads "Ivy".
        /// </summary>
        public class IvyRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Ivy";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "SevenIM"; it loads "SevenMDF".
        /// </summary>
        public class SevenRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "SevenMDF";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "ViscousIM"; it loads "ViscousASunder".
        /// </summary>
        public class ViscousRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "ViscousASunder";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "PocketIM"; it loads "PocketMD".
        /// </summary>
        public class PocketRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "PocketMD";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "VenatorIM"; it loads "Venator".
        /// </summary>
        public class VenatorRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Venator";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named FernRep, but registered for "InfernusIM", and it loads "Fern".
        /// </summary>
        public class FernRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Fern";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named HollRep, registered for "HollidayIM", and it loads "Holliday".
        /// </summary>
        public class HollRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Holliday";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "ShivIM"; it loads the all-capitals "CBSHIV".
        /// </summary>
        public class ShivRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "CBSHIV";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }
    
        /// <summary>
        /// Registered for "GreyIM"; it loads "GreyT".
        /// </summary>
        public class GreyRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "GreyT";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "GeistIM"; it loads "Geist".
        /// </summary>
        public class GeistRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Geist";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Named ParaRep, registered for "ParaIM", and it loads "ParadoxComp".
        /// </summary>
        public class ParaRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "ParadoxComp";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "AbramsIM"; it loads "AbramsNew".
        /// </summary>
        public class AbramsRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "AbramsNew";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "LashIM"; it loads "TheLashy".
        /// </summary>
        public class LashRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "TheLashy";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "drifterIM", which starts with a lower-case d; it loads "LCED_DRIFTER".
        /// </summary>
        public class DrifterRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "LCED_DRIFTER";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "MirageIM"; it loads "MirageEyes".
        /// </summary>
        public class MirageRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "MirageEyes";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "DoormanIM"; it loads "Doorman".
        /// </summary>
        public class DoormanRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "Doorman";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "BebopIM"; it loads "BebopsCOMP".
        /// </summary>
        public class BebopRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "BebopsCOMP";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "SilverIM"; it loads the lower-case "silver".
        /// </summary>
        public class SilverRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "silver";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }
        }

        /// <summary>
        /// Registered for "MinaIM"; it loads "MinaHA". It also encloses KelvinRep, so that type is
        /// reached as MRTPOSEKELVINBETTER.MinaRep.KelvinRep.
        /// </summary>
        public class MinaRep : BodyReplacementBase
        {
            protected override GameObject LoadAssetsAndReturnModel()
            {
                string assetName = "MinaHA";
                return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

            }


            /// <summary>
            /// Nested one level deeper than the other replacements, inside MinaRep. It is
            /// registered for "kelvinIM" and loads "Bkelvin", a different prefab from the outer
            /// class's Kelvin model.
            /// </summary>
            public class KelvinRep : BodyReplacementBase
            {
                protected override GameObject LoadAssetsAndReturnModel()
                {
                    string assetName = "Bkelvin";
                    return Assets.MainAssetBundle.LoadAsset<GameObject>(assetName);

                }
            }
        }
    }
}
