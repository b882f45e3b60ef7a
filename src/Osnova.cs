/*
 * Runs a five-reel slot machine inside one Unity component. timmer1 charges the stake and arms a
 * countdown for each reel. While a reel's countdown runs, Update spawns a random symbol prefab on
 * that reel every 0.17 s; when it runs out, Update destroys the reel's tagged symbols and places
 * three final prefabs chosen by that reel's End_N_top, End_N_mid and End_N_bot values. The reels
 * stop left to right, 0.6 s apart, and on the frame the fifth reel stops, Update calls MaybeWin
 * once, which pays for runs of equal middle-row values starting at reel 1. The balance lives in
 * PlayerPrefs under AllMoney: Minusa, MaybeWin and Bonus write it, and Update reads it back into
 * allCoins every frame, so each write shows in allCoins one frame later.
 */
using Facebook.Unity;

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Update reads the transform of every Point_* GameObject each frame and writes to the three Text
/// fields, so all of these references must be assigned before the first Update runs.
/// </summary>
public class Osnova : MonoBehaviour
{
    public float scevebe = 54.26f;

    /// <summary>
    /// Per-reel arrays that Update refills every frame with all objects tagged Kartinka1 to
    /// Kartinka5. Ydalenie and Tormoza work on whatever the most recent refresh found, so objects
    /// spawned after that refresh are not included.
    /// </summary>
    GameObject[] Massiv1;
    GameObject[] Massiv2;
    GameObject[] Massiv3;
    GameObject[] Massiv4;
    GameObject[] Massiv5;

    /// <summary>
    /// Per-reel spawn cooldown in seconds. While the reel spins, Update counts it down; once it
    /// drops below zero, Update spawns one symbol and resets it to 0.17. At 60 fps that is one new
    /// symbol about every 11 frames.
    /// </summary>
    public float Resp1;
    /// <summary>
    /// Reel anchor. Update copies its position into PointForKartinka_1 each frame, and that copy is
    /// the base point for the symbols spawned while the reel spins.
    /// </summary>
    public GameObject Point_1;
    public float Resp2;
    public GameObject Point_2;
    public float Resp3;
    public GameObject Point_3;
    public float Resp4;
    public GameObject Point_4;
    public float Resp5;
    public GameObject Point_5;

    /// <summary>
    /// ostanivka1 turns true once reel 1's countdown is used up, and spawning stops. zasnyl1 is a
    /// one-shot latch, so the stop work (clearing symbols and placing the final ones) runs once per
    /// spin. timmer1 clears both for the next spin. Each pair repeats this for reels 2 to 5.
    /// </summary>
    public bool ostanivka1;
    public bool zasnyl1;
    public bool ostanivka2;
    public bool zasnyl2;
    public bool ostanivka3;
    public bool zasnyl3;
    public bool ostanivka4;
    public bool zasnyl4;
    public bool ostanivka5;
    public bool zasnyl5;

    /// <summary>
    /// Markers for the three rows of each reel. Update copies their positions into the *_dop
    /// vectors every frame, and the Instantiate_In_End methods place the final symbols at those
    /// copies.
    /// </summary>
    public GameObject Point_1_Top;
    public GameObject Point_1_Mid;
    public GameObject Point_1_Bot;
    public GameObject Point_2_Top;
    public GameObject Point_2_Mid;
    public GameObject Point_2_Bot;
    public GameObject Point_3_Top;
    public GameObject Point_3_Mid;
    public GameObject Point_3_Bot;
    public GameObject Point_4_Top;
    public GameObject Point_4_Mid;
    public GameObject Point_4_Bot;
    public GameObject Point_5_Top;
    public GameObject Point_5_Mid;
    public GameObject Point_5_Bot;

    /// <summary>
    /// Cached marker positions, refreshed at the start of every Update before any reel logic reads
    /// them.
    /// </summary>
    Vector3 Point_1_top_dop;
    Vector3 Point_1_mid_dop;
    Vector3 Point_1_bot_dop;
    Vector3 Point_2_top_dop;
    Vector3 Point_2_mid_dop;
    Vector3 Point_2_bot_dop;
    Vector3 Point_3_top_dop;
    Vector3 Point_3_mid_dop;
    Vector3 Point_3_bot_dop;
    Vector3 Point_4_top_dop;
    Vector3 Point_4_mid_dop;
    Vector3 Point_4_bot_dop;
    Vector3 Point_5_top_dop;
    Vector3 Point_5_mid_dop;
    Vector3 Point_5_bot_dop;

    /// <summary>
    /// Final symbol index for each reel and row. A value from 1 to 8 selects the prefab
    /// Kartinka_NkNo with k equal to the value; any other value, including the default 0, places
    /// nothing in that cell. Only the mid values are scored by MaybeWin. This class only reads
    /// these fields and never assigns them.
    /// </summary>
    public int End_1_top;
    public int End_1_mid;
    public int End_1_bot;
    public int End_2_top;
    public int End_2_mid;
    public int End_2_bot;
    public int End_3_top;
    public int End_3_mid;
    public int End_3_bot;
    public int End_4_top;
    public int End_4_mid;
    public int End_4_bot;
    public int End_5_top;
    public int End_5_mid;
    public int End_5_bot;

    /// <summary>
    /// Prefabs spawned while reel 1 spins. The suffix k in Kartinka_1k matches the value 1 to 8
    /// drawn in Instantiate_Kartinka1. The same layout repeats for reels 2 to 5 below.
    /// </summary>
    public GameObject Kartinka_11; //7
    public GameObject Kartinka_12; //J
    public GameObject Kartinka_13; //Q
    public GameObject Kartinka_14; //K
    public GameObject Kartinka_15; //10
    public GameObject Kartinka_16; //A
    public GameObject Kartinka_17; //9
    public GameObject Kartinka_18; //8

    public GameObject Kartinka_21; //7
    public GameObject Kartinka_22; //J
    public GameObject Kartinka_23; //Q
    public GameObject Kartinka_24; //K
    public GameObject Kartinka_25; //10
    public GameObject Kartinka_26; //A
    public GameObject Kartinka_27; //9
    public GameObject Kartinka_28; //8

    public GameObject Kartinka_31; //7
    public GameObject Kartinka_32; //J
    public GameObject Kartinka_33; //Q
    public GameObject Kartinka_34; //K
    public GameObject Kartinka_35; //10
    public GameObject Kartinka_36; //A
    public GameObject Kartinka_37; //9
    public GameObject Kartinka_38; //8

