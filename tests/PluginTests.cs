using System;
using System.Collections.Generic;
using System.IO;
using ModelReplacement;
using UnityEngine;
using Xunit;

// The registrations are process-wide, and the tests in this one class never run in parallel.
public class PluginTests
{
    // As the loader does it, and the example after it.
    private static void LoadPlugin() => new GameObject("DeadCompany").AddComponent(typeof(Plugin));

    /// <summary>
    /// Null both where the suit has no replacement and where its Awake found no model, so a null
    /// result does not tell the two apart.
    /// </summary>
    private static string ModelOf(string suit) => ModelReplacementAPI.PutOnSuit(new GameObject("Player"), suit)?.Model?.name;

    [Fact]
    public void PluginLoadsFindingTheBundleAndRunsAwakeThrough()
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        // ManualLogSource writes to the console, so output is captured here; the finally restores
        // it even if loading throws.
        Console.SetOut(output);
        try
        {
            LoadPlugin();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.NotNull(Assets.MainAssetBundle);
        Assert.Contains("Plugin DeadCompany is loaded!", output.ToString());
    }

    [Fact]
    public void RegisteredSuitsShowTheirModel()
    {
        LoadPlugin();
        Assert.Equal("Tpose Kelvin better", ModelOf("Apollo"));
        Assert.Equal("Bkelvin", ModelOf("kelvinIM"));
    }

    [Fact]
    public void EveryReplacementClassFindsItsModelInTheBundle()
    {
        Assets.PopulateAssets();
        var replacements = new List<Type> { typeof(MRTPOSEKELVINBETTER) };
        // The list is walked as it grows, so public nested types at any depth are reached; 44
        // counts the top class with all of them.
        for (int i = 0; i < replacements.Count; i++)
        {
            replacements.AddRange(replacements[i].GetNestedTypes());
        }
        Assert.Equal(44, replacements.Count);
        foreach (Type replacement in replacements)
        {
            var body = (BodyReplacementBase)new GameObject("Player").AddComponent(replacement);
            Assert.True(body.Model != null, replacement.Name + " finds no model in the bundle");
        }
    }

    [Fact]
    public void DefaultSettingGivesUnregisteredSuitsTheOuterModel()
    {
        string configPath = Path.Combine("BepInEx", "config", "DeadCompany.cfg");
        Directory.CreateDirectory(Path.GetDirectoryName(configPath));
        try
        {
            // With no file, Bind returns each setting's default.
            File.Delete(configPath);
            LoadPlugin();
            // Suit names match exactly, so "kelvinim" is not the registered "kelvinIM".
            Assert.Null(ModelOf("kelvinim"));

            File.WriteAllLines(configPath, new[] { "# comment", "[Suits to Replace Settings]", "Enable Model as default = true" });
            // Each load builds a new ConfigFile, so this load reads the file just written.
            LoadPlugin();
            Assert.Equal("Tpose Kelvin better", ModelOf("kelvinim"));
            Assert.Equal("Bkelvin", ModelOf("kelvinIM"));
        }
        finally
        {
            File.Delete(configPath);
        }
    }
}
