/*
 * Builds a magazine page from a Magazine_Info record. The theme and pose tables supply a camera
 * clip and pose data; the camera and one or two pooled characters are frozen at the instant given
 * by posTime, in milliseconds. A style overlay is instantiated, and the task camera renders into
 * MagazineRenderTexture, which that overlay displays. Legacy animation clips are loaded from
 * Resources once per name and then looked up in name caches. OnClose tears everything down, resets
 * the task camera and closes the window; OnClose_Switch does the same teardown and also clears the
 * caches, but leaves the window open.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_MaCetgazine : MonoBehaviour
{

    /// <summary>
    /// The task camera renders into this texture, and the overlay's PhotoTexture shows it.
    /// </summary>
    public RenderTexture MagazineRenderTexture;  //用于保存生成图片
    /// <summary>
    /// Names of clips already added to the camera's Animation component, so a repeated name skips
    /// Resources.Load. Only OnClose_Switch clears this list.
    /// </summary>
    List<string> mCacheCameraAnimation = new List<string>();
    /// <summary>
    /// Clip-name cache for character one's Animation component; the next list is the one for
    /// character two.
    /// </summary>
    List<string> mCacheAnimationOne = new List<string>();
    List<string> mCacheAnimationTwo = new List<string>();

    /// <summary>
    /// Pooled wrapper for character one; on close it goes back to the pool through
    /// DestoryCharacterSetPosition.
    /// </summary>
    SchLoveCharacterSetPosCetitionFromHeight mCharacterGameObjectOne;  //生成小姐姐one对象
    public GameObject FunctionBtn;
    SchLoveCharacterCuCetstomizeOne2 gCharacterOne = null;

    /// <summary>
    /// Pooled wrapper for the optional second character; it stays null when no partner is set.
    /// </summary>
    SchLoveCharacterSetPosCetitionFromHeight mCharacterGameObjectTwo;  //生成小姐姐two对象
    SchLoveCharacterCuCetstomizeOne2 gCharacterTwo = null;

    /// <summary>
    /// Animation components for the camera and each character. The three fields start null and are
    /// set when a first clip is loaded, and the close methods destroy them.
    /// </summary>
    Animation TaskCameramControlAnimation = null;
    Animation TaskCharacterOneAnimition = null;
    Animation TaskCharacterTwoAnimition = null;

    int mCurrentThemNum = 0; //当前风格数目

    public Transform MagazineStyleParent;
    public SchLoveMagaziCetneStyle MagazineStyle1;
    public UnityEngine.UI.Button BackBtn;

    // Use this for initialization
    void Start()
    {
    }

    public void ShowMagazineInfo(Magazine_Info info)
    {
        // Themes are keyed by themeId. The entry that getFrist returns supplies the camera clip
        // name and the Posture_Group key into the pose table.
        Dictionary<int, g_model_round_theme> temDic =
            GameMgr.inst.g_model_round_theme_k[info.themeId];
        g_model_round_theme nowTheme =
            SchLoveGameDatCetaManager.getFrist(temDic, true).Value;
        g_pos_score posInfo =
            GameMgr.inst.g_pos_score_k[nowTheme.Posture_Group];

        // Both the camera and the first character are posed from the same posTime, so they freeze
        // at the same moment.
        LoadTaskCameraAnimation(nowTheme.CameraAnimition, info.posTime);
        LoadCharacterOneInfo(posInfo, info.posTime, info.girlId, info.girlCloths);
        // A second character is posed only when partnerGirlid is positive.
        if (info.partnerGirlid > 0)
            LoadCharacterTwoInfo(posInfo, info.posTime, info.partnerGirlid, info.partnerGirlcloths);

        // Each call creates a new style overlay under MagazineStyleParent.
        SchLoveMagaziCetneStyle temMagazinestyle = Instantiate<SchLoveMagaziCetneStyle>(MagazineStyle1);
        temMagazinestyle.transform.SetParent(MagazineStyleParent, false);
        temMagazinestyle.InitMagazineInfo(info.girlName, info.roleName, info.companyName);
        //截图过渡
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl(temMagazinestyle.BgPath);

        //加载相机 到Globals.TaskCamera
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = MagazineRenderTexture;
        // The overlay displays the texture that the camera now renders into.
        temMagazinestyle.PhotoTexture.texture = MagazineRenderTexture;

    }

    //**************相机动画*****************
    void LoadTaskCameraAnimation(string mTaskCameramControlAnimationName, float posTime)
    {
        // A null or empty clip name leaves the camera unposed.
        if (mTaskCameramControlAnimationName == null ||
            mTaskCameramControlAnimationName == string.Empty)
            return;

        if (!mCacheCameraAnimation.Contains(mTaskCameramControlAnimationName))
        {
            // The Animation component is added once to the task camera control and then reused for
            // later clips.
            if (TaskCameramControlAnimation == null)
                TaskCameramControlAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();

            UnityEngine.Object ob_Res = UnityEngine.Resources.Load("CameraAnimation/" + mTaskCameramControlAnimationName, typeof(UnityEngine.Object));
            // If the loaded asset is not an AnimationClip, the as cast gives null.
            AnimationClip clip = Instantiate(ob_Res, new Vector3(1, 1, 1), Quaternion.identity) as AnimationClip;
            TaskCameramControlAnimation.AddClip(clip, mTaskCameramControlAnimationName);
            mCacheCameraAnimation.Add(mTaskCameramControlAnimationName);
        }

        TaskCameramControlAnimation[mTaskCameramControlAnimationName].enabled = true;
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].weight = 1;
        // Wraps posTime (ms) into the clip and normalizes it. For example, posTime 2500 with a 2 s
        // clip gives 2.5 % 2 = 0.5, and 0.5 / 2 = 0.25, a quarter of the way in.
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].normalizedTime = (posTime / 1000f % TaskCameramControlAnimation[mTaskCameramControlAnimationName].length) / TaskCameramControlAnimation[mTaskCameramControlAnimationName].length;
        TaskCameramControlAnimation.Sample();
        // Disabling the state after Sample keeps the sampled pose without letting the clip play
        // on.
        TaskCameramControlAnimation[mTaskCameramControlAnimationName].enabled = false;
    }

    //*****************加载姿势One******************
    void LoadCharacterOneInfo(g_pos_score posInfo, float posTime, int girlId, string girlCloths)
    {
        // The character is fetched from the pool only the first time; later calls reposition and
        // regenerate that same one.
        if (gCharacterOne == null)
        {
            mCharacterGameObjectOne = SchLovePoolMCetanager.inst.getCharacterSetPosition();
            // SetPositionFromHeight runs before CharacterCustomize is read from the wrapper.
            mCharacterGameObjectOne.SetPositionFromHeight(girlId);
            gCharacterOne = mCharacterGameObjectOne.CharacterCustomize;

            gCharacterOne.name = "CharacterOne";
        }

        // Position and rotation come from config strings through StrParser.ParseVec3, and scale is
        // reset to one.
        gCharacterOne.transform.localPosition = StrParser.ParseVec3(posInfo.Pos1_Position);
        gCharacterOne.transform.localEulerAngles = StrParser.ParseVec3(posInfo.Pos1_Rotation);
        gCharacterOne.transform.localScale = Vector3.one;
        // The pose is applied inside this callback, after the character has been generated from
        // config.
        gCharacterOne.IEgenerateCharacterFromConfig(girlId, posInfo.Pos1_NvName, girlCloths, false, delegate
        {
            Animator animator = gCharacterOne.getCharacterAnimator();
            string nowAnimatorName = string.Empty;
            float nor = 0;
            // GetAnimatorInfo picks the Animator state and normalized time for this posTime.
            // Playing that state and setting speed to 0 freezes it on that frame.
            GetAnimatorInfo(posInfo.Act_Len, posTime, out nowAnimatorName, out nor);
            animator.Play(nowAnimatorName, 0, nor);
            animator.speed = 0;

            //加载asset文件******************
            if (posInfo.Pos1_Animition != null &&
               posInfo.Pos1_Animition != string.Empty)
            {
                string temClipName = posInfo.Pos1_Animition;
                // The Animation component is fetched or added only when a new clip name is loaded;
                // a cached name reuses the component already stored.
                if (!mCacheAnimationOne.Contains(temClipName))
                {
                    TaskCharacterOneAnimition = gCharacterOne.gameObject.GetComponent<Animation>();
                    if (TaskCharacterOneAnimition == null)
                        TaskCharacterOneAnimition = gCharacterOne.gameObject.AddComponent<Animation>();

                    UnityEngine.Object ob_Res = UnityEngine.Resources.Load("Character/Animation/" + temClipName, typeof(UnityEngine.Object));
                    AnimationClip clip = Instantiate(ob_Res, new Vector3(1, 1, 1), Quaternion.identity) as AnimationClip;
                    TaskCharacterOneAnimition.AddClip(clip, temClipName);

                    mCacheAnimationOne.Add(temClipName);
                }
                TaskCharacterOneAnimition[temClipName].enabled = true;
                TaskCharacterOneAnimition[temClipName].weight = 1;
                // Same wrap-and-normalize formula as the camera clip: posTime in ms is divided by
                // 1000, wrapped by the clip length, then divided by that length.
                TaskCharacterOneAnimition[temClipName].normalizedTime = (posTime / 1000f % TaskCharacterOneAnimition[temClipName].length) / TaskCharacterOneAnimition[temClipName].length;
                TaskCharacterOneAnimition.Sample();

                TaskCharacterOneAnimition[temClipName].enabled = false;
            }
        });
    }

    //*****************加载姿势two********************
    void LoadCharacterTwoInfo(g_pos_score posInfo, float posTime, int girlId, string girlCloths)
    {
        // Mirrors LoadCharacterOneInfo for the second slot, using the Pos2_* fields and the second
        // cache.
        if (gCharacterTwo == null)
        {
            mCharacterGameObjectTwo = SchLovePoolMCetanager.inst.getCharacterSetPosition();
            mCharacterGameObjectTwo.SetPositionFromHeight(girlId);
            gCharacterTwo = mCharacterGameObjectTwo.CharacterCustomize;

            gCharacterTwo.name = "CharacterTwo";
        }

        gCharacterTwo.transform.localPosition = StrParser.ParseVec3(posInfo.Pos2_Position);
        gCharacterTwo.transform.localEulerAngles = StrParser.ParseVec3(posInfo.Pos2_Rotation);
        gCharacterTwo.transform.localScale = Vector3.one;
        gCharacterTwo.IEgenerateCharacterFromConfig(girlId, posInfo.Pos2_NvName, girlCloths, false, delegate
        {
            Animator animator = gCharacterTwo.getCharacterAnimator();
            string nowAnimatorName = string.Empty;
            float nor = 0;
            GetAnimatorInfo(posInfo.Act_Len, posTime, out nowAnimatorName, out nor);
            animator.Play(nowAnimatorName, 0, nor);
            animator.speed = 0;

            //加载asset文件******************
            if (posInfo.Pos2_Animition != null &&
               posInfo.Pos2_Animition != string.Empty)
            {
                string temClipName = posInfo.Pos2_Animition;
                if (!mCacheAnimationTwo.Contains(temClipName))
                {
                    TaskCharacterTwoAnimition = gCharacterTwo.gameObject.GetComponent<Animation>();
                    if (TaskCharacterTwoAnimition == null)
                        TaskCharacterTwoAnimition = gCharacterTwo.gameObject.AddComponent<Animation>();
                    UnityEngine.Object ob_Res = UnityEngine.Resources.Load("Character/Animation/" + temClipName, typeof(UnityEngine.Object));
                    AnimationClip clip = Instantiate(ob_Res, new Vector3(1, 1, 1), Quaternion.identity) as AnimationClip;
                    TaskCharacterTwoAnimition.AddClip(clip, temClipName);

                    mCacheAnimationTwo.Add(temClipName);
                }
                TaskCharacterTwoAnimition[temClipName].enabled = true;
                TaskCharacterTwoAnimition[temClipName].weight = 1;
                TaskCharacterTwoAnimition[temClipName].normalizedTime = (posTime / 1000f % TaskCharacterTwoAnimition[temClipName].length) / TaskCharacterTwoAnimition[temClipName].length;
                TaskCharacterTwoAnimition.Sample();

                TaskCharacterTwoAnimition[temClipName].enabled = false;
            }
        });
    }

    /// <summary>
    /// Act_Len lists "state:length" pairs separated by commas. The lengths are summed and posTime
    /// is wrapped by that total, not divided by 1000, so both must use the same unit. The first
    /// segment whose end reaches the wrapped time is chosen. For example, "A:1000,B:2000" with
    /// posTime 4500 gives total 3000 and time 1500; A ends at 1000, which is less, so B is chosen
    /// with nor = (1500 - 1000) / 2000 = 0.25.
    /// </summary>
    void GetAnimatorInfo(string Act_Len, float posTime, out string nowName, out float nor)
    {
        nowName = string.Empty;
        nor = 0;
        Dictionary<int, string[]> tems = new Dictionary<int, string[]>();
        string[] temArrry = Act_Len.Split(new char[] { ',' });
        for (int i = 0; i < temArrry.Length; i++)
        {
            string[] tems2 = temArrry[i].Split(new char[] { ':' });
            tems.Add(i, tems2);
        }
        // startFlag is where the current segment begins; maxFlag becomes the sum of all segment
        // lengths.
        float startFlag = 0;
        float maxFlag = 0;
        for (int i = 0; i < tems.Count; i++)
        {
            maxFlag += StrParser.ParseFloat(tems[i][1], 0);
        }
        float time = posTime % maxFlag;
        for (int i = 0; i < tems.Count; i++)
        {
            float keyLen = StrParser.ParseFloat(tems[i][1], 0);
            // Because the test is >=, a time exactly on a boundary picks the earlier segment at
            // nor 1.
            if (startFlag + keyLen >= time)
            {
                nowName = tems[i][0];
                nor = (time - startFlag) / keyLen;
                break;
            }
            else
            {
                startFlag = startFlag + keyLen;
                continue;
            }
        }
    }

    public void OnClickShareBtn()
    {
    }
    public void OnClickSaveBtn()
    {
        // The button group is hidden so it is left out of the capture; GetCapture shows it again
        // at the end.
        FunctionBtn.SetActive(false);
       StartCoroutine(GetCapture());
    }

    /// <summary>
    /// Destroys the Animation components, returns the characters to the pool, resets the task
    /// camera and closes the window. Unlike OnClose_Switch, it leaves the clip-name caches as they
    /// are.
    /// </summary>
    public void OnClose()
    {
        if (TaskCharacterOneAnimition != null)
            Destroy(TaskCharacterOneAnimition);
        if (TaskCharacterTwoAnimition != null)
            Destroy(TaskCharacterTwoAnimition);
        if (gCharacterOne != null)
        {
            if (mCharacterGameObjectOne != null)
            {
                // The wrapper goes back to the pool; the character reference is cleared with it.
                SchLovePoolMCetanager.inst.DestoryCharacterSetPosition(mCharacterGameObjectOne);
                mCharacterGameObjectOne = null;
            }
            gCharacterOne = null;
        }
        if (gCharacterTwo != null)
        {
            if (mCharacterGameObjectTwo != null)
            {
                SchLovePoolMCetanager.inst.DestoryCharacterSetPosition(mCharacterGameObjectTwo);
                mCharacterGameObjectTwo = null;
            }
            gCharacterTwo = null;
        }
        if (TaskCameramControlAnimation != null)
            Destroy(TaskCameramControlAnimation);

        // Resets the shared task camera: zero local position and rotation, field of view 15,
        // camera disabled, canvas hidden and render target detached.
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15f;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        // The window closes only after the shared scene objects are reset.
        SchLoveUIWinCetdowMgr.close(this, true);
    }

    /// <summary>
    /// Same teardown as OnClose, without closing the window. It also clears each clip cache right
    /// after the Animation component that cache describes is destroyed, so the next load adds those
    /// clips again.
    /// </summary>
    public void OnClose_Switch()
    {
        if (TaskCharacterOneAnimition != null)
            Destroy(TaskCharacterOneAnimition);
        mCacheAnimationOne.Clear();
        if (TaskCharacterTwoAnimition != null)
            Destroy(TaskCharacterTwoAnimition);
        mCacheAnimationTwo.Clear();
        if (gCharacterOne != null)
        {
            if (mCharacterGameObjectOne != null)
            {
                SchLovePoolMCetanager.inst.DestoryCharacterSetPosition(mCharacterGameObjectOne);
                mCharacterGameObjectOne = null;
            }
            gCharacterOne = null;
        }
        if (gCharacterTwo != null)
        {
            if (mCharacterGameObjectTwo != null)
            {
                SchLovePoolMCetanager.inst.DestoryCharacterSetPosition(mCharacterGameObjectTwo);
                mCharacterGameObjectTwo = null;
            }
            gCharacterTwo = null;
        }
        if (TaskCameramControlAnimation != null)
            Destroy(TaskCameramControlAnimation);
        mCacheCameraAnimation.Clear();

        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 15f;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
    }

    IEnumerator GetCapture()
    {
        // Waiting for the end of the frame lets ReadPixels read the fully rendered screen.
        yield return new WaitForEndOfFrame();
        //创建这个纹理与当前屏幕，格式和大小相同
        int width = Screen.width;
        int height = Screen.height;
        // The texture matches the screen size and uses RGB24 with no mipmaps.
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        //读取整个屏幕
        tex.ReadPixels(new Rect(0, 0, width, height), 0, 0, true);
        //编码这个纹理在一个png
        byte[] imagebytes = tex.EncodeToPNG();
        // Compressing comes after EncodeToPNG, so the PNG bytes are already taken and unaffected.
        tex.Compress(false);
        //写字节到文件中。
        string texName = "PNG" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
        string fileName = Application.persistentDataPath + "/" + texName;
        System.IO.File.WriteAllBytes(fileName, imagebytes);
        Debug.Log(string.Format("截取了一张照片：{0}", fileName));
        FunctionBtn.SetActive(true);
    }

    void OnDestroy()
    {
        // Unloads assets that are no longer referenced, such as clips freed by the close methods.
        UnityEngine.Resources.UnloadUnusedAssets();
    }
}