    public GameObject Kartinka_41; //7
    public GameObject Kartinka_42; //J
    public GameObject Kartinka_43; //Q
    public GameObject Kartinka_44; //K
    public GameObject Kartinka_45; //10
    public GameObject Kartinka_46; //A
    public GameObject Kartinka_47; //9
    public GameObject Kartinka_48; //8

    public GameObject Kartinka_51; //7
    public GameObject Kartinka_52; //J
    public GameObject Kartinka_53; //Q
    public GameObject Kartinka_54; //K
    public GameObject Kartinka_55; //10
    public GameObject Kartinka_56; //A
    public GameObject Kartinka_57; //9
    public GameObject Kartinka_58; //8


    //71
    public GameObject Kartinka_11No; //7
    /// <summary>
    /// Together with Kartinka_11No above, these are reel 1's final-position prefabs.
    /// Instantiate_In_End_1Top, Mid and Bot pick one by the End_1_* value equal to its suffix
    /// digit. Reels 2 to 5 follow the same pattern.
    /// </summary>
    public GameObject Kartinka_12No; //J
    public GameObject Kartinka_13No; //Q
    public GameObject Kartinka_14No; //K
    public GameObject Kartinka_15No; //10
    public GameObject Kartinka_16No; //A
    public GameObject Kartinka_17No; //9
    public GameObject Kartinka_18No; //8
                                     //72
    public GameObject Kartinka_21No; //7
    public GameObject Kartinka_22No; //J
    public GameObject Kartinka_23No; //Q
    public GameObject Kartinka_24No; //K
    public GameObject Kartinka_25No; //10
    public GameObject Kartinka_26No; //A
    public GameObject Kartinka_27No; //9
    public GameObject Kartinka_28No; //8
                                     //73
    public GameObject Kartinka_31No; //7
    public GameObject Kartinka_32No; //J
    public GameObject Kartinka_33No; //Q
    public GameObject Kartinka_34No; //K
    public GameObject Kartinka_35No; //10
    public GameObject Kartinka_36No; //A
    public GameObject Kartinka_37No; //9
    public GameObject Kartinka_38No; //8
                                     //74
    public GameObject Kartinka_41No; //7
    public GameObject Kartinka_42No; //J
    public GameObject Kartinka_43No; //Q
    public GameObject Kartinka_44No; //K
    public GameObject Kartinka_45No; //10
    public GameObject Kartinka_46No; //A
    public GameObject Kartinka_47No; //9
    public GameObject Kartinka_48No; //8
                                     //75
    public GameObject Kartinka_51No; //7
    public GameObject Kartinka_52No; //J
    public GameObject Kartinka_53No; //Q
    public GameObject Kartinka_54No; //K
    public GameObject Kartinka_55No; //10
    public GameObject Kartinka_56No; //A
    public GameObject Kartinka_57No; //9
    public GameObject Kartinka_58No; //8



    //----------------------------------------------
    //У первой
    public Vector3 PointForKartinka_1;
    /// <summary>
    /// Holds the prefab picked by the latest Instantiate_Kartinka1 call, and KogoSpawnit1 keeps the
    /// value drawn for it. Both are overwritten on every spawn.
    /// </summary>
    GameObject Kartinka1;
    public int KogoSpawnit1;
    public Vector3 PointForKartinka_2;
    GameObject Kartinka2;
    public int KogoSpawnit2;
    public Vector3 PointForKartinka_3;
    GameObject Kartinka3;
    public int KogoSpawnit3;
    public Vector3 PointForKartinka_4;
    GameObject Kartinka4;
    public int KogoSpawnit4;
    public Vector3 PointForKartinka_5;
    GameObject Kartinka5;
    public int KogoSpawnit5;

    /// <summary>
    /// izmertim1 to izmertim5 are per-reel countdowns: timmer1 sets them from 1.25 s to 3.65 s and
    /// Update decrements them, and a reel stops once its countdown is below zero. izmertim6 is the
    /// lock between spins: timmer1 sets it to 4 and will not start a spin while it is above zero.
    /// </summary>
    public float izmertim1; //Время до остановки
    public float izmertim2; //Время до остановки
    public float izmertim3; //Время до остановки
    public float izmertim4; //Время до остановки
    public float izmertim5; //Время до остановки
    public float izmertim6; //Время до остановки

    /// <summary>
    /// Update rewrites VseMonetki with the balance and DlyaIgriCoin with the stake every frame, and
    /// MaybeWin sets PobedaMoney after each spin.
    /// </summary>
    public Text VseMonetki; //Здесь все монетки
    public Text PobedaMoney; //Здесь текст выигрыша всего 
    public Text DlyaIgriCoin;

    /// <summary>
    /// allCoins mirrors AllMoney as read at the last Update. stawkaCoins is the stake, kept between
    /// 100 and 1000 in steps of 100. winCoins is the amount added by the last spin, or 0.
    /// </summary>
    public int allCoins, winCoins, stawkaCoins;
    /// <summary>
    /// Intermediate balances computed by Minusa and MaybeWin before they are written to AllMoney.
    /// </summary>
    public int CoinsAfterMinus, CoinsAfterWin;
    /// <summary>
    /// Mnogitel is stawkaCoins / 100 (1 to 10), fixed when a spin starts. Pribil is Mnogitel * 300
    /// and is the base unit that MaybeWin multiplies; for example, a stake of 300 gives 3 and 900.
    /// </summary>
    public int Mnogitel, Pribil;

    /// <summary>
    /// Once-per-spin latch for MaybeWin. Update sets it after the call, and timmer1 clears it.
    /// </summary>
    public bool maybeewin;

    /// <summary>
    /// MaybeWin activates this on any paying result, and timmer1 hides it when the next spin
    /// starts.
    /// </summary>
    public GameObject Line_Win;

    /// <summary>
    /// BonusMoney is the balance Bonus writes.
    /// </summary>
    public int BonusMoney;
    /// <summary>
    /// Records whether Bonus has already paid during this component's life. It is never stored in
    /// PlayerPrefs, so it starts false again whenever the scene loads. Once true, Update hides
    /// Bonuss every frame.
    /// </summary>
    public bool bonuss;
    public GameObject Bonuss;

    void Start()
    {
        // The starting stake is also the lowest value Minuss allows. Because Pluss and Minuss only
        // step by 100, the stake stays a multiple of 100 and Mnogitel divides it exactly.
        stawkaCoins = 100;
    }

