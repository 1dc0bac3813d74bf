// The start: does the engine's part.
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static MonoBehaviour[] BuildScene()
    {
        // Scene is static; clearing it keeps objects from an earlier build out of GameObject.Find.
        GameObject.Scene.Clear();
        new GameObject("admob");
        new GameObject("ButtonCart");
        var boughtText = new GameObject("Adpassboughttext");
        // Starts inactive, so GameObject.Find misses it until something activates it.
        boughtText.SetActive(false);
        // Order matters: Main and the tests cast scripts[2] to Adtest.
        return
        [
            new AdKiller(),
            new AdPassbought { Adpasstext = new GameObject("Adpasstext"), AdpassButton = new GameObject("AdpassButton"), Adpassboughttext = boughtText },
            new Adtest(),
            new ButtonRemover { BuyPanel = new GameObject("BuyPanel") }
        ];
    }

    /// <summary>
    /// Every script needs a non-public instance method of that name, or GetMethod gives null and
    /// the call throws.
    /// </summary>
    public static void Call(MonoBehaviour[] scripts, string method)
    {
        foreach (var script in scripts)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }
    }

    public static void Main()
    {
        var scripts = BuildScene();
        Call(scripts, "Start");
        ((Adtest)scripts[2]).showBannerAd();
        Call(scripts, "Update");
    }
}
