/*
 * While move is false, lowers the object and schedules its removal, reporting Nomer_Kartinki to
 * the End_2 slots on the Osnova component of the object named Canvas.
 */
using UnityEngine;

public class dvig2 : MonoBehaviour
{
    public bool move;
    public bool Top;
    public bool Mid;
    public bool Bot;
    public int Nomer_Kartinki;

    public int uyi = 5;

    void Update()
    {
        if (!move)
        {
            // The offset is scaled by Time.deltaTime, so the fall is 10 units per second whatever
            // the frame rate.
            transform.Translate(new Vector3(0, -10, 0) * Time.deltaTime);
            Destroy(gameObject, 1f);
        }

        if (transform.position.y <= 2.3f && !Mid && !Bot)
        {
            Top = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_2_top = Nomer_Kartinki;
        }

        if (transform.position.y <= 0.48f && !Bot)
        {
            Mid = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_2_mid = Nomer_Kartinki;
        }

        if (transform.position.y <= -1.23f)
        {
            Bot = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_2_bot = Nomer_Kartinki;
        }
    }
}
