/*
 * Runs the program's entry point in-process for a starting scene, feeds button names as standard
 * input lines, and splits the captured output into non-empty lines. The tests check which scenes
 * show an interstitial, that scene buttons load their scenes, and that the more-games buttons only
 * open store pages.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class JobTests
{
    static string[] Run(string scene, string buttons)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(buttons));
        Console.SetOut(output);
        typeof(admobReklam).Assembly.EntryPoint.Invoke(null, new object[] { new[] { scene } });
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void InterstitialIsShownInTheFiveScenesOnly()
    {
        Assert.Equal(new[] { "loading scene menu", "interstitial shown", "tma ekran reklam" }, Run("menu", ""));
        Assert.Equal(new[] { "loading scene level9" }, Run("level9", ""));
    }

    [Fact]
    public void SceneButtonsLoadTheirScenes()
    {
        var lines = Run("level9", "sahne\nsahne1\nsahne2\nsahne3\nmenu\n");
        // Substring(14) drops the 14-character "loading scene " prefix.
        var scenes = lines.Where(line => line.StartsWith("loading scene ")).Select(line => line.Substring(14));
        Assert.Equal(new[] { "level9", "sahne", "sahne1", "sahne2", "sahne3", "menu" }, scenes);
        // One per button-loaded scene; the starting level9 adds none.
        Assert.Equal(5, lines.Count(line => line == "interstitial shown"));
    }

    [Fact]
    public void MoreGamesOpenTheTwoStorePages()
    {
        var page = "opening https://play.google.com/store/apps/details?id=com.example.moregame";
        Assert.Equal(new[] { "loading scene level9", page + "1", page + "2" }, Run("level9", "more1\nmore2\n"));
    }
}
