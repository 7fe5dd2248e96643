/*
 * Keeps this object alive when new scenes load, starting from Awake.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour 
{
    void Awake()
    {
        DontDestroyOnLoad(this);
    }
}