    /// <summary>
    /// Copy of the PlayerPrefs flag bablo, reread every frame. Zero means the first-run balance has
    /// not been written yet.
    /// </summary>
    public int bablo;

    // Update is called once per frame
    void Update()
    {
        // Keeps the bonus object hidden once the grant is used; after that, this runs on every
        // frame.
        if (bonuss)
        {
            Bonuss.SetActive(false);
        }

        // Spin lock counts down while positive. It can end a fraction of a frame below zero, which
        // timmer1's <= 0 test accepts.
        if (izmertim6 > 0)
        {
            izmertim6 -= Time.deltaTime;
        }



        // Triggers the payout check once per spin. It sits before reel 5's block, so it fires on
        // the frame that finds izmertim5 already negative, the same frame reel 5 is stopped below.
        // It scores the End values, not the placed objects. If izmertim5 starts at 0, the first
        // frames push it below zero and this runs once with Mnogitel 0, so any match then adds 0.
        if ((izmertim5 < 0) && maybeewin == false)
        {
            MaybeWin();
            maybeewin = true;
        }

        // PlayerPrefs.GetInt returns 0 for a missing key, so on first launch the balance is seeded
        // with 10000 and bablo is set to 1, and later frames skip the block. Deleting both keys
        // seeds the balance again.
        bablo = PlayerPrefs.GetInt("bablo");

        if (bablo == 0)
        {
            PlayerPrefs.SetInt("AllMoney", 10000);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("bablo", 1);
            PlayerPrefs.Save();
        }

        // Rereading the balance every frame is what makes writes by Minusa, MaybeWin and Bonus
        // visible in allCoins and in the text, one frame after the write.
        allCoins = PlayerPrefs.GetInt("AllMoney");
        VseMonetki.text = allCoins.ToString();
        DlyaIgriCoin.text = stawkaCoins.ToString();




        //Сокращения точки
        Point_1_top_dop = Point_1_Top.transform.position;
        // These copies, with Point_1_top_dop just above, are refreshed before the reel blocks
        // below, so moved markers are followed. Symbols already placed do not move with them.
        Point_1_mid_dop = Point_1_Mid.transform.position;
        Point_1_bot_dop = Point_1_Bot.transform.position;
        PointForKartinka_1 = Point_1.transform.position;

        Point_2_top_dop = Point_2_Top.transform.position;
        Point_2_mid_dop = Point_2_Mid.transform.position;
        Point_2_bot_dop = Point_2_Bot.transform.position;
        PointForKartinka_2 = Point_2.transform.position;

        Point_3_top_dop = Point_3_Top.transform.position;
        Point_3_mid_dop = Point_3_Mid.transform.position;
        Point_3_bot_dop = Point_3_Bot.transform.position;
        PointForKartinka_3 = Point_3.transform.position;

        Point_4_top_dop = Point_4_Top.transform.position;
        Point_4_mid_dop = Point_4_Mid.transform.position;
        Point_4_bot_dop = Point_4_Bot.transform.position;
        PointForKartinka_4 = Point_4.transform.position;

        Point_5_top_dop = Point_5_Top.transform.position;
        Point_5_mid_dop = Point_5_Mid.transform.position;
        Point_5_bot_dop = Point_5_Bot.transform.position;
        PointForKartinka_5 = Point_5.transform.position;



        // Reel 1 cycle, repeated with its own fields for reels 2 to 5. It runs four steps: find
        // the tagged symbols, count down the stop timer, spawn while spinning, and do the stop
        // work once.
        Massiv1 = GameObject.FindGameObjectsWithTag("Kartinka1");
        // The timer keeps counting while it is >= 0, so it always ends slightly negative. The stop
        // flag is set by the else branch on the next frame that sees it negative, not on the frame
        // it crossed zero.
        if ((izmertim1 >= 0) && ostanivka1 == false)
        {
            izmertim1 -= Time.deltaTime;
        }
        else
        {
            ostanivka1 = true;
        }


        if (ostanivka1 == false)
        {
            // Decrement, then test in the same frame. Once the cooldown goes negative, a symbol
            // spawns immediately and the 0.17 s wait restarts.
            if (Resp1 >= 0) { Resp1 -= Time.deltaTime; }
            if (Resp1 < 0)
            {
                Instantiate_Kartinka1();
                Resp1 = 0.17f;
            }


        }

        // Runs only on the first frame after the stop, and zasnyl1 keeps it from repeating until
        // timmer1 re-arms the reel.
        if (ostanivka1 == true && zasnyl1 == false)
        {
            // Removal comes first. Massiv1 was filled at the top of this frame, so the three final
            // prefabs placed next are not in it and survive. If the order were swapped, the final
            // prefabs would still survive this frame, because Destroy only acts on the captured
            // array.
            Ydalenie1();

            Instantiate_In_End_1Top();
            Instantiate_In_End_1Mid();
            Instantiate_In_End_1Bot();

            zasnyl1 = true;
        }



        // Same cycle for reel 2, using the Kartinka2 tag, Resp2 and izmertim2; it shares no state
        // with reel 1.
        Massiv2 = GameObject.FindGameObjectsWithTag("Kartinka2");
        if ((izmertim2 >= 0) && ostanivka2 == false)
        {
            izmertim2 -= Time.deltaTime;
        }
        else
        {
            ostanivka2 = true;
        }


        if (ostanivka2 == false)
        {
            if (Resp2 >= 0) { Resp2 -= Time.deltaTime; }
            if (Resp2 < 0)
            {
                Instantiate_Kartinka2();
                Resp2 = 0.17f;
            }


        }

        // Reel 2's one-time stop work: clear its symbols, then place the three cells from
        // End_2_top, End_2_mid and End_2_bot.
        if (ostanivka2 == true && zasnyl2 == false)
        {
            Ydalenie2();

            Instantiate_In_End_2Top();
            Instantiate_In_End_2Mid();
            Instantiate_In_End_2Bot();

            zasnyl2 = true;
        }



        // Same cycle for reel 3. Its countdown is 0.6 s longer than reel 2's, so it stops later.
        Massiv3 = GameObject.FindGameObjectsWithTag("Kartinka3");
        if ((izmertim3 >= 0) && ostanivka3 == false)
        {
            izmertim3 -= Time.deltaTime;
        }
        else
        {
            ostanivka3 = true;
        }


        if (ostanivka3 == false)
        {
            if (Resp3 >= 0) { Resp3 -= Time.deltaTime; }
            if (Resp3 < 0)
            {
                Instantiate_Kartinka3();
                Resp3 = 0.17f;
            }


        }

        if (ostanivka3 == true && zasnyl3 == false)
        {
            Ydalenie3();

            Instantiate_In_End_3Top();
            Instantiate_In_End_3Mid();
            Instantiate_In_End_3Bot();

            zasnyl3 = true;
        }



        // Same cycle for reel 4, using the Kartinka4 tag and izmertim4.
        Massiv4 = GameObject.FindGameObjectsWithTag("Kartinka4");
        if ((izmertim4 >= 0) && ostanivka4 == false)
        {
            izmertim4 -= Time.deltaTime;
        }
        else
        {
            ostanivka4 = true;
        }


        if (ostanivka4 == false)
        {
            if (Resp4 >= 0) { Resp4 -= Time.deltaTime; }
            if (Resp4 < 0)
            {
                Instantiate_Kartinka4();
                Resp4 = 0.17f;
            }


        }

        if (ostanivka4 == true && zasnyl4 == false)
        {
            Ydalenie4();

            Instantiate_In_End_4Top();
            Instantiate_In_End_4Mid();
            Instantiate_In_End_4Bot();

            zasnyl4 = true;
        }



        // Same cycle for reel 5, the last to stop. Its countdown also drives the MaybeWin trigger
        // at the top of Update.
        Massiv5 = GameObject.FindGameObjectsWithTag("Kartinka5");
        if ((izmertim5 >= 0) && ostanivka5 == false)
        {
            izmertim5 -= Time.deltaTime;
        }
        else
        {
            ostanivka5 = true;
        }


        if (ostanivka5 == false)
        {
            if (Resp5 >= 0) { Resp5 -= Time.deltaTime; }
            if (Resp5 < 0)
            {
                Instantiate_Kartinka5();
                Resp5 = 0.17f;
            }


        }

        // On this same frame MaybeWin has already run, above, so the win line and text update as
        // reel 5's final symbols appear.
        if (ostanivka5 == true && zasnyl5 == false)
        {
            Ydalenie5();

            Instantiate_In_End_5Top();
            Instantiate_In_End_5Mid();
            Instantiate_In_End_5Bot();

            zasnyl5 = true;
        }

    }

