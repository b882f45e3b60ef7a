/*
 * Lowers the object while move is false and records Nomer_Kartinki in Osnova's End_4 slots as it
 * passes 2.3, 0.48 and -1.23.
 */
using UnityEngine;

public class dvig4 : MonoBehaviour
{
    public bool move;
    public bool Top;
    public bool Mid;
    public bool Bot;
    public int Nomer_Kartinki;

    public int vnbty = 855;

    void Update()
    {
        if (!move)
        {
            transform.Translate(new Vector3(0, -10, 0) * Time.deltaTime);
            Destroy(gameObject, 1f);
        }

        if (transform.position.y <= 2.3f && !Mid && !Bot)
        {
            Top = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_4_top = Nomer_Kartinki;
        }

        // Once Bot is set, this check is skipped, leaving End_4_mid at the last value written.
        if (transform.position.y <= 0.48f && !Bot)
        {
            Mid = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_4_mid = Nomer_Kartinki;
        }

        if (transform.position.y <= -1.23f)
        {
            Bot = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_4_bot = Nomer_Kartinki;
        }
    }
}
