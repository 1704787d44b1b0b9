// Stand-in for the ModelReplacementAPI plugin, which no registry here serves: it keeps the suit
// registrations and dresses a player in a suit, as the game does when one is put on.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        // Suit names are matched exactly as registered.
        private static readonly Dictionary<string, Type> suitReplacements = new Dictionary<string, Type>(StringComparer.Ordinal);
        private static Type defaultReplacement;

        public static void RegisterSuitModelReplacement(string suitNameToReplace, Type bodyReplacement)
        {
            suitReplacements[suitNameToReplace] = bodyReplacement;
        }

        /// <summary>Kept for every suit that has no registration of its own.</summary>
        public static void RegisterModelReplacementDefault(Type bodyReplacement)
        {
            defaultReplacement = bodyReplacement;
        }

        /// <summary>
        /// Adds the replacement registered for the suit, else the default, to the player.
        /// </summary>
        /// <returns>The replacement, or null where the suit has none.</returns>
        public static BodyReplacementBase PutOnSuit(GameObject player, string suitName)
        {
            Type replacement = suitReplacements.TryGetValue(suitName, out Type registered) ? registered : defaultReplacement;
            return replacement == null ? null : (BodyReplacementBase)player.AddComponent(replacement);
        }
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        /// <summary>The model the player shows.</summary>
        public GameObject Model { get; private set; }

        protected abstract GameObject LoadAssetsAndReturnModel();

        private void Awake()
        {
            Model = LoadAssetsAndReturnModel();
        }
    }
}