    //Удаление картинок

    public void Ydalenie1()
    {
        // Destroys each object found with the Kartinka1 tag at the last Update. An empty array
        // does nothing. Massiv1 is only assigned in Update, so at least one Update must run before
        // this is called.
        for (int p = 0; p < Massiv1.Length; p++)
        {
            Destroy(Massiv1[p]);
        }
    }

    public void Tormoza1()
    {

        // Sets move to true on the dvig1 component of each object in the last tag search, so every
        // such object is expected to carry dvig1.
        for (int p = 0; p < Massiv1.Length; p++)
        {
            Massiv1[p].GetComponent<dvig1>().move = true;
        }

    }

    public void Ydalenie2()
    {
        // Clears reel 2's symbols from the last tag search. timmer1 calls it to empty the reel,
        // and Update calls it to clear before the final symbols are placed.
        for (int p = 0; p < Massiv2.Length; p++)
        {
            Destroy(Massiv2[p]);
        }
    }

    public void Tormoza2()
    {

        // Sets move on each dvig2 component found on reel 2's tagged objects.
        for (int p = 0; p < Massiv2.Length; p++)
        {
            Massiv2[p].GetComponent<dvig2>().move = true;
        }

    }


    public void Ydalenie3()
    {
        // Same clearing for reel 3, using the array Update refreshes each frame.
        for (int p = 0; p < Massiv3.Length; p++)
        {
            Destroy(Massiv3[p]);
        }
    }

    public void Tormoza3()
    {

        // Sets move on each dvig3 component found on reel 3's tagged objects.
        for (int p = 0; p < Massiv3.Length; p++)
        {
            Massiv3[p].GetComponent<dvig3>().move = true;
        }

    }

    public void Ydalenie4()
    {
        // Same clearing for reel 4.
        for (int p = 0; p < Massiv4.Length; p++)
        {
            Destroy(Massiv4[p]);
        }
    }

    public void Tormoza4()
    {

        // Sets move on each dvig4 component found on reel 4's tagged objects.
        for (int p = 0; p < Massiv4.Length; p++)
        {
            Massiv4[p].GetComponent<dvig4>().move = true;
        }

    }

    public void Ydalenie5()
    {
        // Same clearing for reel 5.
        for (int p = 0; p < Massiv5.Length; p++)
        {
            Destroy(Massiv5[p]);
        }
    }

    public void Tormoza5()
    {

        // Sets move on each dvig5 component found on reel 5's tagged objects.
        for (int p = 0; p < Massiv5.Length; p++)
        {
            Massiv5[p].GetComponent<dvig5>().move = true;
        }

    }




    //----------------------------------

    public void Instantiate_Kartinka1()
    {
        // Random.Range with int arguments excludes the upper bound, so this draws 1 to 8 with
        // equal chance. Every value matches exactly one branch below, so Kartinka1 always holds a
        // prefab when Instantiate runs.
        KogoSpawnit1 = Random.Range(1, 9);
        if (KogoSpawnit1 == 1)
        {
            Kartinka1 = Kartinka_11;
        }
        if (KogoSpawnit1 == 2)
        {
            Kartinka1 = Kartinka_12;
        }
        if (KogoSpawnit1 == 3)
        {
            Kartinka1 = Kartinka_13;
        }
        if (KogoSpawnit1 == 4)
        {
            Kartinka1 = Kartinka_14;
        }
        if (KogoSpawnit1 == 5)
        {
            Kartinka1 = Kartinka_15;
        }
        if (KogoSpawnit1 == 6)
        {
            Kartinka1 = Kartinka_16;
        }
        if (KogoSpawnit1 == 7)
        {
            Kartinka1 = Kartinka_17;
        }
        if (KogoSpawnit1 == 8)
        {
            Kartinka1 = Kartinka_18;
        }



        // New symbols appear 1.45 units above the reel point.
        Instantiate(Kartinka1, new Vector3(PointForKartinka_1.x, PointForKartinka_1.y + 1.45f, 0), Quaternion.identity);

    }



