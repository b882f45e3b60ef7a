/*
 * Shows or hides the assigned Infaaa object through Onn and Offf; Infaaa must be assigned.
 */
using UnityEngine;

public class chytchyt : MonoBehaviour
{
    public GameObject Infaaa;
    public int EdaliMenya;
    public int sdgdfg = 76;
    public void Onn()
    {
        Infaaa.SetActive(true);
    }
    public void Offf()
    {
        Infaaa.SetActive(false);
    }
}
