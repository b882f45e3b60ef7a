/*
 * Sinks the object while move is false and writes Nomer_Kartinki into Osnova's End_1 top, mid and
 * bot slots as it falls past set heights.
 */
using UnityEngine;

public class dvig1 : MonoBehaviour
{
    public bool move;
    public bool Top;
    public bool Mid;
    public bool Bot;
    public int Nomer_Kartinki;

    public int dfhf = 765;

    void Update()
    {
        if (!move)
        {
            transform.Translate(new Vector3(0, -10, 0) * Time.deltaTime);
            Destroy(gameObject, 1f);
        }

        // Mid and Bot gate this, yet in the frame y first reaches 0.48, top is still written
        // before Mid is set.
        if (transform.position.y <= 2.3f && !Mid && !Bot)
        {
            Top = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_1_top = Nomer_Kartinki;
        }

        if (transform.position.y <= 0.48f && !Bot)
        {
            Mid = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_1_mid = Nomer_Kartinki;
        }

        if (transform.position.y <= -1.23f)
        {
            Bot = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_1_bot = Nomer_Kartinki;
        }
    }
}
