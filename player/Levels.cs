using System;
using UnityEngine;

/// <summary>
/// The level table: what each scene would hold (objects, their components and inspector values).
/// Scene fields left null are filled by the engine stand-in, wired to objects by name.
/// </summary>
public static class Levels
{
    /// <summary>The objects of the first scene that keep themselves across levels.</summary>
    public static void Persistent()
    {
        new GameObject("money", typeof(money));
        new GameObject("CoingGain", typeof(CoingGain));
        new GameObject("Blacknews", typeof(Blacknews));
        new GameObject("HackingSound", typeof(AudioSource), typeof(HackingSound));
        new GameObject("NewBehaviourScript", typeof(AudioSource), typeof(NewBehaviourScript));
    }

    /// <summary>Builds a level's objects; false for a level not in the table yet.</summary>
    public static bool Build(int level)
    {
        switch (level)
        {
            case 0:
                new GameObject("MainMenu", typeof(AudioSource), typeof(MainMenu));
                return true;
            default:
                return false;
        }
    }
}
