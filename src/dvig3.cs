/*
 * Moves the object down while move is false and, by its height, writes Nomer_Kartinki into
 * Osnova's End_3 top, mid or bot slot on Canvas.
 */
using UnityEngine;

public class dvig3 : MonoBehaviour
{
    public bool move;
    public bool Top;
    public bool Mid;
    public bool Bot;
    public int Nomer_Kartinki;

    public int nogo = 3;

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
            GameObject.Find("Canvas").GetComponent<Osnova>().End_3_top = Nomer_Kartinki;
        }

        if (transform.position.y <= 0.48f && !Bot)
        {
            Mid = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_3_mid = Nomer_Kartinki;
        }

        // Bot has no gate, so once y is at or below -1.23 the bot slot is rewritten every frame.
        if (transform.position.y <= -1.23f)
        {
            Bot = true;
            GameObject.Find("Canvas").GetComponent<Osnova>().End_3_bot = Nomer_Kartinki;
        }
    }
}
