/*
 * Keeps the assigned object, which need not be this one, alive across scene loads.
 */
using UnityEngine;

public class Dont_destroy : MonoBehaviour
{
    public GameObject obje;
    private void Awake()
    {
        DontDestroyOnLoad(obje);
    }
}
