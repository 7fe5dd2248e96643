using System.Collections;
using UnityEngine;

/// <summary>
/// Runs the coroutines of objects that are not behaviours themselves (Globals.MCameraController)
/// on a behaviour of its own that lives across scenes.
/// </summary>
public class CameraController
{
    private CoroutineHost mHost;

    public Coroutine StartCoroutine(IEnumerator routine)
    {
        if (mHost == null)
        {
            GameObject host = new GameObject("CameraController");
            Object.DontDestroyOnLoad(host);
            mHost = host.AddComponent<CoroutineHost>();
        }
        return mHost.StartCoroutine(routine);
    }

    private class CoroutineHost : MonoBehaviour
    {
    }
}
