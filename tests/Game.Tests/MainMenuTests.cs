/*
 * Checks the main menu through the scripted player: which level each button asks for, what
 * CONTINUE copies from saved prefs into GameState, and that the mute button toggles volume once
 * per click.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void PlayNewGameAndInfoAskForTheirLevels()
    {
        Play.Start().Do("click PLAY");
        // Each Play.Start must begin with an empty RequestedLevels list, or the second check would
        // see { 2, 2 }.
        Assert.Equal(new[] { 2 }, Engine.RequestedLevels);
        Play.Start().Do("click NEW GAME");
        Assert.Equal(new[] { 2 }, Engine.RequestedLevels);
        Play.Start().Do("click INFO");
        Assert.Equal(new[] { 9 }, Engine.RequestedLevels);
    }

    [Fact]
    public void ContinueLoadsTheSavedNewsAndDotsAndGoesToTheIntro()
    {
        // The setup seeds the saved prefs before the menu's first frame, so CONTINUE is drawn.
        GamePlayer player = Play.Start(() =>
        {
            PlayerPrefs.SetInt("firstrun", 1);
            PlayerPrefsX.SetStringArray("news_list_txt", new[] { "", "Story|one\n1:2" });
            PlayerPrefsX.SetStringArray("news_list_titles", new[] { "", "Title" });
            PlayerPrefsX.SetIntArray("news_list_red", new[] { 0, 1 });
            PlayerPrefsX.SetFloatArray("PIKE0_x", new[] { 1.5f, -2.25f });
            PlayerPrefsX.SetStringArray("PIKE0_n", new[] { "SA1", "SA2" });
        });
        Assert.Contains("CONTINUE", Play.Buttons());
        player.Run("click CONTINUE");
        Assert.Equal(new[] { 8 }, Engine.RequestedLevels);
        Assert.Equal(new[] { "", "Story|one\n1:2" }, GameState.news);
        Assert.Equal(new[] { "", "Title" }, GameState.news_tittle);
        Assert.Equal(new[] { 0, 1 }, GameState.news_red);
        // The PIKE0 arrays come back as SAmericaInf_x and SAmerica_n; no EU keys were seeded, so
        // EUInf_x stays empty.
        Assert.Equal(new[] { 1.5f, -2.25f }, GameState.SAmericaInf_x);
        Assert.Equal(2, GameState.SAmerica_n.length);
        Assert.Empty(GameState.EUInf_x);
    }

    [Fact]
    public void MuteThenUnmuteToggleOncePerClick()
    {
        GamePlayer player = Play.Start();
        // The mute button has an empty label; the first click sets volume to 0, the second back to
        // 1.
        player.Run(Play.Button(""));
        Assert.Equal(0, AudioListener.volume);
        player.Run(Play.Button(""));
        Assert.Equal(1, AudioListener.volume);
    }
}
