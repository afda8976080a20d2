/*
 * Walks the menus from a fresh start through info, character select, the new-game dialog, the
 * intro, the end screens, and a save carried into a second run of the program. Assertions read the
 * loaded level, the static Char and GameState fields, and the saved keys. The last test uses
 * Play.Run with a temp prefs file, so that quit writes PlayerPrefs and the next run reads them
 * back.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Info, character select, intro and end screens, and saving across runs.</summary>
public class NewGameTests
{
    /// <summary>
    /// After 1 s the info screen (level 9) has typed 20 to 40 characters, and they must be a prefix
    /// of its full text.
    /// </summary>
    [Fact]
    public void InfoTextTypesOutAndBackReturnsToTheMenu()
    {
        GamePlayer player = Play.Start().Do("click INFO", "wait 1");
        Assert.Equal(9, Application.loadedLevel);
        string typed = GameObject.Find("firstinfo").GetComponent<firstinfo>().shownText;
        Assert.InRange(typed.Length, 20, 40);
        Assert.StartsWith(typed, GameObject.Find("firstinfo").GetComponent<firstinfo>().text);
        player.Run("click Back");
        Assert.Equal(0, Application.loadedLevel);
    }

    /// <summary>
    /// With no game in progress, picking the second hero opens the intro (level 8) as worm on South
    /// America and wipes the saved 999 money. AS_inf reads as 12 zeros even with default size 0, so
    /// the pick wrote that key rather than leaving it missing. The map then starts with Efficiency
    /// 5, Spreadability 1 and 150 money.
    /// </summary>
    [Fact]
    public void APickWithNoGameInProgressResetsAndGivesTheVirusItsStats()
    {
        GamePlayer player = Play.Start(() => PlayerPrefs.SetInt("money", 999)).Do("click PLAY", "click [hero2]");
        Assert.Equal(8, Application.loadedLevel);
        Assert.Equal("worm", Char.herostyle);
        Assert.Equal("SAmerica", GameState.kontinent);
        Assert.False(PlayerPrefs.HasKey("money"));
        Assert.Equal(new int[12], PlayerPrefsX.GetIntArray("AS_inf", 1, 0));
        player.Do("mouse Play", "wait 0.1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.Equal(5, GameState.Efficiency);
        Assert.Equal(1, GameState.Spreadability);
        Assert.Equal(150, GameState.money);
    }

    /// <summary>
    /// With firstrun 1, a hero pick stays on level 2 behind a dialog, and Cancel keeps money and
    /// firstrun. OK on the third hero resets firstrun to 0 and opens the intro as creeper;
    /// [buttonback] returns to the menu.
    /// </summary>
    [Fact]
    public void WithAGameInProgressTheDialogAsksFirst()
    {
        GamePlayer player = Play.Start(() =>
        {
            PlayerPrefs.SetInt("firstrun", 1);
            PlayerPrefs.SetInt("money", 999);
        }).Do("click NEW GAME", "click [hero1]");
        Assert.Equal(2, Application.loadedLevel);
        player.Run("click Cancel");
        Assert.DoesNotContain("OK", Play.Buttons());
        Assert.Equal(999, GameState.money);
        Assert.Equal(1, GameState.firstrun);
        player.Do("click [hero3]", "click OK");
        Assert.Equal(8, Application.loadedLevel);
        Assert.Equal(0, GameState.firstrun);
        Assert.Equal("creeper", Char.herostyle);
        Play.Start().Do("click NEW GAME", "click [buttonback]");
        Assert.Equal(0, Application.loadedLevel);
    }

    /// <summary>
    /// Left alone, the intro types text starting with #mac_changer and loads the map within 40 s;
    /// Play jumps there at once.
    /// </summary>
    [Fact]
    public void TheIntroTypesItsTextThenLoadsTheMapAndPlaySkipsIt()
    {
        GamePlayer player = Play.Start().Do("click PLAY", "click [hero1]", "wait 2");
        Assert.Equal(8, Application.loadedLevel);
        Assert.StartsWith("#mac_changer", Play.Label("#"));
        Assert.True(player.WaitFor(() => Application.loadedLevel == 1, 40));
        Play.Start().Do("click PLAY", "click [hero1]", "mouse Play");
        Assert.Equal(1, Application.loadedLevel);
    }

    /// <summary>
    /// Traceability 100 ends on level 6 with Prison Life Begins. Returning goes to level 2 with
    /// firstrun 0, Traceability 2 and the firstrun key deleted.
    /// </summary>
    [Fact]
    public void AnArrestEndsInPrisonAndReturnResetsToCharacterSelect()
    {
        GamePlayer player = Play.Map(() => PlayerPrefs.SetInt("Traceability", 100));
        Assert.Equal(6, Application.loadedLevel);
        player.Run("wait 0.1");
        Assert.NotNull(Play.Label("Prison Life Begins"));
        player.Run("click Return to main menu");
        Assert.Equal(2, Application.loadedLevel);
        Assert.Equal(0, GameState.firstrun);
        Assert.Equal(2, GameState.Traceability);
        Assert.False(PlayerPrefs.HasKey("firstrun"));
    }

    /// <summary>
    /// Setting win sends the map to level 6, and Next moves from Congratulations to the credits. A
    /// new game afterwards stays on the map with win cleared.
    /// </summary>
    [Fact]
    public void AWinShowsCongratulationsThenCreditsAndANewGameStaysOnTheMap()
    {
        GamePlayer player = Play.Map();
        GameState.win = true;
        player.Run("wait 0.1");
        Assert.Equal(6, Application.loadedLevel);
        player.Run("wait 0.1");
        Assert.NotNull(Play.Label("Congratulations!"));
        player.Run("click Next");
        Assert.NotNull(Play.Label("Game Credits"));
        player.Do("click Return to main menu", "click [hero1]", "mouse Play", "wait 1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.False(GameState.win);
    }

    /// <summary>
    /// 600 money and Spreadability 40 produce news and dots within 10 s. A new game must empty both
    /// before the intro, and the map then holds no news_events[6] story.
    /// </summary>
    [Fact]
    public void ANewGameAfterAPlayedOneStartsWithNoDotsAndNoNews()
    {
        GamePlayer player = Play.Map(() =>
        {
            PlayerPrefs.SetInt("money", 600);
            PlayerPrefs.SetInt("Spreadability", 40);
        });
        player.Run("wait 10");
        Assert.NotEmpty(GameState.news);
        Assert.NotEmpty(GameState.SAmericaInf_x);
        Engine.LoadLevel(0);
        player.Do("wait 0.1", "click NEW GAME", "click [hero1]", "click OK");
        Assert.Equal(8, Application.loadedLevel);
        Assert.Empty(GameState.SAmericaInf_x);
        Assert.Empty(GameState.news);
        player.Do("mouse Play", "wait 0.1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.DoesNotContain(GameState.news_events[6], GameState.news);
    }

    [Fact]
    public void AGameSavedAtQuitComesBackInTheNextRun()
    {
        // A unique temp file keeps runs apart, and the finally block deletes it even when an
        // assertion fails.
        string file = Path.Combine(Path.GetTempPath(), "game-tests-" + System.Guid.NewGuid() + ".json");
        try
        {
            File.Delete(file);
            // The first run skips the tutorial, spreads for 20 s and sets money to 777, and quit
            // must save it all. The second run offers CONTINUE and has the dots back before Play.
            // It then restores money between 777 and 777 plus 13 of income, Spreadability 5, the
            // news, and the last dot object, named SA followed by dots − 1.
            GamePlayer first = Play.Run(file).Do("click PLAY", "click [hero1]", "mouse Play", "wait 0.1", "click Skip", "wait 20");
            GameState.money = 777;
            first.Run("wait 0.1");
            int dots = GameState.SAmericaInf_x.Length;
            string[] news = GameState.news;
            Assert.True(dots > 0);
            first.Run("quit");
            GamePlayer second = Play.Run(file);
            Assert.Contains("CONTINUE", Play.Buttons());
            second.Run("click CONTINUE");
            Assert.Equal(dots, GameState.SAmericaInf_x.Length);
            second.Do("mouse Play", "wait 0.1");
            Assert.Equal(1, Application.loadedLevel);
            Assert.InRange(GameState.money, 777, 790);
            Assert.Equal(5, GameState.Spreadability);
            Assert.Equal(news, GameState.news);
            Assert.NotNull(GameObject.Find("SA" + (dots - 1)));
        }
        finally
        {
            File.Delete(file);
        }
    }
}
