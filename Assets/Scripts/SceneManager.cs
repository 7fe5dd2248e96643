/*
 * Shows and hides a task view: OpenTaskCanvasControl loads a background and turns the canvas and
 * camera on, and ResetTaskCamera turns them off and restores fixed camera settings.
 */
using UnityEngine;
using UnityEngine.UI;

public class SceneManager : MonoBehaviour {
	
	public CanvasScaler mainCanvas;
	public Camera mTaskCamera;
	public GameObject mTaskCameramControl;
	public GameObject mTaskCanvasControl;
	//活动场景的背景
	public RawImage SpriteSceneBackground;
	//活动场景的前景
	public ImageIgnoreRay SpriteScenePreground;

	public string GetSceneName ()
	{
		return string.Empty;
	}

	/// <summary>
	/// 打开任务相机
	/// </summary>
	public void OpenTaskCanvasControl (string path = "UIAtlas/BG-Nvshengsushe") {
		// Resources.Load returns null if no Texture2D sits at this path under a Resources folder,
		// which leaves the background without a texture.
		SpriteSceneBackground.texture = Resources.Load (path, typeof(Texture2D)) as Texture2D;
		mTaskCanvasControl.SetActive (true);
		mTaskCamera.enabled = true;
	}

	/// <summary>
	/// 重新设置任务相机
	/// </summary>
	public void ResetTaskCamera () {
		mTaskCamera.enabled = false;
		mTaskCamera.fieldOfView = 15;
		mTaskCamera.targetTexture = null;
		// Fixed local pose, one unit up and eight back from the parent, with no rotation.
		mTaskCamera.transform.localPosition = new Vector3(0f, 1f, -8f);
		mTaskCamera.transform.localEulerAngles = Vector3.zero;
		mTaskCanvasControl.SetActive (false);
		mTaskCameramControl.transform.localPosition = Vector3.zero;
		mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
	}
}
