/*
 * Captures a camera view into a texture while sliding a top and a bottom panel inward over half a
 * second, eased by Curve, as a photo effect. GetPhotoTexture hands the capture to the GUI manager
 * with a half-screen rectangle, while GetRenderTexturePhoto renders the camera and reads back its
 * own target texture.
 */
using UnityEngine;
using UnityEngine.UI;
public class SchLovePhotogCetraphEff : MonoBehaviour {
    public AnimationCurve Curve;
    /// <summary>
    /// Taken from the screen size once, when the component is created, so later resolution changes
    /// do not alter the capture size.
    /// </summary>
    private int rtW = Screen.width / 2;
    private int rtH = Screen.height / 2;
    public GameObject Top;
    public GameObject Bootom;

    public void GetPhotoTexture(Camera camera, Texture2D tex) {
        ShowPhotographEff();
        Singleton<Globals>.Instance.MGUIManager.CaptureCamera(camera, new Rect(0, 0, rtW, rtH), tex);
    }

    public void GetRenderTexturePhoto(Camera camera, Texture2D tex) {
        ShowPhotographEff();
        RenderTexture currentTexture = camera.targetTexture;
        camera.Render();
        // ReadPixels reads from the active render texture, so the camera's target is made active
        // after rendering; tex must be at least the target's size.
        RenderTexture.active = currentTexture;
        tex.ReadPixels(new Rect(0, 0, currentTexture.width, currentTexture.height), 0, 0);
        tex.Apply();
        // Compression runs after Apply; the true argument asks for high-quality compression.
        tex.Compress(true);
    }

    void ShowPhotographEff() {
        // The top panel moves from y 1500 to 565, and the bottom panel mirrors it from -1500 to
        // -565.
        UITween.begin(Top, new UITweenLocalPostion() {
            duration = 0.5f,
            from = new Vector3(0, 1500, 0),
            to = new Vector3(0, 565, 0),
            animationCurve = Curve,
        });

        UITween.begin(Bootom, new UITweenLocalPostion() {
            duration = 0.5f,
            from = new Vector3(0, -1500, 0),
            to = new Vector3(0, -565, 0),
            animationCurve = Curve,
        });
    }
}
