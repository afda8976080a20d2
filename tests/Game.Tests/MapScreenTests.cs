using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The world map's screens (level 1): HUD, tips, news, statistics, perks, hardware, Change ip, tutorial.</summary>
public class MapScreenTests
{
    [Fact]
    public void HudShowsMoneyIpAndFbiWhichRisesEvery75Seconds()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("money", 1234);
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
        Assert.Equal(GameState.fbi + "%", Play.Label(GameState.fbi + "%"));
    }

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
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 600));
        player.Run("wait 0.2");
        Assert.Contains(GameState.news_events[6], GameState.news);
        int unread = GameState.news_notread;
        Assert.True(unread >= 1);
        player.Do("click [news]", "show");
        int row = System.Array.IndexOf(GameState.news, GameState.news_events[6]);
        player.Run("click " + GameState.news_tittle[row]);
        Assert.Equal(unread - 1, GameState.news_notread);
        Assert.Equal(unread - 1, PlayerPrefs.GetInt("unread_newsss"));
        Assert.Equal(1, PlayerPrefsX.GetIntArray("news_list_red")[row]);
        Assert.NotNull(Play.Label(GameState.news_events[6]));
        player.Run("click Back");
        Assert.False(ListSystem.news_box);
    }

    [Fact]
    public void ALongNewsListScrollsWithADrag()
    {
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
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Spreadability", 7));
        player.Do("click [world]", "show");
        Assert.Equal(1, GameState.slikaworld);
        Assert.Contains(GUI.LastPass, e => e.text.Contains("Spreadability") && e.text.Contains("7"));
    }

    [Fact]
    public void BuyingAnOffensivePerkChangesStatsTakesMoneyAndSaves()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("money", 200));
        float efficiency = GameState.Efficiency, detectability = GameState.Detectability;
        player.Do("click [display]", "click Offensive", "click [peerk]");
        Assert.Contains("70", Play.Label("70"));
        player.Run("click " + (GUI.LastPass.FindLastIndex(e => e.text == "Buy") + 1));
        Assert.Equal(130, GameState.money);
        Assert.Equal(1, GameState.perk1prog);
        Assert.Equal(efficiency + 1, GameState.Efficiency);
        Assert.Equal(detectability + 1, GameState.Detectability);
        Assert.Equal(1, PlayerPrefs.GetInt("perk1prog"));
    }
}
