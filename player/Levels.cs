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
            case 1:
                new GameObject("GameScreen", typeof(AudioSource), typeof(GameScreen));
                new GameObject("StatsScreen", typeof(StatsScreen));
                new GameObject("ListSystem", typeof(ListSystem), typeof(flick));
                new GameObject("IpChanger", typeof(IpChanger));
                new GameObject("Tutorial", typeof(Tutorial));
                new GameObject("cpufan", typeof(cpufan));
                new GameObject("loadinbar", typeof(loadinbar));
                new GameObject("coinsshow", typeof(coinsshow));
                new GameObject("background", typeof(resizejs), typeof(somethingsomething));
                new GameObject("continents", typeof(SpriteRenderer), typeof(continents));
                new GameObject("Core", typeof(Core));
                new GameObject("Spawn_Events", typeof(Spawn_Events));
                new GameObject("event", typeof(OnClick_Events));
                new GameObject("money_bag_event", typeof(moneybag));
                new GameObject("samerica", typeof(nav_SAmerica));
                new GameObject("namerica", typeof(nav_NAmerica));
                new GameObject("af", typeof(nav_Africa));
                new GameObject("australia", typeof(nav_Australia));
                new GameObject("asia", typeof(nav_Asia));
                new GameObject("europe", typeof(nav_EU));
                return true;
            case 2:
                new GameObject("Char", typeof(Char));
                return true;
            case 6:
                new GameObject("TehEnd", typeof(TehEnd));
                return true;
            case 8:
                new GameObject("Hacking", typeof(Hacking));
                new GameObject("Play", typeof(Play));
                return true;
            case 9:
                new GameObject("firstinfo", typeof(firstinfo));
                return true;
            default:
                return false;
        }
    }
}
