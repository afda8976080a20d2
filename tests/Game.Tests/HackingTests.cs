using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The continents' hacking screens (levels 11, 5, 3), opened from the map.</summary>
public class HackingTests
{
    [Theory]
    [InlineData("samerica", "SAmerica", 11, "PcSlot3", "Local Library", "SA_inf", 3, 7)]
    [InlineData("af", "Africa", 5, "PcTarget4", "African Travel inc", "AF_inf", 4, 7)]
    [InlineData("australia", "Australia", 3, "PcTarget2", "University", "AU_inf", 2, 0)]
    public void PickAttackSucceedSavedAndRewarded(string continent, string kontinent, int level, string target, string name, string key, int slot, int fbi)
    {
        GamePlayer player = Play.Hacking(continent, kontinent, 200);
        Assert.Equal(level, Application.loadedLevel);
        player.Run("mouse " + target);
        Assert.Equal(GameObject.Find(target).transform.position, GameObject.Find("selected").transform.position);
        Assert.NotNull(Play.Label(name));
        Assert.Equal("Your chances of success are High", Play.Label("Your chances"));
        float stats = GameState.Efficiency + GameState.Spreadability;
        player.Attack(target);
        Assert.Equal(1, PlayerPrefsX.GetIntArray(key, 0, 10)[slot]);
        Assert.True(GameState.Efficiency + GameState.Spreadability > stats);
        Assert.Equal(1, PlayerPrefs.GetInt("bosses_defeated"));
        Assert.Equal(fbi, GameState.fbi);
        Assert.True(Play.Drew("You have successfully hacked your target"));
        player.Run("click Ok");
        Assert.True(Play.Drew("has already been hacked"));
    }

    [Fact]
    public void AFailureGivesThePenaltyAndOkReturnsToIdle()
    {
        GamePlayer player = Play.Hacking("samerica", "SAmerica", 1);
        player.Attack("boss");
        Assert.Equal(0, PlayerPrefsX.GetIntArray("SA_inf", 0, 10)[9]);
        Assert.True(GameState.Traceability >= 1 && GameState.Detectability >= 1);
        Assert.Equal(18, GameState.fbi);
        Assert.Equal(0, PlayerPrefs.GetInt("bosses_defeated"));
        player.Run("click Ok");
        Assert.Contains("Start the attack", Play.Buttons());
        Assert.Equal(0, GameState.bosslevel);
    }

    [Fact]
    public void AClickDuringAnAttackIsIgnored()
    {
        GamePlayer player = Play.Hacking("af", "Africa", 60);
        player.Do("mouse PcTarget4", "click Start the attack", "wait 1", "mouse PcTarget2");
        Assert.Equal(4, HackTarget.clicked_AF);
        player.Run("mouse PcTarget2");
        Assert.Equal(4, HackTarget.clicked_AF);
    }

    [Theory]
    [InlineData("samerica", "SAmerica", "boss", "NAmerica")]
    [InlineData("af", "Africa", "BossTarget", "Australia")]
    [InlineData("australia", "Australia", "BossTarget", "Asia")]
    public void BeatingTheBossUnlocksTheNextContinentThroughALongLog(string continent, string kontinent, string boss, string next)
    {
        GamePlayer player = Play.Hacking(continent, kontinent, 200);
        player.Attack(boss);
        player.Run("click Ok");
        Assert.Equal(next, GameState.kontinent);
        Assert.True(GameState.bosslevel > 0);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BackShowsTheSpinnerAndAHackedTargetStaysHacked()
    {
        GamePlayer player = Play.Hacking("australia", "Australia", 80);
        player.Attack("PcTarget2");
        player.Do("click Ok", "click [b_back]");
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
        player.Do("mouse PcSlot0", "click Start the attack", "wait 4");
        Assert.True(sound.isPlaying);
        Assert.Equal(1f, sound.volume);
        Assert.True(player.WaitFor(() => Play.Buttons().Contains("Ok"), 20));
        player.Run("wait 10");
        Assert.True(sound.isPlaying && sound.volume < 1f);
        player.Run("wait 80");
        Assert.False(sound.isPlaying);
    }

    [Fact]
    public void SouthAmericaCarriesTheTutorialsLastStepsAndEndsTheFirstRun()
    {
        GamePlayer player = Play.Start(() => PlayerPrefs.SetString("namekont", "SAmerica"));
        player.Do("click PLAY", "click [hero1]", "mouse Play", "wait 0.1");
        player.Do("click Next", "click Next", "click Next", "click Next", "click Next", "click Next");
        player.Do("mouse samerica", "wait 1.1", "wait 0.1");
        Assert.Equal(11, Application.loadedLevel);
        Assert.True(Play.Drew("With each boss it gets tougher"));
        player.Do("click Next", "wait 0.1");
        Assert.True(Play.Drew("After killing the last boss"));
        player.Do("click Next", "wait 0.1");
        Assert.Null(Play.Label("Tutorial"));
        Assert.Equal(1, PlayerPrefs.GetInt("firstrun"));
    }
}
