using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Centre tips, error tips, the 3-D scenes shown under the UI and camera captures
/// (Globals.MGUIManager). Tested as a bool: true while the manager exists.
/// </summary>
public class GUIManager
{
    /// <summary>
    /// True while the pointer is on a UI object, so 3-D finger events are not passed on.
    /// </summary>
    public bool MIsHitUIObject;

    // The open 3-D scenes by name.
    private readonly Dictionary<string, GameObject> mUIScenes = new Dictionary<string, GameObject>();

    public static implicit operator bool(GUIManager manager)
    {
        return !ReferenceEquals(manager, null);
    }

    /// <summary>
    /// A tip with the localized text of id.
    /// </summary>
    public void ShowSimpleCenterTips(int id)
    {
        ShowTips(id.ToString(), true);
    }

    /// <summary>
    /// A tip with text as it is.
    /// </summary>
    public void ShowSimpleCenterTips(string text)
    {
        ShowTips(text, false);
    }

    /// <summary>
    /// A tip with the text of the error code.
    /// </summary>
    public void ShowErrorTips(int errorCode)
    {
        if (SchLoveUIWinCetdowMgr._inst == null)
        {
            Debug.LogError("error tip " + errorCode + " without a window manager");
            return;
        }
        SchLoveUIWinCetdowMgr.showErrorTips(errorCode.ToString(), true);
    }

    private static void ShowTips(string text, bool translate)
    {
        if (SchLoveUIWinCetdowMgr._inst == null)
        {
            Debug.LogError("tip " + text + " without a window manager");
            return;
        }
        SchLoveUIWinCetdowMgr.showTips(text, translate);
    }

    /// <summary>
    /// Makes the 3-D scene of prefab Resources/Scenes/name, named name, and passes its T to
    /// loaded; a scene of that name that is already there is passed on again. A missing prefab
    /// makes nothing.
    /// </summary>
    public void CreateGUIWindow<T>(string name, Action<T> loaded) where T : MonoBehaviour
    {
        GameObject scene;
        if (!mUIScenes.TryGetValue(name, out scene) || scene == null)
        {
            GameObject prefab = Resources.Load("Scenes/" + name) as GameObject;
            if (prefab == null)
            {
                Debug.LogError("no scene prefab " + name);
                return;
            }
            scene = UnityEngine.Object.Instantiate(prefab) as GameObject;
            scene.name = name;
            mUIScenes[name] = scene;
        }
        T window = scene.GetComponent<T>();
        if (loaded != null)
        {
            loaded(window);
        }
    }

    public void RemoveUIScene(string name)
    {
        GameObject scene;
        if (mUIScenes.TryGetValue(name, out scene))
        {
            mUIScenes.Remove(name);
            if (scene != null)
            {
                UnityEngine.Object.Destroy(scene);
            }
        }
    }

    /// <summary>
    /// Renders camera and copies rect of the picture into tex.
    /// </summary>
    public void CaptureCamera(Camera camera, Rect rect, Texture2D tex)
    {
        RenderTexture previous = RenderTexture.active;
        camera.Render();
        RenderTexture.active = camera.targetTexture;
        tex.ReadPixels(rect, 0, 0);
        tex.Apply();
        RenderTexture.active = previous;
    }
}
