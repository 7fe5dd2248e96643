using UnityEngine;

/// <summary>
/// The loading screen of the window manager: shows itself with its animated icon style and hides
/// both again.
/// </summary>
public class SchLoveUILoadinCetgManager : MonoBehaviour
{
    public SchLoveLoadinCetgStyle2 LoadingStyle;

    public void ShowLoading()
    {
        gameObject.SetActive(true);
        if (LoadingStyle != null)
        {
            LoadingStyle.gameObject.SetActive(true);
            LoadingStyle.ShowStyle();
        }
    }

    public void HideLoading()
    {
        // HideStyle also deactivates the style object, so the next ShowLoading restarts it.
        if (LoadingStyle != null)
        {
            LoadingStyle.HideStyle();
        }
        gameObject.SetActive(false);
    }
}
