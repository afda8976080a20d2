using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the player as Main does, with PlayerPrefs in memory, and keeps what it printed.</summary>
public static class Play
{
    public static readonly List<string> Printed = new List<string>();

    /// <summary>A new start with no saved keys (unless the test set them through prefs).</summary>
    public static GamePlayer Start(System.Action prefs = null, int seed = 1)
    {
        PlayerPrefs.DeleteAll();
        if (prefs != null) prefs();
        Printed.Clear();
        Engine.Print = Printed.Add;
        return new GamePlayer(null, seed);
    }

    /// <summary>Runs each command line in turn.</summary>
    public static GamePlayer Do(this GamePlayer player, params string[] commands)
    {
        foreach (string command in commands) player.Run(command);
        return player;
    }

    public static IEnumerable<string> Buttons()
    {
        return GUI.LastPass.Where(e => e.kind == "button").Select(e => e.text);
    }

    /// <summary>The show number of the first button with that text.</summary>
    public static string Button(string text)
    {
        return "click " + (GUI.LastPass.FindIndex(e => e.kind == "button" && e.text == text) + 1);
    }

    public static bool Drew(string text)
    {
        return GUI.LastPass.Any(e => e.text.Contains(text));
    }
}
