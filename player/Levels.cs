/*
 * Builds each scene's objects in code. Persistent makes the objects shared by every level, Build
 * makes one level's objects and reports whether that level exists, and Hacking with Names lays out
 * the similar target screens. GamePlayer installs Build as Engine.LevelTable, and both the first
 * build and LoadLevel call it inside Engine.Build, so scene fields are filled and components woken
 * only after all of a level's objects exist. Object names matter, because a GameObject scene field
 * is wired to the live object whose name equals the field name.
 */
using System;
using System.Linq;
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
        // These are made in the same Engine.Build as level 0, so a scene field of these scripts
        // can find a level 0 object by name, and the reverse.
        new GameObject("money", typeof(money));
        new GameObject("CoingGain", typeof(CoingGain));
        new GameObject("Blacknews", typeof(Blacknews));
        new GameObject("HackingSound", typeof(AudioSource), typeof(HackingSound));
        new GameObject("NewBehaviourScript", typeof(AudioSource), typeof(NewBehaviourScript));
    }

    /// <summary>Builds a level's objects; false for a level not in the table yet.</summary>
    public static bool Build(int level)
    {
        // When this returns false, Engine.LoadLevel destroys nothing, leaves loadedLevel unchanged
        // and prints that the level is missing. GamePlayer maps the name end to 6.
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
                // Ten names (PcTarget0..8, then BossTarget) meet ten handler types one to one:
                // PcTarget0 gets TargetSelector0, PcTarget3 gets ClickHandler3 and BossTarget gets
                // ClickHandler9.
                Hacking(typeof(HackingAttackPanel), Names("PcTarget", 9, "BossTarget"), typeof(TargetSelector0), typeof(TargetSelector1),
                    typeof(TargetSelector2), typeof(ClickHandler3), typeof(ClickHandler4), typeof(ClickHandler5), typeof(ClickHandler6),
                    typeof(ClickHandler7), typeof(ClickHandler8), typeof(ClickHandler9));
                return true;
            case 4:
                // All twelve targets share one handler type, so each target's slot is set here.
                // This runs inside the level's build, before scene fields are filled and Awake is
                // sent. Slot 11 is BossTarget2.
                GameObject[] targets = Hacking(typeof(AttackScreen), Names("PcTarget", 10, "BossTarget1", "BossTarget2"), typeof(TargetClickHandler));
                for (int slot = 0; slot < targets.Length; slot++) targets[slot].GetComponent<TargetClickHandler>().slot = slot;
                return true;
            case 5:
                // There are ten targets and ten handlers again: PcTarget0..3 get the
                // PcTargetSelectors, PcTarget4..8 get Stage4Trigger..Stage8Trigger, and BossTarget
                // gets Boss1Trigger.
                Hacking(typeof(HackTarget), Names("PcTarget", 9, "BossTarget"), typeof(PcTargetSelector0), typeof(PcTargetSelector1),
                    typeof(PcTargetSelector2), typeof(PcTargetSelector3), typeof(Stage4Trigger), typeof(Stage5Trigger), typeof(Stage6Trigger),
                    typeof(Stage7Trigger), typeof(Stage8Trigger), typeof(Boss1Trigger));
                return true;
            case 6:
                new GameObject("TehEnd", typeof(TehEnd));
                return true;
            case 7:
                GameObject[] pcs = Hacking(typeof(HackMinigame), Names("Pc", 11, "Boss1", "Boss2"), typeof(PcClickHandler));
                for (int slot = 0; slot < pcs.Length; slot++) pcs[slot].GetComponent<PcClickHandler>().slot = slot;
                return true;
            case 8:
                new GameObject("Hacking", typeof(Hacking));
                new GameObject("Play", typeof(Play));
                return true;
            case 9:
                new GameObject("firstinfo", typeof(firstinfo));
                return true;
            case 10:
                GameObject[] nodes = Hacking(typeof(HackingMinigame), Names("PcNode", 12, "BossNode1", "BossNode2", "BossNode3"), typeof(NodeClickHandler));
                for (int slot = 0; slot < nodes.Length; slot++) nodes[slot].GetComponent<NodeClickHandler>().slot = slot;
                return true;
            case 11:
                // PcSlot0..8 get ClickIndex0..8, and the target named boss gets BossClickHandler.
                Hacking(typeof(HackingPanel), Names("PcSlot", 9, "boss"), typeof(ClickIndex0), typeof(ClickIndex1), typeof(ClickIndex2),
                    typeof(ClickIndex3), typeof(ClickIndex4), typeof(ClickIndex5), typeof(ClickIndex6), typeof(ClickIndex7),
                    typeof(ClickIndex8), typeof(BossClickHandler));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// A hacking screen: its panel, then each target with a SpriteRenderer and its click handler (the
    /// last handler serves the rest), laid out in two rows on the left half of the view, the
    /// selection marker and the loading spinner.
    /// </summary>
    private static GameObject[] Hacking(Type screen, string[] names, params Type[] handlers)
    {
        new GameObject(screen.Name, screen);
        GameObject[] targets = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            // Target i takes handlers[i] while there are enough of them. With a single handler
            // type, as on levels 4, 7 and 10, every target shares it.
            targets[i] = new GameObject(names[i], typeof(SpriteRenderer), handlers[Math.Min(i, handlers.Length - 1)]);
            // Targets sit two per column because i / 2 is integer division. For i = 9 the column
            // is 4, so x = -8 + 4.8 = -3.2, and odd i puts it on the lower row at y = -1.5; even i
            // sit at y = 1.5.
            targets[i].transform.position = new Vector3(-8 + i / 2 * 1.2f, i % 2 == 0 ? 1.5f : -1.5f, 0);
        }
        // These are made after the targets under fixed names, so GameObject scene fields called
        // selected or loadinbar resolve to these objects rather than to placeholders.
        new GameObject("selected", typeof(SpriteRenderer));
        new GameObject("loadinbar", typeof(loadinbar));
        return targets;
    }

    /// <summary>prefix0 .. prefix(count - 1), then the bosses.</summary>
    private static string[] Names(string prefix, int count, params string[] bosses)
    {
        // Names("PcTarget", 9, "BossTarget") gives PcTarget0 through PcTarget8 and then
        // BossTarget; a count of 0 gives only the bosses.
        return Enumerable.Range(0, count).Select(i => prefix + i).Concat(bosses).ToArray();
    }
}
