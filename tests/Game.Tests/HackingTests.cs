/*
 * Drives the continents' hacking levels through the scripted player and checks what an attack
 * leaves behind. Each test opens a level with Play.Hacking or Play.Start, sends text commands
 * (mouse, click, wait) through Run, Do, Attack or WaitFor, and then asserts on
 * Application.loadedLevel, GameState fields, PlayerPrefs and PlayerPrefsX arrays, and the labels
 * and buttons of the last GUI pass. Image buttons are clicked by their recorded "[texture name]"
 * label, as in "click [b_back]".
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The continents' hacking screens (levels 11, 5, 3), opened from the map.</summary>
public class HackingTests
{
    /// <summary>
    /// Each row gives the map object, the kontinent value, the level expected, the target node, its
    /// label, the saved array key, the target's slot in that array and the fbi value expected
    /// afterwards. For example, the australia row expects level 3, slot 2 of AU_inf set to 1 and
    /// fbi 0, where the other rows expect 7.
    /// </summary>
    [Theory]
    [InlineData("samerica", "SAmerica", 11, "PcSlot3", "Local Library", "SA_inf", 3, 7)]
    [InlineData("af", "Africa", 5, "PcTarget4", "African Travel inc", "AF_inf", 4, 7)]
    [InlineData("australia", "Australia", 3, "PcTarget2", "University", "AU_inf", 2, 0)]
    [InlineData("namerica", "NAmerica", 10, "PcNode3", "Online Store", "NA_inf", 3, 7)]
    [InlineData("asia", "Asia", 4, "PcTarget1", "Bank", "AS_inf", 1, 7)]
    [InlineData("europe", "EU", 7, "Pc2", "Airport system", "EU_inf", 2, 7)]
    public void PickAttackSucceedSavedAndRewarded(string continent, string kontinent, int level, string target, string name, string key, int slot, int fbi)
    {
        GamePlayer player = Play.Hacking(continent, kontinent, 200);
        Assert.Equal(level, Application.loadedLevel);
        player.Run("mouse " + target);
        // Hovering a target moves the object named "selected" onto it.
        Assert.Equal(GameObject.Find(target).transform.position, GameObject.Find("selected").transform.position);
        Assert.NotNull(Play.Label(name));
        Assert.Equal("Your chances of success are High", Play.Label("Your chances"));
        // Taken before the attack, so the check after it can require the two stats to have grown.
        float stats = GameState.Efficiency + GameState.Spreadability;
        player.Attack(target);
        // The array is read with ten slots; a hacked target's slot holds 1.
        Assert.Equal(1, PlayerPrefsX.GetIntArray(key, 0, 10)[slot]);
        Assert.True(GameState.Efficiency + GameState.Spreadability > stats);
        Assert.Equal(0, PlayerPrefs.GetInt("bosses_defeated"));
        Assert.Equal(fbi, GameState.fbi);
        Assert.True(Play.Drew("You have successfully hacked your target"));
        player.Run("click Ok");
        // Once Ok is clicked, the same target's screen reports it as already hacked.
        Assert.True(Play.Drew("has already been hacked"));
    }

    [Fact]
    public void AFailureGivesThePenaltyAndOkReturnsToIdle()
    {
        GamePlayer player = Play.Hacking("samerica", "SAmerica", 1);
        player.Attack("boss");
        // After a failed attack the last of the ten SA_inf slots is still 0.
        Assert.Equal(0, PlayerPrefsX.GetIntArray("SA_inf", 0, 10)[9]);
        Assert.True(GameState.Traceability >= 1 && GameState.Detectability >= 1);
        // A failure leaves fbi at 18, against 7 or 0 in the successful rows above.
        Assert.Equal(18, GameState.fbi);
        Assert.Equal(0, PlayerPrefs.GetInt("bosses_defeated"));
        player.Run("click Ok");
        Assert.Contains("Start the attack", Play.Buttons());
        Assert.Equal(0, GameState.bosslevel);
    }

    [Theory]
    [InlineData("af", "Africa", "PcTarget4", "PcTarget2")]
    [InlineData("namerica", "NAmerica", "PcNode4", "BossNode2")]
    [InlineData("asia", "Asia", "PcTarget4", "BossTarget1")]
    [InlineData("europe", "EU", "Pc4", "Boss2")]
    public void AClickDuringAnAttackIsIgnored(string continent, string kontinent, string target, string other)
    {
        GamePlayer player = Play.Hacking(continent, kontinent, 200);
        // The second mouse command comes 1 s into the attack and the third 5 s in; neither may
        // move the selection or shrink the target's scale below 0.23.
        player.Do("mouse " + target, "click Start the attack", "wait 1", "mouse " + other, "wait 4", "mouse " + other);
        Assert.Equal(GameObject.Find(target).transform.position, GameObject.Find("selected").transform.position);
        Assert.Equal(0.23f, GameObject.Find(target).transform.localScale.x);
    }

    [Theory]
    [InlineData("samerica", "SAmerica", "boss", "NAmerica")]
    [InlineData("namerica", "NAmerica", "BossNode1 BossNode2 BossNode3", "Africa")]
    [InlineData("af", "Africa", "BossTarget", "Australia")]
    [InlineData("australia", "Australia", "BossTarget", "Asia")]
    [InlineData("asia", "Asia", "BossTarget1 BossTarget2", "EU")]
    public void BeatingTheBossesUnlocksTheNextContinentThroughALongLog(string continent, string kontinent, string bosses, string next)
    {
        GamePlayer player = Play.Hacking(continent, kontinent, 200);
        foreach (string boss in bosses.Split(' '))
        {
            // Checked before every boss, so only beating the last one in the list may unlock the
            // next continent.
            Assert.NotEqual(next, GameState.kontinent);
            player.Attack(boss);
            player.Run("click Ok");
        }
        player.Run("wait 0.1");
        Assert.Equal(next, GameState.kontinent);
        // One count per boss fought; for example, "BossNode1 BossNode2 BossNode3" must leave
        // bosses_defeated at 3.
        Assert.Equal(bosses.Split(' ').Length, PlayerPrefs.GetInt("bosses_defeated"));
        Assert.True(GameState.bosslevel > 0);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BeatingBothEuBossesWinsAndTheMapEndsOnTheWinScreen()
    {
        GamePlayer player = Play.Hacking("europe", "EU", 500);
        player.Attack("Boss1");
        player.Run("click Ok");
        // One EU boss alone does not win.
        Assert.False(GameState.win);
        player.Attack("Boss2");
        player.Do("click Ok", "click [b_back]", "wait 1.1");
        Assert.True(GameState.win);
        // After a win, leaving through [b_back] ends on level 6, where the win screen draws its
        // "Congratulations!" label.
        Assert.Equal(6, Application.loadedLevel);
        player.Run("wait 0.1");
        Assert.NotNull(Play.Label("Congratulations!"));
    }

    [Fact]
    public void BackShowsTheSpinnerAndAHackedTargetStaysHacked()
    {
        GamePlayer player = Play.Hacking("australia", "Australia", 80);
        player.Attack("PcTarget2");
        player.Do("click Ok", "click [b_back]");
        // Back sets loadingbar1 to 1 and stays on level 3 until a second has passed, then level 1
        // is loaded.
        Assert.Equal(1, GameState.loadingbar1);
        Assert.Equal(3, Application.loadedLevel);
        player.Run("wait 1");
        Assert.Equal(1, Application.loadedLevel);
        player.Do("mouse australia", "wait 1.1", "mouse PcTarget2");
        Assert.Equal(3, Application.loadedLevel);
        Assert.NotNull(Play.Label("Target has already been hacked"));
    }

    [Fact]
    public void HackingSoundPlaysWhileAHackRunsAndFadesAfter()
    {
        GamePlayer player = Play.Hacking("samerica", "SAmerica", 12);
        AudioSource sound = GameObject.Find("HackingSound").GetComponent<AudioSource>();
        Assert.False(sound.isPlaying);
        // The sound starts only once an attack runs; after 4 s it plays at full volume.
        player.Do("mouse PcSlot0", "click Start the attack", "wait 4");
        Assert.True(sound.isPlaying);
        Assert.Equal(1f, sound.volume);
        Assert.True(player.WaitFor(() => Play.Buttons().Contains("Ok"), 20));
        player.Run("wait 10");
        // Ten seconds after Ok appears the sound is still playing but quieter, and 80 s later it
        // has stopped.
        Assert.True(sound.isPlaying && sound.volume < 1f);
        player.Run("wait 80");
        Assert.False(sound.isPlaying);
    }

    [Fact]
    public void SouthAmericaCarriesTheTutorialsLastStepsAndEndsTheFirstRun()
    {
        // namekont is preset to SAmerica before the menu runs.
        GamePlayer player = Play.Start(() => PlayerPrefs.SetString("namekont", "SAmerica"));
        player.Do("click PLAY", "click [hero1]", "mouse Play", "wait 0.1");
        // Six Next clicks step through the tutorial screens shown before the map.
        player.Do("click Next", "click Next", "click Next", "click Next", "click Next", "click Next");
        player.Do("mouse samerica", "wait 1.1", "wait 0.1");
        Assert.Equal(11, Application.loadedLevel);
        Assert.True(Play.Drew("With each boss it gets tougher"));
        player.Do("click Next", "wait 0.1");
        Assert.True(Play.Drew("After killing the last boss"));
        player.Do("click Next", "wait 0.1");
        Assert.Null(Play.Label("Tutorial"));
        // Closing the tutorial's last step on level 11 sets firstrun to 1 and leaves no "Tutorial"
        // label drawn.
        Assert.Equal(1, PlayerPrefs.GetInt("firstrun"));
    }
}
