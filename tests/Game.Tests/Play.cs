using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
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
        FreshStatics();
        Printed.Clear();
        Engine.Print = Printed.Add;
        return new GamePlayer(null, seed);
    }

    /// <summary>A new run of the program with its PlayerPrefs in a file, as Main starts it.</summary>
    public static GamePlayer Run(string prefsFile, int seed = 1)
    {
        PlayerPrefs.ReadFile(prefsFile);
        FreshStatics();
        Printed.Clear();
        Engine.Print = Printed.Add;
        return new GamePlayer(prefsFile, seed);
    }

    /// <summary>
    /// The game's static fields as a new run of the program has them: zeroed, then their
    /// initializers run again (GameState reads PlayerPrefs there).
    /// </summary>
    public static void FreshStatics()
    {
        foreach (Type type in typeof(GameState).Assembly.GetTypes())
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!field.IsLiteral && !field.IsInitOnly) field.SetValue(null, null);
            }
            if (type.TypeInitializer == null || type.ContainsGenericParameters) continue;
            // ConstructorInfo.Invoke does not run a type initializer again; a call in IL does.
            DynamicMethod rerun = new DynamicMethod("rerun", null, null, type.Module, true);
            ILGenerator il = rerun.GetILGenerator();
            il.Emit(OpCodes.Call, type.TypeInitializer);
            il.Emit(OpCodes.Ret);
            ((Action)rerun.CreateDelegate(typeof(Action)))();
        }
    }

    /// <summary>The map of a game in progress (tutorial over), reached by CONTINUE and the intro's Play.</summary>
    public static GamePlayer Map(Action prefs = null, int seed = 1)
    {
        GamePlayer player = Start(() =>
        {
            PlayerPrefs.SetInt("firstrun", 1);
            PlayerPrefs.SetString("namekont", "SAmerica");
            if (prefs != null) prefs();
        }, seed);
        return player.Do("click CONTINUE", "mouse Play", "wait 0.1");
    }

    /// <summary>
    /// A continent's hacking screen, opened from the map of a game that has reached kontinent; the
    /// tests rely on seed 3's rolls.
    /// </summary>
    public static GamePlayer Hacking(string continent, string kontinent, int efficiency, int seed = 3)
    {
        GamePlayer player = Map(() =>
        {
            PlayerPrefs.SetString("namekont", kontinent);
            PlayerPrefs.SetInt("Efficiency", efficiency);
        }, seed);
        return player.Do("mouse " + continent, "wait 1.1");
    }

    /// <summary>Picks the target, starts the attack and waits for the result box.</summary>
    public static void Attack(this GamePlayer player, string target)
    {
        player.Do("mouse " + target, "click Start the attack");
        Assert.True(player.WaitFor(() => Buttons().Contains("Ok"), 60));
    }

    /// <summary>Waits a frame at a time until the condition holds; false if it never does in time.</summary>
    public static bool WaitFor(this GamePlayer player, Func<bool> condition, float seconds)
    {
        for (float waited = 0; !condition(); waited += Engine.FrameTime)
        {
            if (waited > seconds) return false;
            Engine.Frame();
        }
        return true;
    }

    /// <summary>GameScreen's selected perk.</summary>
    public static int Stats(this GamePlayer player)
    {
        return GameObject.Find("GameScreen").GetComponent<GameScreen>().stats;
    }

    /// <summary>The text of the first label that starts with the prefix.</summary>
    public static string Label(string prefix)
    {
        GuiEntry entry = GUI.LastPass.FirstOrDefault(e => e.kind == "label" && e.text.StartsWith(prefix));
        return entry == null ? null : entry.text;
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
