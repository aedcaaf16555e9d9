// The start, doing Unity's part: builds the scene's objects, starts the menu, runs a frame a line.
using UnityEngine;
using UnityEngine.UI;

// Seeds the saved best score from an optional first argument, builds the menu, sends it Start,
// then sends each standard-input line as a method name, printing the menu's state after every
// frame until input ends.
if (args.Length > 0) PlayerPrefs.SetInt("BestScore", int.Parse(args[0]));
var menu = Scene.MainMenu();
Scene.Frame(menu, "Start");
while (Console.ReadLine() is string line) Scene.Frame(menu, line);

public static class Scene
{
    public static MainMenu MainMenu() => new()
    {
        bestScore = new(), axeHitSound = new(), axeAs = new(), crack = new(), muteButton = new(),
        mute = new(), unmute = new(), axeSoundAfter = 1, link = "https://example.com/rate",
    };

    public static void Frame(MainMenu menu, string button)
    {
        // A name with no matching method does nothing, because the stub SendMessage skips methods
        // it cannot find.
        menu.SendMessage(button);
        menu.SendMessage("Update");
        Console.WriteLine($"{menu.bestScore.text} shown {menu.bestScore.enabled}, crack {menu.crack.activeSelf}, " +
            $"volume {AudioListener.volume}, icon {(menu.muteButton.GetComponent<Image>().sprite == menu.mute ? "mute" : "unmute")}");
    }
}
