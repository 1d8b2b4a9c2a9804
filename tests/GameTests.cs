/*
 * Tests play the game by feeding text lines to Program.Frame, as the host does, and check the
 * status line it returns and the log written to the console. The constructor sends Console output
 * into a StringWriter before opening the main menu, so sounds and prints can be matched later.
 * Program, PlayerPrefs and Application hold static state, so each test begins by reopening the
 * menu in the running program.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    StringWriter console = new();

    public GameTests()
    {
        Console.SetOut(console);
        Program.Open(0);
    }

    static string Play(params string[] lines)
    {
        // Only the status line of the last frame is returned, and the earlier ones are dropped.
        string screen = null;
        foreach (string line in lines)
        {
            screen = Program.Frame(line);
        }
        return screen;
    }

    /// <summary>
    /// Empty lines are plain frames with no key held.
    /// </summary>
    static string Wait(int frames) => Play(Enumerable.Repeat("", frames).ToArray());

    [Fact]
    public void PlaygameOpensAFreshRound()
    {
        Play("playgame", "hit Cube", "escape", "quit");
        // After the round is left and reopened, score, hits, ball and camera are back at their
        // starting values, and the frame that opens the level shows the timer at 100.
        Assert.Equal("level: ball (0, 0, 0) turned 0 camera (0, 1, -5) score 0 hits 0 time 00:100", Play("playgame"));
    }

    [Fact]
    public void KeysPushTurnAndSpeedTheBallWithTheCameraBehind()
    {
        Assert.StartsWith("level: ball (-80, 80, -40) turned -10 camera (-80, 81, -45)", Play("playgame", "a w k", "e", "b", "b", "l", "s", "p", "d"));
    }

    [Fact]
    public void HitsScoreWithTheirSoundsAndOnlyTerrainStays()
    {
        Play("playgame");
        // Each frame takes one from the timer, so one hit frame gives 99 and two more give 97.
        Assert.EndsWith("score 100 hits 1 time 00:99", Play("hit Cube"));
        Assert.EndsWith("score 0 hits 3 time 00:97", Play("hit Sphere", "hit Terrain"));
        Assert.Matches("(?s)sound green.*sound red", console.ToString());
        Assert.Equal(new[] { "Terrain" }, Program.scene.Select(thing => thing.tag).OfType<string>());
    }

    [Fact]
    public void TimerRunsOutToGameOverAndExitGameGoesToTheMenu()
    {
        Play("playgame");
        // From 100, 99 empty frames leave 1, and the next frame ends the round.
        Assert.EndsWith("time 00:1", Wait(99));
        Assert.Equal("game over", Wait(1));
        Assert.StartsWith("main menu", Play("ExitGame"));
    }

    [Fact]
    public void PauseMenuKeepsTheRound()
    {
        Play("playgame", "hit Cube");
        Assert.Equal("pause menu", Play("escape"));
        Assert.EndsWith("score 100 hits 1 time 00:98", Play("resume"));
        Assert.Equal("pause menu", Play("pause"));
        Assert.StartsWith("main menu", Play("quit"));
        // Continue returns to the kept round, and its timer goes on from 98 to 97.
        Assert.EndsWith("score 100 hits 1 time 00:97", Play("Continue"));
    }

    [Fact]
    public void ButtonsWriteTheirLinesAndQuitgameEndsTheGame()
    {
        Play("playgame", "play", "Endgame", "escape", "quit", "quitgame");
        Assert.Matches("(?s)sound sphere.*Game Over!", console.ToString());
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void VolumeSliderShowsAndSavesTheVolume()
    {
        Assert.Equal("main menu: volume 1", Play(""));
        Play("slide 0.5");
        Assert.Equal(new[] { 0.5f, 0.5f, 0.5f }, new[] { Audio.red.volume, Audio2.green.volume, PlayerPrefs.GetFloat("volume") });
        Assert.Equal("main menu: volume 0.5", Play("playgame", "escape", "quit"));
    }

    [Fact]
    public void SetPlayTimeCountsDownFromTheTypedTime()
    {
        // Typing 5 and pressing settime starts the count at 5, and the frame shows 4.
        Assert.EndsWith("time 00:4", Play("playgame", "type 5", "settime"));
        Assert.Equal("game over", Play("letsplay", "", "", ""));
    }

    [Fact]
    public void NewgameStartsAFreshRound()
    {
        Play("playgame", "hit Cube");
        Assert.Equal("game over", Wait(99));
        Assert.EndsWith("score 0 hits 0 time 00:100", Play("newgame"));
        Assert.EndsWith("time 00:99", Wait(1));
    }
}
