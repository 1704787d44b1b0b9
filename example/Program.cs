// The start: does the loader's part, adding Plugin to a GameObject, and the game's, dressing a new
// player in each suit named on the command line and printing what that player shows.
using System;
using ModelReplacement;
using UnityEngine;

new GameObject("DeadCompany").AddComponent(typeof(Plugin));
foreach (string suit in args)
{
    BodyReplacementBase replacement = ModelReplacementAPI.PutOnSuit(new GameObject("Player"), suit);
    Console.WriteLine($"{suit} -> {(replacement == null ? "no replacement" : replacement.Model?.name ?? "no model")}");
}