    public void Instantiate_Kartinka2()
    {
        // Same draw for reel 2: values 1 to 8 map to Kartinka_21 to Kartinka_28.
        KogoSpawnit2 = Random.Range(1, 9);
        if (KogoSpawnit2 == 1)
        {
            Kartinka2 = Kartinka_21;
        }
        if (KogoSpawnit2 == 2)
        {
            Kartinka2 = Kartinka_22;
        }
        if (KogoSpawnit2 == 3)
        {
            Kartinka2 = Kartinka_23;
        }
        if (KogoSpawnit2 == 4)
        {
            Kartinka2 = Kartinka_24;
        }
        if (KogoSpawnit2 == 5)
        {
            Kartinka2 = Kartinka_25;
        }
        if (KogoSpawnit2 == 6)
        {
            Kartinka2 = Kartinka_26;
        }
        if (KogoSpawnit2 == 7)
        {
            Kartinka2 = Kartinka_27;
        }
        if (KogoSpawnit2 == 8)
        {
            Kartinka2 = Kartinka_28;
        }



        // Placed like reel 1's symbols: 1.45 above the anchor, at z 0, with identity rotation.
        Instantiate(Kartinka2, new Vector3(PointForKartinka_2.x, PointForKartinka_2.y + 1.45f, 0), Quaternion.identity);

    }


    public void Instantiate_Kartinka3()
    {
        // Draw for reel 3. Each reel draws independently, so neighbouring reels can show different
        // symbols in the same frame.
        KogoSpawnit3 = Random.Range(1, 9);
        if (KogoSpawnit3 == 1)
        {
            Kartinka3 = Kartinka_31;
        }
        if (KogoSpawnit3 == 2)
        {
            Kartinka3 = Kartinka_32;
        }
        if (KogoSpawnit3 == 3)
        {
            Kartinka3 = Kartinka_33;
        }
        if (KogoSpawnit3 == 4)
        {
            Kartinka3 = Kartinka_34;
        }
        if (KogoSpawnit3 == 5)
        {
            Kartinka3 = Kartinka_35;
        }
        if (KogoSpawnit3 == 6)
        {
            Kartinka3 = Kartinka_36;
        }
        if (KogoSpawnit3 == 7)
        {
            Kartinka3 = Kartinka_37;
        }
        if (KogoSpawnit3 == 8)
        {
            Kartinka3 = Kartinka_38;
        }



        // Spawns above reel 3's anchor at z 0.
        Instantiate(Kartinka3, new Vector3(PointForKartinka_3.x, PointForKartinka_3.y + 1.45f, 0), Quaternion.identity);

    }

    public void Instantiate_Kartinka4()
    {
        // Draw for reel 4: values 1 to 8 map to Kartinka_41 to Kartinka_48.
        KogoSpawnit4 = Random.Range(1, 9);
        if (KogoSpawnit4 == 1)
        {
            Kartinka4 = Kartinka_41;
        }
        if (KogoSpawnit4 == 2)
        {
            Kartinka4 = Kartinka_42;
        }
        if (KogoSpawnit4 == 3)
        {
            Kartinka4 = Kartinka_43;
        }
        if (KogoSpawnit4 == 4)
        {
            Kartinka4 = Kartinka_44;
        }
        if (KogoSpawnit4 == 5)
        {
            Kartinka4 = Kartinka_45;
        }
        if (KogoSpawnit4 == 6)
        {
            Kartinka4 = Kartinka_46;
        }
        if (KogoSpawnit4 == 7)
        {
            Kartinka4 = Kartinka_47;
        }
        if (KogoSpawnit4 == 8)
        {
            Kartinka4 = Kartinka_48;
        }



        // Spawns above reel 4's anchor at z 0.
        Instantiate(Kartinka4, new Vector3(PointForKartinka_4.x, PointForKartinka_4.y + 1.45f, 0), Quaternion.identity);

    }


    public void Instantiate_Kartinka5()
    {
        // Draw for reel 5: values 1 to 8 map to Kartinka_51 to Kartinka_58.
        KogoSpawnit5 = Random.Range(1, 9);
        if (KogoSpawnit5 == 1)
        {
            Kartinka5 = Kartinka_51;
        }
        if (KogoSpawnit5 == 2)
        {
            Kartinka5 = Kartinka_52;
        }
        if (KogoSpawnit5 == 3)
        {
            Kartinka5 = Kartinka_53;
        }
        if (KogoSpawnit5 == 4)
        {
            Kartinka5 = Kartinka_54;
        }
        if (KogoSpawnit5 == 5)
        {
            Kartinka5 = Kartinka_55;
        }
        if (KogoSpawnit5 == 6)
        {
            Kartinka5 = Kartinka_56;
        }
        if (KogoSpawnit5 == 7)
        {
            Kartinka5 = Kartinka_57;
        }
        if (KogoSpawnit5 == 8)
        {
            Kartinka5 = Kartinka_58;
        }



        // Spawns above reel 5's anchor at z 0.
        Instantiate(Kartinka5, new Vector3(PointForKartinka_5.x, PointForKartinka_5.y + 1.45f, 0), Quaternion.identity);

    }

    // ________________________________________________________

