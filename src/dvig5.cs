/*
 * Drops the object while move is false and writes Nomer_Kartinki into the End_5 slots of Osnova as
 * its height crosses three limits.
 */
using UnityEngine;

public class dvig5 : MonoBehaviour
{
    public bool move;
    public bool Top;
    public bool Mid;
    public bool Bot;
    public int Nomer_Kartinki;

    public float khjng = 548.11f;

    void Update()
    {
        if (!move)
        {
            transform.Translate(new Vector3(0, -10, 0) * Time.deltaTime);
            Destroy(gameObject, 1f);
        }

        // These height checks run whether or not move is set, and Top, Mid and Bot are only ever
        // set here, never cleared.
        if (transform.position.y <= 2.3f && !Mid && !Bot)
        {
            Top = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_5_top = Nomer_Kartinki;
        }

        if (transform.position.y <= 0.48f && !Bot)
        {
            Mid = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_5_mid = Nomer_Kartinki;
        }

        if (transform.position.y <= -1.23f)
        {
            Bot = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_5_bot = Nomer_Kartinki;
        }
    }
}
