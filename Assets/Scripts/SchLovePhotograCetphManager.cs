/*
 * Photo panel: opening it allocates a half-screen RGB texture, asks the photo effect to capture
 * the task camera into it, and shows that texture in the raw image.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLovePhotograCetphManager : MonoBehaviour
{
    public RawImage PhotoRawImage;
    public SchLovePhotogCetraphEff MPhotographEff;
    int rtW = Screen.width / 2;
    int rtH = Screen.height / 2;
    Texture2D pTexTure2D;

    public void OnClickPhotograph()
    {
        gameObject.SetActive(true);
        // A new texture is made on each press, sized rtW by rtH like the effect's capture
        // rectangle, which is also fixed when its component is created.
        pTexTure2D = new Texture2D(rtW,rtH, TextureFormat.RGB24, false);
        MPhotographEff.GetPhotoTexture(Singleton<Globals>.Instance.MSceneManager.mTaskCamera, pTexTure2D);
        PhotoRawImage.texture = pTexTure2D;
    }

    public void OnClickShareBtn()
    {

    }

    public void OnClickSaveBtn()
    {

    }
    public void OnClickCloseBtn()
    {
        // Only hides the panel; the last photo texture stays referenced until the next capture
        // replaces it.
        gameObject.SetActive(false);
    }
}
