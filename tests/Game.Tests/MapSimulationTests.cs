/*
 * Runs the world map's simulation in game time and checks infection dots, events, the money bag,
 * income and coins, continent navigation and the game-over switch. Dot positions are checked
 * against the Core's region mask, where unlocked land reads red. They are also checked against the
 * arrays in GameState and the PIKE0_x and PIKE0_y keys that save them. Each test starts from
 * Play.Map with seeded prefs, then waits, often with WaitFor, until the simulation reaches the
 * state under test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The world map's simulation (level 1): infection, events, money bag, income, coins, navigation.</summary>
public class MapSimulationTests
{
    /// <summary>
    /// Opaque pure red, the mask color these tests treat as unlocked land.
    /// </summary>
    private static readonly Color Red = new Color(1, 0, 0, 1);

    /// <summary>
    /// Reads the mask pixel under a map point, truncating the coordinates to ints, so 12.8, 3.4
    /// reads pixel 12, 3.
    /// </summary>
    private static Color RegionAt(float x, float y)
    {
        Texture2D mask = GameObject.Find("Core").GetComponent<Core>().img_pix_magic;
        return mask.GetPixel((int)x, (int)y);
    }

    /// <summary>
    /// With only South America unlocked (Core.num 1), 20 s at Spreadability 40 and no Detectability
    /// grow more than 3 dots. All of them lie on red pixels and none are in North America. The x
    /// array is saved under PIKE0_x, and the first dot object is named SA0.
    /// </summary>
    [Fact]
    public void DotsSpreadOnlyInsideTheUnlockedRegionsAndAreSaved()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("Spreadability", 40);
            PlayerPrefs.SetInt("Detectability", 0);
        });
        player.Run("wait 20");
        Assert.Equal(1, Core.num);
        Assert.True(GameState.SAmericaInf_x.Length > 3);
        Assert.Empty(GameState.NAmericaInf_x);
        for (int i = 0; i < GameState.SAmericaInf_x.Length; i++)
        {
            Assert.Equal(Red, RegionAt(GameState.SAmericaInf_x[i], GameState.SAmericaInf_y[i]));
        }
        Assert.Equal(GameState.SAmericaInf_x, PlayerPrefsX.GetFloatArray("PIKE0_x"));
        Assert.NotNull(GameObject.Find("SA0"));
        Assert.True(GameState.Num_Infected > 0);
    }

    /// <summary>
    /// Seven saved dots at 0 to 6 must shrink to fewer than 4 within 60 s when Detectability 60
    /// outweighs Spreadability 1. Each remaining dot's object, found by the name at the same index
    /// of SA_dot_names, must sit at that array entry's x, so removal keeps names and positions
    /// aligned. The saved array matches in length, and the infected count falls below the 50
    /// seeded.
    /// </summary>
    [Fact]
    public void DotsRecedeWhenDetectabilityOutweighsSpreadability()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("Spreadability", 1);
            PlayerPrefs.SetInt("Detectability", 60);
            PlayerPrefs.SetFloat("infectedall", 50);
            PlayerPrefsX.SetFloatArray("PIKE0_x", new float[] { 0, 1, 2, 3, 4, 5, 6 });
            PlayerPrefsX.SetFloatArray("PIKE0_y", new float[] { 0, 1, 2, 3, 4, 5, 6 });
        });
        Assert.True(player.WaitFor(() => GameState.SAmericaInf_x.Length < 4, 60));
        for (int i = 0; i < GameState.SAmericaInf_x.Length; i++)
        {
            Assert.Equal(GameState.SAmericaInf_x[i], GameObject.Find((string)Core.SA_dot_names[i]).transform.position.x);
        }
        player.Run("wait 60");
        Assert.True(GameState.SAmericaInf_x.Length < 4);
        Assert.Equal(GameState.SAmericaInf_x.Length, PlayerPrefsX.GetFloatArray("PIKE0_x").Length);
        Assert.True(GameState.Num_Infected < 50);
    }

    /// <summary>
    /// Africa as namekont unlocks three regions, so after 30 s some dots lie outside South America
    /// and none in Australia. Loading level 1 twice must leave SA_dot_names equal in length to the
    /// dot count. Receding for 20 s afterwards must log no errors and leave fewer dots in total.
    /// </summary>
    [Fact]
    public void UnlockedContinentsWidenTheSpreadAndSavedDotsComeBackAfterAReload()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetString("namekont", "Africa");
            PlayerPrefs.SetInt("Spreadability", 40);
        });
        player.Run("wait 30");
        Assert.Equal(3, Core.num);
        int dots = GameState.SAmericaInf_x.Length + GameState.NAmericaInf_x.Length + GameState.AfricaInf_x.Length;
        Assert.True(GameState.NAmericaInf_x.Length + GameState.AfricaInf_x.Length > 0);
        Assert.Empty(GameState.AustraliaInf_x);
        Engine.LoadLevel(1);
        Engine.LoadLevel(1);
        player.Run("wait 0.1");
        Assert.Equal(GameState.SAmericaInf_x.Length, Core.SA_dot_names.length);
        GameState.Spreadability = 1;
        GameState.Detectability = 60;
        Engine.Errors.Clear();
        player.Run("wait 20");
        Assert.Empty(Engine.Errors);
        Assert.True(GameState.SAmericaInf_x.Length + GameState.NAmericaInf_x.Length + GameState.AfricaInf_x.Length < dots);
    }

    /// <summary>
    /// Waits up to 130 s for an event to spawn on a red pixel, then forces choice event 2.
    /// Answering No raises Traceability from 20 to 30, and Back doesn't apply it again. randomhelp
    /// stays 1 for under a second after Back, and the event stops being clickable within 8 s.
    /// </summary>
    [Fact]
    public void AnEventOpensOnAnUnlockedRegionIsAnsweredOnceAndClosesWithBack()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Traceability", 20));
        Assert.True(player.WaitFor(() => Spawn_Events.event_state == "spawned", 130));
        Vector3 at = GameObject.Find("event").transform.position;
        Assert.Equal(Red, RegionAt(at.x, at.y));
        Assert.True(Engine.MouseClick("event"));
        OnClick_Events popup = GameObject.Find("event").GetComponent<OnClick_Events>();
        popup.event_selector = 2;
        player.Run("wait 0.1");
        Assert.Contains("Yes", Play.Buttons());
        player.Run("click No");
        Assert.Equal(30, GameState.Traceability);
        player.Do("click Back", "wait 0.5");
        Assert.Equal(30, GameState.Traceability);
        Assert.Equal(1, GameState.randomhelp);
        player.Run("wait 1");
        Assert.Equal(0, GameState.randomhelp);
        player.Run("wait 7");
        Assert.DoesNotContain("event", Engine.Clickable());
    }

    /// <summary>
    /// Event 3 offers no choice: opening it raises Spreadability from 4 to 5, and Back doesn't add
    /// it a second time.
    /// </summary>
    [Fact]
    public void ANoChoiceEventAppliesItsEffectOnceEvenAfterBack()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Spreadability", 4));
        Assert.True(player.WaitFor(() => Spawn_Events.event_state == "spawned", 130));
        Assert.True(Engine.MouseClick("event"));
        GameObject.Find("event").GetComponent<OnClick_Events>().event_selector = 3;
        player.Run("wait 0.1");
        Assert.Equal(5, GameState.Spreadability);
        player.Do("click Back", "wait 1");
        Assert.Equal(5, GameState.Spreadability);
    }

    [Fact]
    public void EveryAnswerToAChoiceEventHasAnOutcome()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Traceability", 20));
        Assert.True(player.WaitFor(() => Spawn_Events.event_state == "spawned", 130));
        Assert.True(Engine.MouseClick("event"));
        OnClick_Events popup = GameObject.Find("event").GetComponent<OnClick_Events>();
        // Each of the thirty passes resets money to 5000, restores event 1's question text and
        // sets state to yes. Within 0.04 s the text must be replaced by an outcome.
        popup.event_selector = 1;
        for (int i = 0; i < 30; i++)
        {
            GameState.money = 5000;
            popup.event_txt = GameState.events[1][0];
            popup.state = "yes";
            player.Run("wait 0.04");
            Assert.NotEqual(GameState.events[1][0], popup.event_txt);
        }
    }

    /// <summary>
    /// Waits up to 70 s for the bag to become clickable. The money gained may exceed reward_rand
    /// (25 to 299) by up to 2, from income in the same frames. After pickup a label such as 120$ is
    /// drawn and the bag is moved to x 20000.
    /// </summary>
    [Fact]
    public void TheMoneyBagGivesMoneyAndAFloatingLabelThenIsParked()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 100));
        Assert.True(player.WaitFor(() => Engine.Clickable().Contains("money_bag_event"), 70));
        int before = GameState.money;
        player.Run("mouse money_bag_event");
        int reward = GameObject.Find("money_bag_event").GetComponent<moneybag>().reward_rand;
        Assert.InRange(reward, 25, 299);
        Assert.InRange(GameState.money - before, reward, reward + 2);
        Assert.NotNull(Play.Label(reward + "$"));
        Assert.Equal(20000, GameObject.Find("money_bag_event").transform.position.x);
    }

    /// <summary>
    /// 5000 infected earn more than 20 money within 20 s. By 242 s the coin count has gone from 2
    /// to 3, one coin per 240 s, and the label shows it.
    /// </summary>
    [Fact]
    public void InfectionsEarnMoneyAndACoinComesEvery240Seconds()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetFloat("infectedall", 5000);
            PlayerPrefs.SetInt("coins", 2);
        });
        player.Run("wait 20");
        Assert.True(GameState.money > 20);
        player.Run("wait 222");
        Assert.Equal(3, GameState.coin);
        Assert.Equal("Coins remaining:3", Play.Label("Coins"));
    }

    /// <summary>
    /// Hovering North America, which is locked, starts no loading. While the [world] panel is open,
    /// South America is ignored too. After [worldblue] closes the panel, hovering sets loadingbar
    /// to 1, and level 11 is requested only after the 1 s spinner.
    /// </summary>
    [Fact]
    public void AnUnlockedContinentOpensItsLevelAfterTheSpinnerAndALockedOneStaysShut()
    {
        GamePlayer player = Play.Map();
        player.Run("mouse namerica");
        Assert.Equal(0, GameState.loadingbar);
        player.Run("click [world]");
        player.Run("mouse samerica");
        Assert.Equal(0, GameState.loadingbar);
        player.Run("click [worldblue]");
        player.Run("mouse samerica");
        Assert.Equal(1, GameState.loadingbar);
        Assert.Empty(Engine.RequestedLevels.Where(l => l == 11));
        player.Run("wait 1");
        Assert.Contains(11, Engine.RequestedLevels);
    }

    /// <summary>
    /// EU as namekont unlocks six regions, and the continents overlay then uses the sprite named
    /// cont6.
    /// </summary>
    [Fact]
    public void TheContinentsOverlayShowsTheUnlockedSet()
    {
        Play.Map(() => PlayerPrefs.SetString("namekont", "EU"));
        Assert.Equal(6, Core.num);
        Assert.Equal("cont6", GameObject.Find("continents").GetComponent<SpriteRenderer>().sprite.name);
    }

    /// <summary>
    /// FBI 100 reaches level 6 after one 0.1 s wait. Traceability 100 is already there once Map's
    /// own wait has passed.
    /// </summary>
    [Fact]
    public void TraceabilityOrFbiAt100EndsTheGame()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("FBI", 100));
        player.Run("wait 0.1");
        Assert.Equal(6, Application.loadedLevel);
        player = Play.Map(() => PlayerPrefs.SetInt("Traceability", 100));
        Assert.Equal(6, Application.loadedLevel);
    }
}
