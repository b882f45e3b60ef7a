// The host's part: builds the scene that the engine would load, with the objects and prefabs that
// the scripts expect, wired into their fields by name as a scene file would.
using System;
using UnityEngine;
using UnityEngine.UI;

public class SlotScene
{
    /// <summary>
    /// Symbols 1-8, as Osnova's comments name them.
    /// </summary>
    public static readonly string[] Symbols = { "7", "J", "Q", "K", "10", "A", "9", "8" };

    public const float Frame = 1f / 60;

    public Osnova Osnova;
    public chytchyt Info;
    public Text Balance, Win, Bet;
    public GameObject WinLine, BonusButton, InfoPanel;

    public static SlotScene Build()
    {
        Scene.Clear();
        SlotScene scene = new SlotScene();
        scene.Osnova = Enter("Canvas", 0, 0).AddComponent<Osnova>();
        scene.Balance = Wire(scene.Osnova, "VseMonetki", Enter("Balance", 0, 0).AddComponent<Text>());
        scene.Win = Wire(scene.Osnova, "PobedaMoney", Enter("Win", 0, 0).AddComponent<Text>());
        scene.Bet = Wire(scene.Osnova, "DlyaIgriCoin", Enter("Bet", 0, 0).AddComponent<Text>());
        scene.WinLine = Wire(scene.Osnova, "Line_Win", Enter("Line_Win", 0, 0));
        scene.WinLine.SetActive(false);
        scene.BonusButton = Wire(scene.Osnova, "Bonuss", Enter("Bonus", 0, 0));
        scene.Info = Enter("Info", 0, 0).AddComponent<chytchyt>();
        scene.InfoPanel = Wire(scene.Info, "Infaaa", Enter("Panel", 0, 0));
        scene.InfoPanel.SetActive(false);

        Reel<dvig1>(scene.Osnova, 1);
        Reel<dvig2>(scene.Osnova, 2);
        Reel<dvig3>(scene.Osnova, 3);
        Reel<dvig4>(scene.Osnova, 4);
        Reel<dvig5>(scene.Osnova, 5);
        return scene;
    }

    /// <summary>
    /// Reel n: its spawn point, its top, middle and bottom points inside the bands that dvig reads,
    /// and its 16 prefabs, falling (Kartinka_nm) and standing (Kartinka_nmNo).
    /// </summary>
    static void Reel<T>(Osnova osnova, int n) where T : MonoBehaviour, new()
    {
        float x = (n - 3) * 2f;
        Wire(osnova, "Point_" + n, Enter("Point_" + n, x, 2.3f));
        Wire(osnova, "Point_" + n + "_Top", Enter("Point_" + n + "_Top", x, 1.7f));
        Wire(osnova, "Point_" + n + "_Mid", Enter("Point_" + n + "_Mid", x, 0));
        Wire(osnova, "Point_" + n + "_Bot", Enter("Point_" + n + "_Bot", x, -1.7f));
        for (int m = 1; m <= 8; m++)
        {
            Wire(osnova, "Kartinka_" + n + m, Prefab<T>(n, m, false));
            Wire(osnova, "Kartinka_" + n + m + "No", Prefab<T>(n, m, true));
        }
    }

    static GameObject Prefab<T>(int n, int m, bool standing) where T : MonoBehaviour, new()
    {
        GameObject prefab = new GameObject(Symbols[m - 1]);
        prefab.tag = "Kartinka" + n;
        T tile = prefab.AddComponent<T>();
        Wire(tile, "Nomer_Kartinki", m);
        Wire(tile, "move", standing);
        return prefab;
    }

    static GameObject Enter(string name, float x, float y)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, 0);
        Scene.Add(gameObject);
        return gameObject;
    }

    static TValue Wire<TValue>(object target, string field, TValue value)
    {
        target.GetType().GetField(field).SetValue(target, value);
        return value;
    }

    /// <summary>
    /// Lets seconds of game time pass in frames of 1/60 s.
    /// </summary>
    public static void Run(float seconds)
    {
        for (int frame = 0; frame < Math.Round(seconds / Frame); frame++)
        {
            Scene.RunFrame(Frame);
        }
    }
}
