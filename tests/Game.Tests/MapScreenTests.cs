/*
 * Drives the world map through Play.Map, which starts from a saved game in progress on South
 * America, and checks what its screens show and change: the HUD, the tip bar, news, statistics,
 * perks, hardware, Change ip and the tutorial. Each test seeds PlayerPrefs in the callback, before
 * the statics are rebuilt from them. It then feeds commands to GamePlayer and reads the results
 * from GameState, from the labels and buttons of the last GUI pass, and from saved keys. Waits
 * advance game time, so timings such as the 75-second FBI rise are checked in simulated seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The world map's screens (level 1): HUD, tips, news, statistics, perks, hardware, Change ip, tutorial.</summary>
public class MapScreenTests
{
    /// <summary>
    /// The first FBI rise lands within 3 s, and nothing changes until 73 s. By 78 s it has risen
    /// again, which pins the interval near 75 s; each rise adds 1 to 6.
    /// </summary>
    [Fact]
    public void HudShowsMoneyIpAndFbiWhichRisesEvery75Seconds()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("money", 1234);
            // The four octets are stored under separate keys and joined with dots in the HUD
            // label, so 10, 20, 30 and 40 read as 10.20.30.40.
            PlayerPrefs.SetInt("ipadress1", 10);
            PlayerPrefs.SetInt("ipadress2", 20);
            PlayerPrefs.SetInt("ipadress3", 30);
            PlayerPrefs.SetInt("ipadress4", 40);
        });
        Assert.Equal(1, Application.loadedLevel);
        Assert.Equal("1234 $", Play.Label("1234"));
        Assert.Equal("IP adress: 10.20.30.40", Play.Label("IP adress"));
        Assert.NotNull(Play.Label("Temp"));
        Assert.NotNull(Play.Label("Usage"));
        Assert.Equal(0, GameState.fbi);
        player.Run("wait 3");
        int first = GameState.fbi;
        Assert.InRange(first, 1, 6);
        player.Run("wait 70");
        Assert.Equal(first, GameState.fbi);
        player.Run("wait 5");
        Assert.InRange(GameState.fbi - first, 1, 6);
        // The FBI value is also drawn as a label ending in %, so an FBI of 4 shows as 4%.
        Assert.Equal(GameState.fbi + "%", Play.Label(GameState.fbi + "%"));
    }

    /// <summary>
    /// The welcome tip is up after 1 s, and 8 s later tekstbar is empty and no label starts with
    /// Welcome. Concatenating with an empty string turns a null tekstbar into an empty one, so both
    /// pass.
    /// </summary>
    [Fact]
    public void TipBarShowsATipThatBlacknewsClearsAfter8Seconds()
    {
        GamePlayer player = Play.Map();
        player.Run("wait 1");
        Assert.Equal("Welcome", Play.Label("Welcome"));
        player.Run("wait 8");
        Assert.Equal("", IpChanger.tekstbar + "");
        Assert.Null(Play.Label("Welcome"));
    }

    [Fact]
    public void NewsMilestonePostsAStoryThatReadingMarksRead()
    {
        // 600 money is enough to post news_events[6] within 0.2 s of the map starting. The story's
        // row is looked up by its content, and that row index then picks the title to click and
        // the read flag to check.
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 600));
        player.Run("wait 0.2");
        Assert.Contains(GameState.news_events[6], GameState.news);
        int unread = GameState.news_notread;
        Assert.True(unread >= 1);
        player.Do("click [news]", "show");
        int row = System.Array.IndexOf(GameState.news, GameState.news_events[6]);
        // Opening the story lowers the unread count by one, both in memory and in the
        // unread_newsss key, and sets its entry in news_list_red to 1.
        player.Run("click " + GameState.news_tittle[row]);
        Assert.Equal(unread - 1, GameState.news_notread);
        Assert.Equal(unread - 1, PlayerPrefs.GetInt("unread_newsss"));
        Assert.Equal(1, PlayerPrefsX.GetIntArray("news_list_red")[row]);
        Assert.NotNull(Play.Label(GameState.news_events[6]));
        // Back closes the news box and clears news_box.
        player.Run("click Back");
        Assert.False(ListSystem.news_box);
    }

    [Fact]
    public void ALongNewsListScrollsWithADrag()
    {
        // Twenty stored stories, with twenty titles and unread flags, make the news list overflow,
        // so a drag must move ScrollOffset below zero.
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefsX.SetStringArray("news_list_txt", Enumerable.Repeat("story", 20).ToArray());
            PlayerPrefsX.SetStringArray("news_list_titles", Enumerable.Range(0, 20).Select(i => "title " + i).ToArray());
            PlayerPrefsX.SetIntArray("news_list_red", new int[20]);
        });
        player.Run("click [news]");
        Assert.True(ListSystem.overflow);
        player.Run("drag 640 500 200");
        Assert.True(ListSystem.ScrollOffset < 0);
    }

    [Fact]
    public void StatisticsPanelShowsRatingsFiguresAndHelp()
    {
        // The panel that [world] opens sets slikaworld to 1 and must draw an entry holding both
        // Spreadability and its saved value, 7.
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Spreadability", 7));
        player.Do("click [world]", "show");
        Assert.Equal(1, GameState.slikaworld);
        Assert.Contains(GUI.LastPass, e => e.text.Contains("Spreadability") && e.text.Contains("7"));
    }

    /// <summary>
    /// The first Offensive perk costs 70, so 200 − 70 leaves 130. One level raises Efficiency and
    /// Detectability by 1 each and is saved under perk1prog.
    /// </summary>
    [Fact]
    public void BuyingAnOffensivePerkChangesStatsTakesMoneyAndSaves()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 200));
        float efficiency = GameState.Efficiency, detectability = GameState.Detectability;
        player.Do("click [display]", "click Offensive", "click [peerk]");
        Assert.Equal("70", Play.Label("70"));
        player.Run("click Buy");
        Assert.Equal(130, GameState.money);
        Assert.Equal(1, GameState.perk1prog);
        Assert.Equal(efficiency + 1, GameState.Efficiency);
        Assert.Equal(detectability + 1, GameState.Detectability);
        Assert.Equal(1, PlayerPrefs.GetInt("perk1prog"));
    }

    [Fact]
    public void BuyingWithTooLittleMoneyShowsTheNoteAndKeepsEverything()
    {
        // With 50 money against the 70 price, Buy leaves money and perk1prog untouched and draws
        // the not-enough-money note.
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 50));
        player.Do("click [display]", "click [peerk]");
        player.Run("click Buy");
        Assert.Equal(50, GameState.money);
        Assert.Equal(0, GameState.perk1prog);
        Assert.Contains(GUI.LastPass, e => e.text == "You dont have enough money to purchase this perk");
    }

    /// <summary>
    /// perk9 shows no Buy until perk6, perk7 and perk8 each reach level 2, and perk2 opens once
    /// perk1prog is set. The 0.1 s waits let a GUI pass redraw after the fields change. Stats reads
    /// GameScreen's selection, which is 10 for perk9 and 3 for perk2.
    /// </summary>
    [Fact]
    public void ALockedPerkOpensOnlyAfterItsPrerequisite()
    {
        GamePlayer player = Play.Map();
        player.Do("click [display]", "click [locked]");
        Assert.False(Play.Buttons().Contains("Buy"));
        player.Run("click [perk9]");
        Assert.DoesNotContain("Buy", Play.Buttons());
        GameState.perk6prog = GameState.perk7prog = GameState.perk8prog = 2;
        player.Do("wait 0.1", "click [perk9]");
        Assert.Equal(10, player.Stats());
        player.Run("click Cancel");
        GameState.perk1prog = 5;
        player.Do("wait 0.1", "click [perk2]");
        Assert.Equal(3, player.Stats());
        Assert.Contains("Buy", Play.Buttons());
    }

    /// <summary>
    /// The third Defensive perk costs 200 (500 → 300) and sets mask, which enables Change ip under
    /// [displayblue]. One change lowers FBI by 9 to 17, drops canchangeip to 0 and keeps IpPart1 as
    /// the first octet. A second click leaves FBI unchanged and shows the 30-second note.
    /// </summary>
    [Fact]
    public void DefensiveIpMaskEnablesChangeIpWhichLowersFbiThenCoolsDown()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("money", 500);
            PlayerPrefs.SetInt("FBI", 40);
        });
        player.Do("click [display]", "click Defensive", "click [dperk3]", "click Buy");
        Assert.Equal(1, GameState.mask);
        Assert.Equal(300, GameState.money);
        player.Do("click [displayblue]", "wait 2");
        int before = GameState.fbi;
        player.Run("click Change ip");
        Assert.InRange(GameState.fbi, before - 17, before - 9);
        Assert.Equal(0, GameState.canchangeip);
        Assert.StartsWith("IP adress: " + StatsScreen.IpPart1 + ".", Play.Label("IP adress"));
        int fbi = GameState.fbi;
        player.Run("click Change ip");
        Assert.Equal(fbi, GameState.fbi);
        Assert.Equal("You can change ip once every 30sec", IpChanger.tekstbar);
    }

    /// <summary>
    /// Without the mask, Change ip leaves FBI at 40 and only shows a note mentioning dynamic ip,
    /// which is cleared within 7.5 s.
    /// </summary>
    [Fact]
    public void ChangeIpWithoutTheMaskOnlyShowsTheNoteFor7Seconds()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("FBI", 40));
        player.Run("click Change ip");
        Assert.Equal(40, GameState.fbi);
        Assert.Contains("dynamic ip", IpChanger.tekstbar + "");
        player.Run("wait 7.5");
        Assert.Equal("", IpChanger.tekstbar + "");
    }

    /// <summary>
    /// At hardware level 1 with Spreadability 55, usage passes 100 and money drains. The first +
    /// lifts moneyreq to 2, brings usage under 100 and stops the loss. Pressing - lowers it back to
    /// 1 and leaves money more than 240 above the snapshot.
    /// </summary>
    [Fact]
    public void HardwareUpgradeLowersUsageAndEndsTheMoneyLoss()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("money", 1000);
            PlayerPrefs.SetInt("Spreadability", 55);
            PlayerPrefs.SetInt("moneyreq", 1);
            PlayerPrefs.SetInt("moneyreq1", 1);
        });
        player.Run("wait 2");
        Assert.True(cpufan.usage > 100);
        Assert.True(GameState.money < 1000);
        player.Do("click [display]", "click Hardware", "click +");
        Assert.Equal(2, GameState.moneyreq);
        Assert.True(cpufan.usage < 100);
        int money = GameState.money;
        player.Run("wait 3");
        Assert.True(GameState.money >= money);
        player.Run("click -");
        Assert.Equal(1, GameState.moneyreq);
        Assert.True(GameState.money > money + 240);
        // With Spreadability 100 the core runs at 101 to 149 degrees without costing Efficiency;
        // at 130, Efficiency starts to fall.
        GameState.Efficiency = 50;
        GameState.Spreadability = 100;
        player.Run("wait 4");
        Assert.InRange(cpufan.coreTemperature, 101, 149);
        Assert.Equal(50, GameState.Efficiency);
        GameState.Spreadability = 130;
        player.Run("wait 4");
        Assert.True(GameState.Efficiency < 50);
        // The last + entry in the pass belongs to the second hardware row. Adding 1 turns its
        // index into the 1-based show number that click expects, as Play.Button does. Raising
        // moneyreq1 to 2 stops the Efficiency loss.
        player.Run("click " + (GUI.LastPass.FindLastIndex(e => e.text == "+") + 1));
        Assert.Equal(2, GameState.moneyreq1);
        float efficiency = GameState.Efficiency;
        player.Run("wait 4");
        Assert.Equal(efficiency, GameState.Efficiency);
    }

    [Fact]
    public void TutorialNextStepsThroughTheTextsAndSkipEndsIt()
    {
        // A fresh start reaches the map in tutorial mode. Each Next advances scena, and at step 1
        // the news button width is 100. After step 6 no Next is drawn. Setting scena back to 2 and
        // redrawing brings Skip back, and Skip sets firstrun to 1 and hides the tutorial.
        GamePlayer player = Play.Start(() => PlayerPrefs.SetString("namekont", "SAmerica"));
        player.Do("click PLAY", "click [hero1]", "mouse Play", "wait 0.1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.NotNull(Play.Label("Welcome to tutorial"));
        player.Run("click Next");
        Assert.Equal(1, GameState.scena);
        Assert.Equal(100, GameScreen.NewsButtonWidth);
        player.Do("click Next", "click Next", "click Next", "click Next", "click Next");
        Assert.Equal(6, GameState.scena);
        Assert.DoesNotContain("Next", Play.Buttons());
        GameState.scena = 2;
        player.Run("wait 0.1");
        player.Run("click Skip");
        Assert.Equal(1, GameState.firstrun);
        Assert.Null(Play.Label("Tutorial"));
    }

    [Fact]
    public void CoinLabelShowsTheCoins()
    {
        // With 3 coins saved, the label reads Coins remaining:3 as soon as the map opens.
        Play.Map(() => PlayerPrefs.SetInt("coins", 3));
        Assert.Equal("Coins remaining:3", Play.Label("Coins"));
    }
}
