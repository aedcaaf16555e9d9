/*
 * Checks the menu by the text Scene.Frame prints: each test instance sends console output to its
 * own writer, runs frames, then searches the captured text.
 */
using UnityEngine;

[TestClass]
public class SceneTests
{
    readonly StringWriter output = new();

    public SceneTests() => Console.SetOut(output);

    [TestMethod]
    [DataRow(0, "BEST SCORE: 0 shown False")]
    [DataRow(12, "BEST SCORE: 12 shown True")]
    public void OpeningMenu(int best, string label)
    {
        PlayerPrefs.SetInt("BestScore", best);
        var menu = Scene.MainMenu();
        Scene.Frame(menu, "Start");
        StringAssert.Contains(output.ToString(), label + ", crack False");
        // The first frame showed crack False, so this polls up to 5000 ms for the crack to become
        // active later.
        Assert.IsTrue(SpinWait.SpinUntil(() => menu.crack.activeSelf, 5000));
    }

    [TestMethod]
    [DataRow("Play", "load LevelSelection")]
    [DataRow("LeaderboardUI", "leaderboard")]
    [DataRow("Rating", "open https://example.com/rate")]
    [DataRow("MuteUnmute", "volume 0, icon mute(?s).*volume 1, icon unmute")]
    public void PressingButton(string button, string expected)
    {
        var menu = Scene.MainMenu();
        Scene.Frame(menu, button);
        Scene.Frame(menu, button);
        // In the MuteUnmute pattern, (?s) lets .* cross the newline, so the first press must show
        // mute and the second unmute.
        StringAssert.Matches(output.ToString(), new(expected));
    }
}