    public void Instantiate_In_End_1Top()
    {
        // Places reel 1's top cell at the cached top marker, at z 1. The eight tests are
        // exclusive, so values 1 to 8 create exactly one prefab and any other value creates none.
        if (End_1_top == 1)
        {
            Instantiate(Kartinka_11No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 2)
        {
            Instantiate(Kartinka_12No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 3)
        {
            Instantiate(Kartinka_13No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 4)
        {
            Instantiate(Kartinka_14No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 5)
        {
            Instantiate(Kartinka_15No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 6)
        {
            Instantiate(Kartinka_16No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 7)
        {
            Instantiate(Kartinka_17No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }

        if (End_1_top == 8)
        {
            Instantiate(Kartinka_18No, new Vector3(Point_1_top_dop.x, Point_1_top_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_1Mid()
    {
        // Middle cell of reel 1, at z 1. This is the row MaybeWin scores, through End_1_mid.
        if (End_1_mid == 1)
        {
            Instantiate(Kartinka_11No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 2)
        {
            Instantiate(Kartinka_12No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 3)
        {
            Instantiate(Kartinka_13No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 4)
        {
            Instantiate(Kartinka_14No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 5)
        {
            Instantiate(Kartinka_15No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 6)
        {
            Instantiate(Kartinka_16No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 7)
        {
            Instantiate(Kartinka_17No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_1_mid == 8)
        {
            Instantiate(Kartinka_18No, new Vector3(Point_1_mid_dop.x, Point_1_mid_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_1Bot()
    {
        // Bottom cell of reel 1. Unlike the top and middle cells, it is placed at z 0.
        if (End_1_bot == 1)
        {
            Instantiate(Kartinka_11No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 2)
        {
            Instantiate(Kartinka_12No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 3)
        {
            Instantiate(Kartinka_13No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 4)
        {
            Instantiate(Kartinka_14No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 5)
        {
            Instantiate(Kartinka_15No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 6)
        {
            Instantiate(Kartinka_16No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 7)
        {
            Instantiate(Kartinka_17No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_1_bot == 8)
        {
            Instantiate(Kartinka_18No, new Vector3(Point_1_bot_dop.x, Point_1_bot_dop.y, 0), Quaternion.identity);
        }


    }

    //-----------------------------------------

    public void Instantiate_In_End_2Top()
    {
        // Reel 2's top cell, placed at z 1 like reel 1's; values outside 1 to 8 leave it empty.
        if (End_2_top == 1)
        {
            Instantiate(Kartinka_21No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 2)
        {
            Instantiate(Kartinka_22No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 3)
        {
            Instantiate(Kartinka_23No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 4)
        {
            Instantiate(Kartinka_24No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 5)
        {
            Instantiate(Kartinka_25No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 6)
        {
            Instantiate(Kartinka_26No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 7)
        {
            Instantiate(Kartinka_27No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }

        if (End_2_top == 8)
        {
            Instantiate(Kartinka_28No, new Vector3(Point_2_top_dop.x, Point_2_top_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_2Mid()
    {
        // Reel 2's scored middle cell, at z 1.
        if (End_2_mid == 1)
        {
            Instantiate(Kartinka_21No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 2)
        {
            Instantiate(Kartinka_22No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 3)
        {
            Instantiate(Kartinka_23No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 4)
        {
            Instantiate(Kartinka_24No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 5)
        {
            Instantiate(Kartinka_25No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 6)
        {
            Instantiate(Kartinka_26No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 7)
        {
            Instantiate(Kartinka_27No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_2_mid == 8)
        {
            Instantiate(Kartinka_28No, new Vector3(Point_2_mid_dop.x, Point_2_mid_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_2Bot()
    {
        // Reel 2's bottom cell, at z 0.
        if (End_2_bot == 1)
        {
            Instantiate(Kartinka_21No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 2)
        {
            Instantiate(Kartinka_22No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 3)
        {
            Instantiate(Kartinka_23No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 4)
        {
            Instantiate(Kartinka_24No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 5)
        {
            Instantiate(Kartinka_25No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 6)
        {
            Instantiate(Kartinka_26No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 7)
        {
            Instantiate(Kartinka_27No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_2_bot == 8)
        {
            Instantiate(Kartinka_28No, new Vector3(Point_2_bot_dop.x, Point_2_bot_dop.y, 0), Quaternion.identity);
        }


    }

    //-----------------------------------------

    //-------------------------------------------


    public void Instantiate_In_End_3Top()
    {
        // Reel 3's top cell. From reel 3 onward the top cell is placed at z 0, while the middle
        // cells stay at z 1.
        if (End_3_top == 1)
        {
            Instantiate(Kartinka_31No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 2)
        {
            Instantiate(Kartinka_32No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 3)
        {
            Instantiate(Kartinka_33No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 4)
        {
            Instantiate(Kartinka_34No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 5)
        {
            Instantiate(Kartinka_35No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 6)
        {
            Instantiate(Kartinka_36No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 7)
        {
            Instantiate(Kartinka_37No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }

        if (End_3_top == 8)
        {
            Instantiate(Kartinka_38No, new Vector3(Point_3_top_dop.x, Point_3_top_dop.y, 0), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_3Mid()
    {
        // Reel 3's middle cell at z 1. End_3_mid decides whether a three-reel run exists in
        // MaybeWin.
        if (End_3_mid == 1)
        {
            Instantiate(Kartinka_31No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 2)
        {
            Instantiate(Kartinka_32No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 3)
        {
            Instantiate(Kartinka_33No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 4)
        {
            Instantiate(Kartinka_34No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 5)
        {
            Instantiate(Kartinka_35No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 6)
        {
            Instantiate(Kartinka_36No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 7)
        {
            Instantiate(Kartinka_37No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_3_mid == 8)
        {
            Instantiate(Kartinka_38No, new Vector3(Point_3_mid_dop.x, Point_3_mid_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_3Bot()
    {
        // Reel 3's bottom cell, at z 0.
        if (End_3_bot == 1)
        {
            Instantiate(Kartinka_31No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 2)
        {
            Instantiate(Kartinka_32No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 3)
        {
            Instantiate(Kartinka_33No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 4)
        {
            Instantiate(Kartinka_34No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 5)
        {
            Instantiate(Kartinka_35No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 6)
        {
            Instantiate(Kartinka_36No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 7)
        {
            Instantiate(Kartinka_37No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_3_bot == 8)
        {
            Instantiate(Kartinka_38No, new Vector3(Point_3_bot_dop.x, Point_3_bot_dop.y, 0), Quaternion.identity);
        }


    }

    //-------------------------------------------


    public void Instantiate_In_End_4Top()
    {
        // Reel 4's top cell, at z 0.
        if (End_4_top == 1)
        {
            Instantiate(Kartinka_41No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 2)
        {
            Instantiate(Kartinka_42No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 3)
        {
            Instantiate(Kartinka_43No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 4)
        {
            Instantiate(Kartinka_44No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 5)
        {
            Instantiate(Kartinka_45No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 6)
        {
            Instantiate(Kartinka_46No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 7)
        {
            Instantiate(Kartinka_47No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }

        if (End_4_top == 8)
        {
            Instantiate(Kartinka_48No, new Vector3(Point_4_top_dop.x, Point_4_top_dop.y, 0), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_4Mid()
    {
        // Reel 4's middle cell at z 1. End_4_mid turns a three-reel run into a four-reel run.
        if (End_4_mid == 1)
        {
            Instantiate(Kartinka_41No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 2)
        {
            Instantiate(Kartinka_42No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 3)
        {
            Instantiate(Kartinka_43No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 4)
        {
            Instantiate(Kartinka_44No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 5)
        {
            Instantiate(Kartinka_45No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 6)
        {
            Instantiate(Kartinka_46No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 7)
        {
            Instantiate(Kartinka_47No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_4_mid == 8)
        {
            Instantiate(Kartinka_48No, new Vector3(Point_4_mid_dop.x, Point_4_mid_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_4Bot()
    {
        // Reel 4's bottom cell, at z 0.
        if (End_4_bot == 1)
        {
            Instantiate(Kartinka_41No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 2)
        {
            Instantiate(Kartinka_42No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 3)
        {
            Instantiate(Kartinka_43No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 4)
        {
            Instantiate(Kartinka_44No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 5)
        {
            Instantiate(Kartinka_45No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 6)
        {
            Instantiate(Kartinka_46No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 7)
        {
            Instantiate(Kartinka_47No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_4_bot == 8)
        {
            Instantiate(Kartinka_48No, new Vector3(Point_4_bot_dop.x, Point_4_bot_dop.y, 0), Quaternion.identity);
        }


    }

    //-------------------------------------------


    public void Instantiate_In_End_5Top()
    {
        // Reel 5's top cell, at z 0.
        if (End_5_top == 1)
        {
            Instantiate(Kartinka_51No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 2)
        {
            Instantiate(Kartinka_52No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 3)
        {
            Instantiate(Kartinka_53No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 4)
        {
            Instantiate(Kartinka_54No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 5)
        {
            Instantiate(Kartinka_55No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 6)
        {
            Instantiate(Kartinka_56No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 7)
        {
            Instantiate(Kartinka_57No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }

        if (End_5_top == 8)
        {
            Instantiate(Kartinka_58No, new Vector3(Point_5_top_dop.x, Point_5_top_dop.y, 0), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_5Mid()
    {
        // Reel 5's middle cell at z 1. End_5_mid completes a five-reel run.
        if (End_5_mid == 1)
        {
            Instantiate(Kartinka_51No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 2)
        {
            Instantiate(Kartinka_52No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 3)
        {
            Instantiate(Kartinka_53No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 4)
        {
            Instantiate(Kartinka_54No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 5)
        {
            Instantiate(Kartinka_55No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 6)
        {
            Instantiate(Kartinka_56No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 7)
        {
            Instantiate(Kartinka_57No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }

        if (End_5_mid == 8)
        {
            Instantiate(Kartinka_58No, new Vector3(Point_5_mid_dop.x, Point_5_mid_dop.y, 1), Quaternion.identity);
        }



    }

    public void Instantiate_In_End_5Bot()
    {
        // Reel 5's bottom cell, at z 0.
        if (End_5_bot == 1)
        {
            Instantiate(Kartinka_51No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 2)
        {
            Instantiate(Kartinka_52No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 3)
        {
            Instantiate(Kartinka_53No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 4)
        {
            Instantiate(Kartinka_54No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 5)
        {
            Instantiate(Kartinka_55No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 6)
        {
            Instantiate(Kartinka_56No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 7)
        {
            Instantiate(Kartinka_57No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }

        if (End_5_bot == 8)
        {
            Instantiate(Kartinka_58No, new Vector3(Point_5_bot_dop.x, Point_5_bot_dop.y, 0), Quaternion.identity);
        }


    }

    public void MaybeWin()
    {

        // Base win is 300 coins per 100 of stake; for example, stake 500 gives Mnogitel 5 and
        // Pribil 1500. Mnogitel is only set by timmer1, so a stake change during the spin does not
        // alter this spin's payout.
        Pribil = Mnogitel * 300;

        // Only the middle row is scored, and only runs that begin at reel 1. For each index the
        // chain tests five, then four, then three equal values, and the first true branch wins, so
        // a five-reel run is never paid as a three-reel run. Runs shorter than three, or matches
        // that skip reel 1, fall through to the final else.
        if ((End_1_mid == 8) && (End_2_mid == 8) && (End_3_mid == 8) && (End_4_mid == 8) && (End_5_mid == 8))
        {
            // Index 8 uses factor 7, doubled for five reels. With stake 100 that adds 300*7*2 =
            // 4200 to the balance read at the last Update.
            CoinsAfterWin = allCoins + (Pribil * 7 * 2);
            // Writes the new balance immediately; allCoins catches up on the next Update. winCoins
            // below is just the amount added.
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 8) && (End_2_mid == 8) && (End_3_mid == 8) && (End_4_mid == 8))
        {
            // A four-reel run pays 1.5 times the three-reel amount. Pribil is always a multiple of
            // 300, so the integer halving is exact: stake 100 gives 300*7*3/2 = 3150.
            CoinsAfterWin = allCoins + ((Pribil * 7 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 8) && (End_2_mid == 8) && (End_3_mid == 8))
        {
            // Three reels of index 8 pay Pribil*7, for example 2100 at stake 100. Reels 4 and 5 no
            // longer matter once reel 4 differs.
            CoinsAfterWin = allCoins + (Pribil * 7);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 1) && (End_2_mid == 1) && (End_3_mid == 1) && (End_4_mid == 1) && (End_5_mid == 1))
        {
            // Index 1 has the largest factor, 8. At stake 100 a run pays 2400 for three reels,
            // 3600 for four and 4800 for five.
            CoinsAfterWin = allCoins + (Pribil * 8 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 1) && (End_2_mid == 1) && (End_3_mid == 1) && (End_4_mid == 1))
        {
            // Four reels of index 1: 300*8*3/2 = 3600 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 8 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 1) && (End_2_mid == 1) && (End_3_mid == 1))
        {
            // Three reels of index 1: 300*8 = 2400 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 8);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 2) && (End_2_mid == 2) && (End_3_mid == 2) && (End_4_mid == 2) && (End_5_mid == 2))
        {
            // Index 2 uses factor 6: 1800, 2700 and 3600 at stake 100 for three, four and five
            // reels.
            CoinsAfterWin = allCoins + (Pribil * 6 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 2) && (End_2_mid == 2) && (End_3_mid == 2) && (End_4_mid == 2))
        {
            // Four reels of index 2: 300*6*3/2 = 2700 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 6 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 2) && (End_2_mid == 2) && (End_3_mid == 2))
        {
            // Three reels of index 2: 1800 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 6);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 3) && (End_2_mid == 3) && (End_3_mid == 3) && (End_4_mid == 3) && (End_5_mid == 3))
        {
            // Index 3 uses factor 5: 1500, 2250 and 3000 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 5 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 3) && (End_2_mid == 3) && (End_3_mid == 3) && (End_4_mid == 3))
        {
            // Four reels of index 3: 300*5*3/2 = 2250 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 5 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 3) && (End_2_mid == 3) && (End_3_mid == 3))
        {
            // Three reels of index 3: 1500 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 5);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 4) && (End_2_mid == 4) && (End_3_mid == 4) && (End_4_mid == 4) && (End_5_mid == 4))
        {
            // Index 4 uses factor 4: 1200, 1800 and 2400 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 4 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 4) && (End_2_mid == 4) && (End_3_mid == 4) && (End_4_mid == 4))
        {
            // Four reels of index 4: 300*4*3/2 = 1800 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 4 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 4) && (End_2_mid == 4) && (End_3_mid == 4))
        {
            // Three reels of index 4: 1200 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 4);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 5) && (End_2_mid == 5) && (End_3_mid == 5) && (End_4_mid == 5) && (End_5_mid == 5))
        {
            // Index 5 uses factor 3: 900, 1350 and 1800 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 3 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 5) && (End_2_mid == 5) && (End_3_mid == 5) && (End_4_mid == 5))
        {
            // Four reels of index 5: 300*3*3/2 = 1350 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 3 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 5) && (End_2_mid == 5) && (End_3_mid == 5))
        {
            // Three reels of index 5: 900 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 3);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }




        else if ((End_1_mid == 6) && (End_2_mid == 6) && (End_3_mid == 6) && (End_4_mid == 6) && (End_5_mid == 6))
        {
            // Index 6 uses factor 2: 600, 900 and 1200 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 2 * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 6) && (End_2_mid == 6) && (End_3_mid == 6) && (End_4_mid == 6))
        {
            // Four reels of index 6: 300*2*3/2 = 900 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 2 * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 6) && (End_2_mid == 6) && (End_3_mid == 6))
        {
            // Three reels of index 6: 600 at stake 100.
            CoinsAfterWin = allCoins + (Pribil * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }





        else if ((End_1_mid == 7) && (End_2_mid == 7) && (End_3_mid == 7) && (End_4_mid == 7) && (End_5_mid == 7))
        {
            // Index 7 has factor 1, which is why the factor is not written: 300, 450 and 600 at
            // stake 100.
            CoinsAfterWin = allCoins + (Pribil * 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 7) && (End_2_mid == 7) && (End_3_mid == 7) && (End_4_mid == 7))
        {
            // Four reels of index 7: 300*3/2 = 450 at stake 100.
            CoinsAfterWin = allCoins + ((Pribil * 3) / 2);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }


        else if ((End_1_mid == 7) && (End_2_mid == 7) && (End_3_mid == 7))
        {
            // Three reels of index 7 pay exactly Pribil, which at stake 100 equals the stake
            // charged times three.
            CoinsAfterWin = allCoins + (Pribil);
            PlayerPrefs.SetInt("AllMoney", CoinsAfterWin);
            PlayerPrefs.Save();
            Line_Win.SetActive(true);
            winCoins = CoinsAfterWin - allCoins;
            PobedaMoney.text = winCoins.ToString();
        }

        else
        {
            // No paying run: the balance is not written, Line_Win is not touched, and the shown
            // win becomes 0.
            winCoins = 0;
            PobedaMoney.text = winCoins.ToString();
        }
    }

    public void Minusa()
    {
        // Takes the stake off the balance as last read. Called from timmer1, it follows the
        // allCoins >= stawkaCoins check, so the result is zero or more.
        CoinsAfterMinus = allCoins - stawkaCoins;
        PlayerPrefs.SetInt("AllMoney", CoinsAfterMinus);
        PlayerPrefs.Save();
    }





    public void timmer1()
    {
        // Starts a spin only when the previous spin's 4 s lock has run out and the balance covers
        // the stake; otherwise the call does nothing. Every statement down to izmertim6 = 4 is
        // inside this if, despite the indentation.
        if((izmertim6 <= 0) && allCoins >= stawkaCoins)
        {
            Line_Win.SetActive(false);
            winCoins = 0;
        

        // Stake multiplier fixed for this spin; 100 gives 1 and 1000 gives 10.
        Mnogitel = stawkaCoins / 100;

        // Stop times 1.25, 1.85, 2.45, 3.05 and 3.65 s are 0.6 s apart, so the reels halt left to
        // right and reel 5 halts last. Clearing the two flags re-arms spawning and the one-time
        // stop work, and Ydalenie1 removes whatever the last Update found tagged for reel 1.
        izmertim1 = 1.25f;
        ostanivka1 = false;
        zasnyl1 = false;
        Ydalenie1();

        izmertim2 = 1.85f;
        ostanivka2 = false;
        zasnyl2 = false;
        Ydalenie2();

        izmertim3 = 2.45f;
        ostanivka3 = false;
        zasnyl3 = false;
        Ydalenie3();

        izmertim4 = 3.05f;
        ostanivka4 = false;
        zasnyl4 = false;
        Ydalenie4();

        izmertim5 = 3.65f;
        ostanivka5 = false;
        zasnyl5 = false;
        Ydalenie5();

        // Re-arms the once-per-spin payout check that Update triggers from izmertim5.
        maybeewin = false;

        // The stake is charged after the reels are armed. The write reaches allCoins on the next
        // Update, long before reel 5 stops, so MaybeWin adds winnings to the reduced balance.
        Minusa();

        // 4 s is longer than reel 5's 3.65 s, so at usual frame rates no new spin can start before
        // this spin's payout check has run.
        izmertim6 = 4f;

        }
    }




    public void Pluss()
    {
        // Raises the stake by 100, up to 1000: from 900 it becomes 1000, and at 1000 the test
        // fails.
        if (stawkaCoins <= 900)
        {
            stawkaCoins = stawkaCoins + 100;
        }
    }


    public void Minuss()
    {
        // Lowers the stake by 100, down to 100: from 200 it becomes 100, and at 100 the test
        // fails.
        if (stawkaCoins >= 200)
        {
            stawkaCoins = stawkaCoins - 100;
        }
    }

    public void Bonus()
    {
        // One-time grant of 5000 on top of the balance read at the last Update. bonuss then blocks
        // repeats and makes Update hide the Bonuss object. Because bonuss is not saved, the grant
        // is available again after a reload.
        if(bonuss == false)
        {
            BonusMoney = allCoins + 5000;
            PlayerPrefs.SetInt("AllMoney", BonusMoney);
            PlayerPrefs.Save();
            bonuss = true;
        }
        
    }

}
