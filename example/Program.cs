// The host's part of the game: builds the scene, runs its frames and presses the buttons that a
// player would, one typed line at a time, then prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Build empties the scene before filling it. One frame then runs each behaviour's Start and first
// Update, so the first print shows what the scripts set up.
SlotScene scene = SlotScene.Build();
Scene.RunFrame(SlotScene.Frame);
Print(scene);

// The "brake N" keys contain a space, so the loop below joins a command's first two words before
// looking them up.
Dictionary<string, Action> buttons = new Dictionary<string, Action>
{
    ["spin"] = scene.Osnova.timmer1,
    ["plus"] = scene.Osnova.Pluss,
    ["minus"] = scene.Osnova.Minuss,
    ["bonus"] = scene.Osnova.Bonus,
    ["info"] = scene.Info.Onn,
    ["close"] = scene.Info.Offf,
    ["brake 1"] = scene.Osnova.Tormoza1,
    ["brake 2"] = scene.Osnova.Tormoza2,
    ["brake 3"] = scene.Osnova.Tormoza3,
    ["brake 4"] = scene.Osnova.Tormoza4,
    ["brake 5"] = scene.Osnova.Tormoza5,
};

string line;
// Input ends at end of stream or at a line that is "quit" once trimmed.
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    List<string> words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).ToList();
    // For example, "brake 3 1.5" becomes ["brake 3", "1.5"], which leaves the seconds as the
    // second word. A bare "brake" stays one word and fails the lookup.
    if (words.Count > 1 && words[0] == "brake")
    {
        words[0] += " " + words[1];
        words.RemoveAt(1);
    }
    Action button;
    // When no seconds are typed, 4.5 s pass, the same time the spin test lets pass before checking
    // the reels.
    float seconds = 4.5f;
    // Empty lines, more than two words, unknown commands and seconds that fail invariant-culture
    // parsing all print the help and leave the scene untouched. With invariant culture, "0.5"
    // parses but "0,5" does not.
    if (words.Count == 0 || words.Count > 2 || !buttons.TryGetValue(words[0], out button)
        || (words.Count == 2 && !float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)))
    {
        Console.WriteLine("commands: spin, plus, minus, bonus, info, close, brake N (1-5), each optionally followed by seconds to let pass; quit");
        continue;
    }
    button();
    // Run rounds the seconds to whole frames of 1/60 s. For example, 0.5 gives 30 frames and 0.001
    // gives 0.
    SlotScene.Run(seconds);
    Print(scene);
}

static void Print(SlotScene scene)
{
    Console.WriteLine("balance: " + scene.Balance.text + "   bet: " + scene.Bet.text + "   win: " + scene.Win.text);
    Console.WriteLine("win line: " + Shown(scene.WinLine) + "   bonus button: " + Shown(scene.BonusButton) + "   info panel: " + Shown(scene.InfoPanel));
    for (int n = 1; n <= 5; n++)
    {
        // Only active scene objects are searched, so the prefabs, which carry the same tag but
        // never enter the scene, are left out. Tiles are listed from top to bottom.
        IEnumerable<string> tiles = GameObject.FindGameObjectsWithTag("Kartinka" + n)
            .OrderByDescending(tile => tile.transform.position.y)
            .Select(tile => tile.name + " " + tile.transform.position.y.ToString("0.00", CultureInfo.InvariantCulture));
        Console.WriteLine("reel " + n + ": " + string.Join(", ", tiles));
    }
    Console.WriteLine();
}

static string Shown(GameObject gameObject)
{
    return gameObject.activeSelf ? "shown" : "hidden";
}
