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
            case 3:
                Hacking(typeof(HackingAttackPanel), "PcTarget0", typeof(TargetSelector0), "PcTarget1", typeof(TargetSelector1),
                    "PcTarget2", typeof(TargetSelector2), "PcTarget3", typeof(ClickHandler3), "PcTarget4", typeof(ClickHandler4),
                    "PcTarget5", typeof(ClickHandler5), "PcTarget6", typeof(ClickHandler6), "PcTarget7", typeof(ClickHandler7),
                    "PcTarget8", typeof(ClickHandler8), "BossTarget", typeof(ClickHandler9));
                return true;
            case 5:
                Hacking(typeof(HackTarget), "PcTarget0", typeof(PcTargetSelector0), "PcTarget1", typeof(PcTargetSelector1),
                    "PcTarget2", typeof(PcTargetSelector2), "PcTarget3", typeof(PcTargetSelector3), "PcTarget4", typeof(Stage4Trigger),
                    "PcTarget5", typeof(Stage5Trigger), "PcTarget6", typeof(Stage6Trigger), "PcTarget7", typeof(Stage7Trigger),
                    "PcTarget8", typeof(Stage8Trigger), "BossTarget", typeof(Boss1Trigger));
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
            case 11:
                Hacking(typeof(HackingPanel), "PcSlot0", typeof(ClickIndex0), "PcSlot1", typeof(ClickIndex1),
                    "PcSlot2", typeof(ClickIndex2), "PcSlot3", typeof(ClickIndex3), "PcSlot4", typeof(ClickIndex4),
                    "PcSlot5", typeof(ClickIndex5), "PcSlot6", typeof(ClickIndex6), "PcSlot7", typeof(ClickIndex7),
                    "PcSlot8", typeof(ClickIndex8), "boss", typeof(BossClickHandler));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A hacking screen: its panel, then each target (name, click handler) with a SpriteRenderer, laid
    /// out in two rows on the left half of the view, the selection marker and the loading spinner.
    /// </summary>
    private static void Hacking(Type screen, params object[] targets)
    {
        new GameObject(screen.Name, screen);
        for (int i = 0; i < targets.Length / 2; i++)
        {
            GameObject target = new GameObject((string)targets[2 * i], typeof(SpriteRenderer), (Type)targets[2 * i + 1]);
            target.transform.position = new Vector3(-8 + i / 2 * 1.2f, i % 2 == 0 ? 1.5f : -1.5f, 0);
        }
        new GameObject("selected", typeof(SpriteRenderer));
        new GameObject("loadinbar", typeof(loadinbar));
    }
}
