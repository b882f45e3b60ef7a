// The game's jobs and the rules they rest on, through the example's scene, as the program joins
// the scripts. The stand-in's state is static, so the tests run one at a time.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SlotTests
{
    /// <summary>
    /// Stores bablo as 1, unlike the first-run test's 0, and the given balance under AllMoney. It
    /// then builds the scene and runs one frame for Start.
    /// </summary>
    static SlotScene StartWith(int balance)
    {
        PlayerPrefs.SetInt("bablo", 1);
        PlayerPrefs.SetInt("AllMoney", balance);
        SlotScene scene = SlotScene.Build();
        Scene.RunFrame(SlotScene.Frame);
        return scene;
    }

    /// <summary>
    /// Only tiles in the scene are found, not the reel's prefabs.
    /// </summary>
    static GameObject[] Tiles(int reel)
    {
        return GameObject.FindGameObjectsWithTag("Kartinka" + reel);
    }

    [Fact]
    public void FirstRunGrantsCoinsOnceAndALaterRunShowsTheBalanceLeft()
    {
        PlayerPrefs.SetInt("bablo", 0);
        SlotScene scene = SlotScene.Build();
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("10000", scene.Balance.text);
        Assert.Equal("100", scene.Bet.text);

        // PlayerPrefs is static, so the stored balance outlives the rebuild. A 15000 balance after
        // rebuilding means the 10000 first-run grant was not given a second time.
        scene.Osnova.Bonus();
        Scene.RunFrame(SlotScene.Frame);
        scene = SlotScene.Build();
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("15000", scene.Balance.text);
    }

    [Fact]
    public void BetMovesInStepsOfHundredBetweenHundredAndThousand()
    {
        SlotScene scene = StartWith(10000);
        scene.Osnova.Pluss();
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("200", scene.Bet.text);
        // From 200, ten more presses would pass 1000, yet the bet must stay at 1000. Ten minus
        // presses must bring it back to 100 and no lower.
        for (int press = 0; press < 10; press++)
        {
            scene.Osnova.Pluss();
        }
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("1000", scene.Bet.text);
        for (int press = 0; press < 10; press++)
        {
            scene.Osnova.Minuss();
        }
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("100", scene.Bet.text);
    }

    [Fact]
    public void SpinTakesTheBetLeavesThreeTilesAReelAndPaysTheMiddleRow()
    {
        SlotScene scene = StartWith(10000);
        // One press makes the bet 200. The 4.5 s that follow are 270 frames.
        scene.Osnova.Pluss();
        scene.Osnova.timmer1();
        SlotScene.Run(4.5f);

        int win = int.Parse(scene.Win.text);
        // For example, with a win of 400 the balance must read 10000 - 200 + 400 = 10200.
        Assert.Equal((10000 - 200 + win).ToString(), scene.Balance.text);
        Assert.Equal(win > 0, scene.WinLine.activeSelf);
        for (int reel = 1; reel <= 5; reel++)
        {
            GameObject[] tiles = Tiles(reel).OrderByDescending(tile => tile.transform.position.y).ToArray();
            // Each reel must end with exactly three tiles, at the top, middle and bottom heights
            // that SlotScene.Reel sets.
            Assert.Equal(new[] { 1.7f, 0f, -1.7f }, tiles.Select(tile => tile.transform.position.y));
            // End_n_mid holds a symbol number from 1 to 8. Prefab names each tile Symbols[m - 1],
            // so the middle tile's name must match that symbol.
            int middle = (int)typeof(Osnova).GetField("End_" + reel + "_mid").GetValue(scene.Osnova);
            Assert.Equal(SlotScene.Symbols[middle - 1], tiles[1].name);
        }
        scene.Osnova.MaybeWin();
        Assert.Equal(win, scene.Osnova.winCoins);
    }

    [Fact]
    public void BrakeStopsTheFallingTilesOfItsReel()
    {
        SlotScene scene = StartWith(10000);
        scene.Osnova.timmer1();
        SlotScene.Run(0.5f);
        System.Action[] brakes = { scene.Osnova.Tormoza2, scene.Osnova.Tormoza3, scene.Osnova.Tormoza4, scene.Osnova.Tormoza5 };
        for (int reel = 2; reel <= 5; reel++)
        {
            // A tile spawned in the last frame has not fallen yet, nor was it there to be braked.
            GameObject[] fallen = Tiles(reel).Where(tile => tile.transform.position.y < 3.7f).ToArray();
            float[] heights = fallen.Select(tile => tile.transform.position.y).ToArray();
            // Reel 1 is left unbraked. The 0.05 s that follow are 3 frames, in which the braked
            // tiles must not move.
            brakes[reel - 2]();
            SlotScene.Run(0.05f);
            // A reel with no fallen tiles would make the height comparison pass trivially, so at
            // least one is required.
            Assert.NotEmpty(fallen);
            Assert.Equal(heights, fallen.Select(tile => tile.transform.position.y));
        }
    }

    [Fact]
    public void BonusAddsFiveThousandOnceAndHidesItsButton()
    {
        SlotScene scene = StartWith(10000);
        scene.Osnova.Bonus();
        Scene.RunFrame(SlotScene.Frame);
        scene.Osnova.Bonus();
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("15000", scene.Balance.text);
        Assert.False(scene.BonusButton.activeSelf);
    }

    [Fact]
    public void InfoPanelOpensAndCloses()
    {
        SlotScene scene = StartWith(10000);
        scene.Info.Onn();
        Assert.True(scene.InfoPanel.activeSelf);
        scene.Info.Offf();
        Assert.False(scene.InfoPanel.activeSelf);
    }

    /// <summary>
    /// The data gives the five middle symbols, the bet and the expected win. For example, 2,2,2,3,2
    /// pays 1800 at bet 100 and 5400 at bet 300, since Mnogitel is 300 / 100 = 3. The row 3,4,4,4,4
    /// pays 0 because the first reel starts no run.
    /// </summary>
    [Theory]
    [InlineData(8, 8, 8, 8, 8, 100, 4200)]
    [InlineData(1, 1, 1, 1, 2, 100, 3600)]
    [InlineData(2, 2, 2, 3, 2, 100, 1800)]
    [InlineData(2, 2, 2, 3, 2, 300, 5400)]
    [InlineData(3, 4, 4, 4, 4, 100, 0)]
    public void MaybeWinPaysRunsFromTheFirstReelByTheBet(int mid1, int mid2, int mid3, int mid4, int mid5, int bet, int win)
    {
        // No frame runs here, so Start does not run, and the fields are set directly.
        SlotScene scene = SlotScene.Build();
        Osnova osnova = scene.Osnova;
        osnova.End_1_mid = mid1;
        osnova.End_2_mid = mid2;
        osnova.End_3_mid = mid3;
        osnova.End_4_mid = mid4;
        osnova.End_5_mid = mid5;
        osnova.allCoins = 10000;
        osnova.Mnogitel = bet / 100;
        PlayerPrefs.SetInt("AllMoney", 10000);

        osnova.MaybeWin();
        Assert.Equal(win.ToString(), scene.Win.text);
        Assert.Equal(10000 + win, PlayerPrefs.GetInt("AllMoney"));
        Assert.Equal(win > 0, scene.WinLine.activeSelf);
    }

    [Fact]
    public void SpinIsRefusedDuringTheLockoutAndWhenTheBalanceIsBelowTheBet()
    {
        SlotScene scene = StartWith(10000);
        scene.Osnova.timmer1();
        // The second press comes 1 s after the first. A balance of 9900 shows that only the first
        // 100 bet was taken.
        SlotScene.Run(1f);
        scene.Osnova.timmer1();
        Scene.RunFrame(SlotScene.Frame);
        Assert.Equal("9900", scene.Balance.text);

        // A balance of 50 is below the 100 bet, so nothing is taken and reel 1 gets no tiles.
        scene = StartWith(50);
        scene.Osnova.timmer1();
        SlotScene.Run(1f);
        Assert.Equal("50", scene.Balance.text);
        Assert.Empty(Tiles(1));
    }
}
