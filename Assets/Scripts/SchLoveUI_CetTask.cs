/*
 * Runs a scripted task dialogue screen. PlayTask loads a dialogue table whose keys start at 1, and
 * SetText shows one entry at a time: a captioned line, a speaking 3D character or silhouette, a
 * model scene driven by camera clips, or a battle request. PressedButton advances curIndex and
 * finishes the task once curIndex passes the table's count. A DOTween typewriter tween, the
 * auto-play setting and the dialog sound length decide when DoWaitForSeconds presses on by itself.
 * Head and tail effect groups play on the scene's preground object, and SetEventsFinish routes
 * each group's finish to the handler whose flag is set. A separate label list lets the player pick
 * a task, and its requirements are checked before an accept request is sent.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Keeps all state for the task that is playing now. Its camera work goes through the shared
/// Globals.Instance.MSceneManager task camera, its control object and the task canvas, so every
/// exit path puts these back.
/// </summary>
public class SchLoveUI_CetTask : MonoBehaviour
{
	/// <summary>
	/// One requirement taken from one of a task's two Require_Type/Require_Num slots. It is only
	/// built when the type is not -1 and the amount is above zero.
	/// </summary>
	private struct Requires
	{
		public int Require_Type;
		
		public int Require_Num;
	}
	
	/// <summary>
	/// One span of the dialog sound, in seconds from the start of speaking, parsed from a
	/// "begin-end" pair. Inside any span Update sets the animator's speak value to 0, and outside
	/// all spans it sets it to 1.
	/// </summary>
	private struct SoundInfoItem
	{
		public float beginTime;

		public float endTime;
	}

	/// <summary>
	/// Default pose for the task camera rig. SetText and ResetCamerapPosion restore it so that a
	/// model entry's animated camera does not carry over into later entries.
	/// </summary>
	private static readonly Vector3 CAMERA_PARENT_POSITION = new Vector3(0.09f,-0.09f,-4.69f);
	private static readonly Vector3 CAMERA_PARENT_ROTATION = new Vector3(5f,179f,0f);
	private static readonly Vector3 CAMERA_POSITION = new Vector3(0,1,-8);
	private static readonly float CLIPPING_PLANES_NEAR = 1f;

    public UIText NameText;
    public UIText TalkText;
    public Button NextBtn;
    public GameObject NextImage;
    public Toggle AutoPlayTog;
    public GameObject FeatureObj;
    public Button SkipBtn;          //按钮按下表示跳过当前中的动画播放
    public Button SkipAllBtn;       //按钮按下跳过所有直接回到战斗前
    public GameObject TaskLabelGameObject;
    public GameObject GirlTalkBg;//女角色对白背景
    public GameObject BoyTalkBg;//男角色对白背景
    public GameObject NoneTalkBg;//无角色对白背景
    public GameObject TaskDialogGameObject;
    public SchLoveTaskLaCetbelItem TaskLabelItemPrefab;
    public Transform TaskLabelGrid;
    /// <summary>
    /// Flat character image shown for Role entries that only set Character_ID2. Its sprite comes
    /// from SlihouetteDatabase using the entry's Act2.
    /// </summary>
    public Image Slihouette;
    public SpriteDatabase SlihouetteDatabase;
    /// <summary>
    /// Blocks input while a model scene or a tail effect plays. OnTweenGroupFinishendEvent, SetText
    /// and the skip buttons turn it off again.
    /// </summary>
    public GameObject blockImage;
    /// <summary>
    /// Turned off for Model entries and turned back on by ResetCamerapPosion.
    /// </summary>
    public GameObject LightObj;
    private g_task CurTask;
    /// <summary>
    /// Key into talkList. Tables are read from key 1 upward, and ResetData sets it back to 1. Any
    /// value above talkList.Count means the dialogue has ended.
    /// </summary>
    private int curIndex = 1;
    /// <summary>
    /// Length in seconds of the current dialog clip. Update closes the mouth once speaking has
    /// lasted this long, and OnTypeWriteStopEvent uses it to set the auto-play delay.
    /// </summary>
    private float mSpeakerTime = 0.0f;
    private bool mSpeakering = false;
    private float mSpeakerBeginTime = 0.0f;
    
    /// <summary>
    /// Mouth animation for a line with no sound intervals. It runs for mNoSoundSpeakerTime seconds,
    /// which SetTypewriterText derives from the typing duration.
    /// </summary>
    private bool mNoSoundIndoSpeak = false;
    private float mNoSoundSpeakerTime = 0.0f;
    private float mNoSoundSpeakerBeginTime = 0.0f;
    
    private List<SoundInfoItem> mSoundInfoItemList = new List<SoundInfoItem>();
    private string mTaskCameraAnimationName = string.Empty;
    private string mCharacterCameraAnimationName = string.Empty;
    
    /// <summary>
    /// True only while OnHeadTweenGroupFinishendEvent calls SetText again, so the head effect of
    /// that same entry is not started a second time.
    /// </summary>
    private bool mHeadEffected = false;
    
    /// <summary>
    /// Dialogue table shared from GameMgr.inst.g_task_dialog_k. It is replaced by PlayTask and
    /// cleared by ResetData.
    /// </summary>
    private Dictionary<int, g_task_dialog> talkList;
	
    /// <summary>
    /// Scene prefab instance created for a Model entry. It is destroyed at the next SetText, in
    /// DestroyThisGUI or on close.
    /// </summary>
    private GameObject mModelScene;
    private AudioSource mDialogSoundSource;
    
    /// <summary>
    /// Set when the shown entry has a tail effect. The next PressedButton plays that effect instead
    /// of moving on, and the effect's finish handler clears the flag.
    /// </summary>
    private bool mMustPlayEffect = false;
    
    /// <summary>
    /// True from SetTypewriterText until the tween completes. A press during this time reveals the
    /// whole line instead of advancing. mTypeWritingTime counts the seconds spent typing and is
    /// read when typing stops.
    /// </summary>
    private bool mBeginTypeWriting = false;
    private float mTypeWritingTime = 0.0f;

    /// <summary>
    /// Set once a Model entry starts its camera clips. Update polls the clips each frame until one
    /// stops.
    /// </summary>
    private bool mTaskCameraPlaying = false;
    private Animation mTaskCameraAnimation;
    private Animation mCharacterCameraAnimation;
    
    /// <summary>
    /// Pooled character taken from SchLovePoolMCetanager on first use and reused for every entry.
    /// OnClose and OnClose_Switch hand it back to the pool.
    /// </summary>
    public SchLoveCharacterCuCetstomizeOne2 character1 = null;

    /// <summary>
    /// Character ID currently built into character1, or -1 after a reset. Consecutive Role entries
    /// with the same ID reuse the model and skip rebuilding it.
    /// </summary>
    private int mCurrentCharacterOneGirlID = -1;

    /// <summary>
    /// Map cell number given to PlayTask and passed on to the battle data.
    /// </summary>
    private int currentCellNum = 0;

    private Action MEndTalkAction = null; //Task播放完回调
    private bool mClientTask = false;     //是否是纯客户端任务，如果是则不调用服务器的finish接口
    
    /// <summary>
    /// Localized name from key "1043". Entries whose Name equals it show that name unchanged and
    /// keep the character's mouth closed.
    /// </summary>
    private string meStr = string.Empty;
    
	/// <summary>
	/// Each flag records which finish handler the running effect group belongs to. SetEventsFinish
	/// clears the flag and calls that handler.
	/// </summary>
	private bool IsOnHeadTweenGroupFinishendEvent = false;
	private bool IsOnTweenGroupFinishendEvent = false;
	private bool IsOnCGTweenGroupFinishendEvent = false;

    /// <summary>
    /// True from a battle request until the battle's Callback. While it is set, PressedButton
    /// ignores every press, including auto-play presses.
    /// </summary>
    private bool isBattering = false;
	
	/// <summary>
	/// Wires the buttons and the auto-play toggle and shows the task canvas. The camera is reset
	/// here so the first entry starts from the default pose.
	/// </summary>
	void Awake()
	{
  		meStr = Localization.findLocText( "1043" );

	    // A manual press first turns auto-play off through CheckAutoPlayStatus, so a scheduled
	    // auto press cannot follow it.
	    NextBtn.onClick.AddListener( () => {
            CheckAutoPlayStatus();
            PressedButton(null);
        });
        
        SkipBtn.onClick.AddListener( () => {
           OnPressedSkipBtn();
        });
        SkipAllBtn.onClick.AddListener(() =>
        {
           OnPressedSkipAllBtn();
        });
        
        
        // Stores the new setting. If the current line has already finished typing,
        // OnTypeWriteStopEvent runs now so that turning auto-play on starts the wait at once. When
        // the setting is false, that call only clears the typing flag.
        AutoPlayTog.onValueChanged.AddListener( (bool arg0) => {
        	GameDefines.Setting_TaskAutoPlayed = arg0;
        	
        	if(!mBeginTypeWriting)
        	{
				OnTypeWriteStopEvent();
			}
			
        } );
        AutoPlayTog.isOn = GameDefines.Setting_TaskAutoPlayed;

       

        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(true);
        ResetCamerapPosion();
    }
    /// <summary>
    /// Tween typing the current line. It is set back to null by its OnComplete or right after
    /// PressedButton completes it.
    /// </summary>
    private Tweener tr;
    /// <summary>
    /// Pending auto-play wait. Every place that starts a new wait or handles a press stops the old
    /// one first, so at most one wait is ever pending.
    /// </summary>
    private Coroutine mWaitCoroutine;
	
    /// <summary>
    /// Shows one dialogue entry. It first tears down what the previous entry left behind: the model
    /// scene, the sound, the camera pose and the speaking state. It then either starts the entry's
    /// head effect and returns, or shows the entry by its Type. Every branch except Battle finally
    /// picks the caption background.
    /// </summary>
    private void SetText(g_task_dialog talkInfo)
    {
		// The scene from a previous Model entry is removed, and the character is moved back to the
		// origin with its animator reset, so the next entry does not inherit its pose.
		if(mModelScene != null)
		{
			GameObject.DestroyObject(mModelScene);

            ResetCamerapPosion();
        
            if(character1 != null)
            {
            	character1.transform.localPosition = Vector3.zero;
            	character1.transform.localEulerAngles = Vector3.zero;
            	
				character1.ResetAnimator();
			}
		}
		
        if (mDialogSoundSource != null)
        {
            mDialogSoundSource.Stop();
        }
        
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = CAMERA_PARENT_POSITION;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = CAMERA_PARENT_ROTATION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = CAMERA_POSITION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCamera.nearClipPlane = CLIPPING_PLANES_NEAR;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;

        FeatureObj.SetActive(false);
        NextBtn.enabled = true;
        blockImage.SetActive(false);

        // Speaking state is cleared for every entry. Only a Role entry with Character_ID1 sets it
        // again, through setAnimatorSpeak.
        mSpeakering = false;
        mSpeakerTime = 0.0f;
        mNoSoundIndoSpeak = false;
        mNoSoundSpeakerTime = 0.0f;
        

        // When an entry has a head effect that has not played yet, the dialog is hidden, the
        // effect group runs, and the method returns. OnHeadTweenGroupFinishendEvent later calls
        // SetText again with mHeadEffected set, and that call falls through to show the entry
        // itself.
        if (talkList[curIndex].EffectIDHead > 0 && !mHeadEffected)
        {
            TaskDialogGameObject.SetActive(false);
            GameObject head_effect = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
            head_effect.SetActive(true);

            // The tween group component is added to the preground object on first use and reused
            // afterwards. The same pattern appears for tail and CG effects.
            SchLoveTweenCetGroup tweenGroup = head_effect.GetComponent<SchLoveTweenCetGroup>();
            if (null == tweenGroup)
            {
                tweenGroup = head_effect.gameObject.AddComponent<SchLoveTweenCetGroup>();
            }

            tweenGroup.setTweenGroupID(talkList[curIndex].EffectIDHead);
			
            tweenGroup.playTweenAnimation();
            
            IsOnHeadTweenGroupFinishendEvent = true;

            return;
        }

        // The tail effect is only flagged here. PressedButton plays it on the next press, before
        // leaving this entry.
        if (talkList[curIndex].EffectIDTail > 0)//尾巴也标记一下吧
        {
            mMustPlayEffect = true;
        }

        Slihouette.gameObject.SetActive(false);
        TaskDialogGameObject.SetActive(true);

        // Label entries show name, text and a background picture. The 3D character's animator is
        // reset and its ID cleared, so a later Role entry rebuilds the model.
        if (talkInfo.Type == (int)GameConfig.TaskDialogType.Label)
        {
            string talktext = string.Empty;
            // SettingFont 1 selects the _fan variants of name and dialog. Every branch of SetText
            // follows the same rule.
            if (GameDefines.SettingFont == 1)
            {
                talktext = getTaskTalkContent(talkInfo.Dialog_fan);
                SetDialongStatus(talkInfo.Name_fan);
            }
            else
            {
                talktext = getTaskTalkContent(talkInfo.Dialog);
                SetDialongStatus(talkInfo.Name);
            }

            SetTypewriterText(talktext, talkInfo.Sound);

            if (character1 != null)
            {
            	character1.ResetAnimator();
                mCurrentCharacterOneGirlID = -1;
            }
            
            // Background pictures are looked up under "UIAtlas/" plus the entry's Picture field.
            string picture = "UIAtlas/" + talkInfo.Picture;
            Globals.Instance.MSceneManager.OpenTaskCanvasControl(picture);
        }
        else if (talkInfo.Type == (int)GameConfig.TaskDialogType.Role)
        {
            // Character_ID1 shows the 3D character. SetTypewriterText runs before setAnimatorSpeak
            // in both paths, so the sound or no-sound speaking time is already set when the mouth
            // logic starts.
            if (talkInfo.Character_ID1 != 0)
            {
            	G_CharacterConfig charConfig = new G_CharacterConfig(talkInfo.Character_ID1);
            	
                Slihouette.gameObject.SetActive(false);
                
                if(character1 == null)
                {
                	character1 = SchLovePoolMCetanager.inst.getCharacterCustomOne();
            		character1.transform.localPosition = Vector3.zero;
            		character1.transform.localEulerAngles = Vector3.zero;
				}
				
				 character1.gameObject.SetActive(true);

                string talkstr = string.Empty;
                if (GameDefines.SettingFont == 1)
                {
                    talkstr = getTaskTalkContent(talkInfo.Dialog_fan);
                    SetDialongStatus(talkInfo.Name_fan);
                }
                else
                {
                    talkstr = getTaskTalkContent(talkInfo.Dialog);
                    SetDialongStatus(talkInfo.Name);
                }

                SetTypewriterText(talkstr, talkInfo.Sound);
                
                // Only a change of character rebuilds the model, and in that case setAnimatorSpeak
                // runs from the build callback. The same character only switches to the Act1
                // controller and starts speaking right away.
                if(mCurrentCharacterOneGirlID != charConfig.g_charter.Character_ID)
                {
	                  //加载任务需要的角色动态模型
	                mCurrentCharacterOneGirlID = charConfig.g_charter.Character_ID;
	                character1.IEgenerateCharacterFromConfig(charConfig.g_charter.Character_ID,talkInfo.Act1, string.Empty,true, ( ) =>
	                {	
		                setAnimatorSpeak(talkInfo);
	                });
				}
				else
				{
					character1.FinshedController(talkInfo.Act1);
					setAnimatorSpeak(talkInfo);
				}
            }
            else if (talkInfo.Character_ID2 != 0)
            {
                Slihouette.gameObject.SetActive(true);

                if (null != character1)
                {
                	character1.ResetAnimator();
                    mCurrentCharacterOneGirlID = -1;
                }
                
                string talkstr = string.Empty;

                if (GameDefines.SettingFont == 1)
                {
                    talkstr = getTaskTalkContent(talkInfo.Dialog_fan);
                    SetDialongStatus(talkInfo.Name_fan);
                }
                else
                {
                    talkstr = getTaskTalkContent(talkInfo.Dialog);
                    SetDialongStatus(talkInfo.Name);
                }


                Slihouette.sprite = SlihouetteDatabase.find(talkInfo.Act2);
                SetTypewriterText(talkstr, talkInfo.Sound);
                //语音播放
                mSpeakering = false;
                mNoSoundIndoSpeak = false;
            }
            
            string picture = "UIAtlas/" + talkInfo.Picture;
            Globals.Instance.MSceneManager.OpenTaskCanvasControl(picture);
        }
        else if (talkInfo.Type == (int)GameConfig.TaskDialogType.Model)
        {
            blockImage.SetActive(true);
            LightObj.SetActive(false);
            NextBtn.enabled = false;
            
            TaskDialogGameObject.SetActive(false);
 
            Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
         	if (talkInfo.Character_ID1 != 0)
            {
                FeatureObj.SetActive(true);

                var pre = Resources.Load("Scene/Prefabs/" + talkInfo.Model_SceneID, typeof(UnityEngine.Object));

				mModelScene = GameObject.Instantiate(pre, Vector3.one, Quaternion.identity) as GameObject;
				
            	G_CharacterConfig charConfig = new G_CharacterConfig(talkInfo.Character_ID1);
            	
            	if(character1 == null)
                {
                	character1 = SchLovePoolMCetanager.inst.getCharacterCustomOne();
				}
				
				character1.gameObject.SetActive(true);
            	character1.transform.localPosition = Vector3.zero;
            	character1.transform.localEulerAngles = Vector3.zero;
            	
            	character1.IEgenerateCharacterFromConfig(charConfig.g_charter.Character_ID,talkInfo.Act1,string.Empty);
                
                string mTaskfilmName = string.Empty;
                string mRolefilmName = string.Empty;
                if (GameDefines.SettingFont == 1)
                {
                    mTaskfilmName = talkInfo.Name_fan;//头
                    mRolefilmName = talkInfo.Dialog_fan;//人物
                }
                else
                {
                    mTaskfilmName = talkInfo.Name;//头
                    mRolefilmName = talkInfo.Dialog;//人物
                }
                	
                if ((mTaskfilmName!=null)&&(mTaskfilmName != string.Empty))
                {
                    // An Animation component is added only when none is known. After
                    // ResetCamerapPosion destroys the component, Unity's overloaded null check
                    // reports it as null, so a fresh one is added here.
                    if (mCharacterCameraAnimation == null || mCharacterCameraAnimation.GetComponent<Animation>()== null){
		                 mCharacterCameraAnimation = character1.gameObject.AddComponent<Animation>();	
					}
					
					mCharacterCameraAnimationName = mTaskfilmName;
					AnimationClip roleClip =(Resources.Load("CameraAnimation/" + mTaskfilmName, typeof(AnimationClip))) as AnimationClip;
					mCharacterCameraAnimation.AddClip(roleClip, roleClip.name);
					mCharacterCameraAnimation.Play(mCharacterCameraAnimationName);
                }
                
                if ((mRolefilmName!=null)&&(mRolefilmName != string.Empty))
                {
                    if (mTaskCameraAnimation == null || mTaskCameraAnimation.GetComponent<Animation>()== null){
		                 mTaskCameraAnimation = Globals.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();	
					}
					
					mTaskCameraAnimationName = getTaskTalkContent(mRolefilmName);
					
					AnimationClip taskClip =(Resources.Load("CameraAnimation/" + mRolefilmName, typeof(AnimationClip))) as AnimationClip;
					mTaskCameraAnimation.AddClip( taskClip, taskClip.name);
					mTaskCameraAnimation.Play(mTaskCameraAnimationName);
                }
                
                // Update now waits for either clip to stop, then plays the tail effect or
                // advances.
                mTaskCameraPlaying = true;
            }
        }
        else if(talkInfo.Type == (int)GameConfig.TaskDialogType.Battle) //战斗
        {
       		if(mClientTask)
       		{
       			PressedButton(null);
       			return;
       		}
       		
			isBattering = true;
       		
			SchLoveUIWinCetdowMgr.showWaiting();
			
			NetSender.Instance.RequestBattle(
				Globals.Instance.MGameDataManager.MPlayerData.PlayerID,CurTask.Trigger_Event, 0, 0, type_);
		}
        if (talkInfo.Type != (int)GameConfig.TaskDialogType.Battle)
        {
            changeTalkImage(talkInfo.BG);
        }
    }
    /// <summary>
    /// Starts or stops the character's mouth animation for a Role line. Speaking needs a Name other
    /// than meStr and an animator with more than two layers. With parsed sound spans the sound
    /// timer drives it. Without spans it runs on the no-sound timer only when BG is "BG-78". The
    /// Speak layer is opened at once, and Update then toggles it.
    /// </summary>
    private void setAnimatorSpeak(g_task_dialog talkInfo){
		
		var animator = character1.getCharacterAnimator();
		
		if(talkInfo.Name != meStr)
		{
	    	if(animator.layerCount > 2)
	    	{
				mSpeakering = parserSoundInfo(talkInfo.SoundInfo);
				if(!mSpeakering){
					if(talkInfo.BG.Equals("BG-78")){
						mNoSoundIndoSpeak = true;
					}else{
						mNoSoundIndoSpeak = false;
					}
				}else{
					mNoSoundIndoSpeak = false;
				}
				// Both timers restart here, so Update measures the spans from the moment this line
				// starts speaking.
				mSpeakerBeginTime = 0f;
				mNoSoundSpeakerBeginTime = 0f;
				if (mSpeakering || mNoSoundIndoSpeak){
					animator.SetInteger("speak",1);
					animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMax);
					
					Debug.Log("animator.SetInteger(speak,1)");
				}
	    	}
		}
		else
		{
			// The meStr speaker never speaks: both flags are cleared and the Speak layer is set to
			// its minimum weight.
			mSpeakering = false;
			mNoSoundIndoSpeak = false;

			animator.SetInteger("speak",0);
			animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMin);
		}
    }

    /// <summary>
    /// An empty name hides the name label. Any other name is resolved through getSpeakerName before
    /// it is shown.
    /// </summary>
    private void SetDialongStatus(string talkName)
    {
        if (talkName == string.Empty)
        {
            NameText.gameObject.SetActive(false);
        }
        else
        {
            NameText.gameObject.SetActive(true);
            NameText.text = getSpeakerName(talkName);
        }
    }

    /// <summary>
    /// Replaces every "[Name:&lt;id&gt;:...end]" tag with a name. Example: "Hi [Name:0:end]" cuts
    /// out "[Name:0:end]", which splits on ':' into 3 parts with id 0, so the player's own name is
    /// inserted. A nonzero id takes the name of the warship-list girl with that LogicID; the last
    /// match wins. A tag with fewer than 3 parts, or an id that parses to -1, is removed and
    /// replaced with nothing. Each pass replaces the first tag, and the loop ends when none remain.
    /// </summary>
    public static string getTaskTalkContent(string content)
    {
        string replaceStr = "[Name:";
        string endStr = "end]";
        while (content.Contains(replaceStr))
        {
            int indexStart = content.IndexOf(replaceStr);
            int indexEnd = content.IndexOf(endStr);



            int replaceLength = indexEnd - indexStart + endStr.Length;
            string replaceText = content.Substring(indexStart, replaceLength);
            string taskName = string.Empty;
            string[] strs = replaceText.Split(':'); 
            if (strs.Length > 2)
            {
                int logicid = StrParser.ParseDecInt(strs[1],-1);
                if (logicid != -1 && logicid !=0)
                {
                    var roomDic = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
                    foreach (GirlData roomData in roomDic.Values)
                    {
                        if (roomData.BasicData.LogicID == logicid)
                        {
                            taskName = roomData.BasicData.Name;
                        }
                    }
                }
                else if (logicid==0)
                {
                    taskName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                }
            }

            content = content.Remove(indexStart, replaceLength);
            content = content.Insert(indexStart, taskName);
        }
        return content;
    }

    /// <summary>
    /// meStr is returned unchanged. A numeric name is read as a logic ID: the owned girl with that
    /// ID gives her name, otherwise the unknown-character table gives one. Example: "12" returns
    /// girl 12's name if the player has her. Non-numeric names, and IDs found in neither place, are
    /// returned as given.
    /// </summary>
    private string getSpeakerName(string configName)
    {
   
        if (configName.Equals(meStr))
        {
            return configName;
        }
        else
        {
    
            int logicid = StrParser.ParseDecInt(configName,0);
            if (logicid!=0)
            {
                GirlData girlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(logicid);
                if (girlData != null)
                {
                    return girlData.BasicData.Name;
                }
                else
                {
                    if (GameMgr.inst.g_unknown_character_k.ContainsKey(logicid))
                    {
                        return GameMgr.inst.g_unknown_character_k[logicid].Character_Name;
                    }
                }
            }
        }

        return configName;
    }
    
    /// <summary>
    /// Runs when the head effect finishes. mMustPlayEffect is cleared before the nested SetText,
    /// which sets it again if the entry has a tail effect. mHeadEffected is set only around that
    /// call, so the next entry's head effect can still play.
    /// </summary>
    private void OnHeadTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
    {
		Debug.Log("OnHeadTweenGroupFinishendEvent head ");

		SchLoveTweenCetGroup tweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject.GetComponent<SchLoveTweenCetGroup>();
		
		if(character1 != null)
		{
			character1.ResetAnimator();
            mCurrentCharacterOneGirlID = -1;
		}

        mMustPlayEffect = false;
        mHeadEffected = true;
        SetText(talkList[curIndex]);
        mHeadEffected = false;
    }

    /// <summary>
    /// Types the line at ten characters per second: a 25-character line takes 25 / 10 = 2.5 s, and
    /// an empty line completes at once. A non-empty sound name plays from "Sounds/TaskSound/", and
    /// the clip length becomes mSpeakerTime. With no sound, mNoSoundSpeakerTime is the typing time
    /// times NoSoundSpeakRatio.
    /// </summary>
    public void SetTypewriterText(string text,string soundName)	// 对话
    {
        if (TalkText != null)
        {
            TalkText.text = string.Empty;
            // Completing the old tween fires its OnComplete, which can start an auto-play wait;
            // that wait is stopped right away so it cannot advance the new line.
            if (tr != null)
            {
				tr.Complete();
				if (mWaitCoroutine != null)
				{
					StopCoroutine(mWaitCoroutine);
				}
            }        
            
            float roleSpeakTime =  text.Length / 10f;
            tr = TalkText.textComp.DOText(text, roleSpeakTime, true, ScrambleMode.None, null).SetEase(Ease.Linear)
				.OnComplete(()=>{
                    OnTypeWriteStopEvent();
                    tr = null;
                });     
            
            if(soundName != string.Empty)
            {
	            mDialogSoundSource = Globals.Instance.MSoundManager.PlayTaskSoundEffect("Sounds/TaskSound/" + soundName);
	            
	            if(mDialogSoundSource != null)
	            {
	            	mSpeakerTime = mDialogSoundSource.clip.length;
	            	Debug.Log("mSpeakerTime : " + mSpeakerTime);
	            }
			}else
			{
				mNoSoundSpeakerTime = roleSpeakTime * SchLoveTaskMCetanager.NoSoundSpeakRatio;
			}
			
			// These flags are set last because completing the old tween above clears
			// mBeginTypeWriting. Setting them earlier would let that completion wipe the new
			// line's state.
			mBeginTypeWriting = true;
			mTypeWritingTime = 0f;
        }
    }
    
    /// <summary>
    /// Marks typing as done and, with auto-play on, schedules the next press. The wait is whatever
    /// remains of the speaking time, but never less than 1 s. Example: a 4.0 s clip typed in 2.5 s
    /// gives 2.5 + 1 &lt; 4, so the wait is 1.5 s. A 3.0 s clip gives 3.5 ≥ 3, so the wait is 1 s.
    /// </summary>
    private void OnTypeWriteStopEvent()
    {
    	mBeginTypeWriting = false;

		if(GameDefines.Setting_TaskAutoPlayed)
		{
			float t_time = 0f;
			if(mNoSoundIndoSpeak){
				if(mTypeWritingTime + 1f < mNoSoundSpeakerTime)
				{
					t_time = mNoSoundSpeakerTime - mTypeWritingTime;
				}else
				{
					t_time = 1f;
				}
				
			}else{
				if(mTypeWritingTime + 1f < mSpeakerTime)
				{
					t_time = mSpeakerTime - mTypeWritingTime;
				}else
				{
					t_time = 1f;
				}
			}
			Debug.Log("OnTypeWriteStopEvent");
			
			if (mWaitCoroutine != null)
			{
				StopCoroutine(mWaitCoroutine);
			}
			mWaitCoroutine = StartCoroutine(DoWaitForSeconds(t_time, () => {
                Debug.Log("DoWaitForSeconds is now");
					PressedButton(null);
					}));
			
		}
    }
    
    /// <summary>
    /// Does three things each frame: it ends Model entries when a camera clip stops, counts typing
    /// time, and opens or closes the character's mouth from the speaking timers.
    /// </summary>
    void Update()
    {
    	if(mTaskCameraPlaying)
    	{
    		// The first frame in which either existing clip has stopped plays the tail effect or
    		// advances. Clearing mTaskCameraPlaying makes this happen only once per Model entry.
    		if(
    		((mTaskCameraAnimation != null)&&(!mTaskCameraAnimation.IsPlaying(mTaskCameraAnimationName)))
    		||
    		((mCharacterCameraAnimation != null)&&(!mCharacterCameraAnimation.IsPlaying(mCharacterCameraAnimationName)))
    		)
    		{
    			if(talkList[curIndex].EffectIDTail > 0)
				{
					SchLoveTweenCetGroup tweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<SchLoveTweenCetGroup>();
		            if (null == tweenGroup)
		            {
		                tweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject.AddComponent<SchLoveTweenCetGroup>();
		            }
		
		            tweenGroup.setTweenGroupID( talkList[curIndex].EffectIDTail );
            
		            tweenGroup.playTweenAnimation();
		            
		            IsOnTweenGroupFinishendEvent = true;
				}
				else
				{
		        	PressedButton(null);
				}
				mTaskCameraPlaying = false;	//player选择跳过需要一个标记位
			}
		}
		
		if(mBeginTypeWriting)
		{
			mTypeWritingTime += Time.deltaTime;
		}
		
		// Example: SoundInfo "0.5-1.2" with a 2 s clip gives an open mouth from 0 to 0.5 s, closed
		// until 1.2 s, open again until 2 s, then closed, and mSpeakering turns false.
		if(mSpeakering)
		{
			mSpeakerBeginTime += Time.deltaTime;
			
			Animator animator = null;
			
			if(character1 != null)
			{
				animator = character1.getCharacterAnimator();
			}
			
			// Animators with two or fewer layers have no mouth logic. This return leaves Update
			// only after the camera and typing steps have already run this frame.
			if(animator.layerCount <= 2)return;
			
			bool temp = false;

			for(int i = 0;i < mSoundInfoItemList.Count;i++)
			{
				if(mSpeakerBeginTime >= mSoundInfoItemList[i].beginTime)
				{
					if(mSpeakerBeginTime <= mSoundInfoItemList[i].endTime)
					{
						temp = true;
						
						//嘴型播放
						if(animator.GetInteger("speak") == 1)
						{
							animator.SetInteger("speak",0);
							animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMin);
						}
					}
				}
			}
			
			if(!temp)
			{
				if(animator.GetInteger("speak") == 0)
				{
					animator.SetInteger("speak",1);
					animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMax);
				}
			}
			
			if(mSpeakerBeginTime >= mSpeakerTime)
			{
				if(animator.GetInteger("speak") == 1)
				{
					animator.SetInteger("speak",0);
					animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMin);
				}
				
				mSpeakering = false;
				mSpeakerBeginTime = 0f;
			}
		}else if(mNoSoundIndoSpeak)
		{
			mNoSoundSpeakerBeginTime += Time.deltaTime;
			
			Animator animator = null;
			
			if(character1 != null)
			{
				animator = character1.getCharacterAnimator();
			}
			
			if(animator.layerCount <= 2)return;
			
			if(mNoSoundSpeakerBeginTime >= mNoSoundSpeakerTime)
			{
				if(animator.GetInteger("speak") == 1)
				{
					animator.SetInteger("speak",0);
					animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMin);
				}
				
				mNoSoundIndoSpeak = false;
				mNoSoundSpeakerBeginTime = 0f;
			}else
			{
				if(animator.GetInteger("speak") == 0)
				{
					animator.SetInteger("speak",1);
					animator.SetLayerWeight(animator.GetLayerIndex("Speak"),SchLoveTaskMCetanager.SpeakLayerWeightMax);
				}
			}
		}
    }

    /// <summary>
    /// Setting isOn to false fires the toggle's onValueChanged listener, which stores false in
    /// GameDefines.Setting_TaskAutoPlayed.
    /// </summary>
    private void CheckAutoPlayStatus(bool isNetBtn = true)
    {
        if (GameDefines.Setting_TaskAutoPlayed)
        {
            AutoPlayTog.isOn = false;     
        }
    }

    /// <summary>
    /// Handles every advance, whether manual, automatic, from an effect or from a battle. The order
    /// is: battle lock, stop the pending wait, finish a typing line, play a pending tail effect,
    /// step the index, then either end the task or show the next entry.
    /// </summary>
    private void PressedButton(GameObject obj) //下一句对话
    {
		if(isBattering)
		return;
		
		// A pending auto-play wait would press again after this press; it is stopped here.
		if (mWaitCoroutine != null)
		{
			StopCoroutine(mWaitCoroutine);
		}

        // A press while typing only reveals the full line. Completing the tween runs its
        // OnComplete, which clears mBeginTypeWriting, and the index stays where it is.
        if (mBeginTypeWriting && tr != null)
        {
            tr.Complete();
            tr = null;
            return;
        }

        // The tail effect plays before leaving the entry, and curIndex is not moved.
        // OnTweenGroupFinishendEvent presses again when the group reports isAutoJump. Otherwise
        // the next press advances, because mMustPlayEffect has been cleared.
        if (mMustPlayEffect)
        {
			if(talkList[curIndex].EffectIDTail > 0)
			{
	        	GameObject effectObj = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
		        effectObj.SetActive(true);

		        SchLoveTweenCetGroup tweenGroup = effectObj.GetComponent<SchLoveTweenCetGroup>();
		        if (null == tweenGroup)
		        {
		            tweenGroup = effectObj.gameObject.AddComponent<SchLoveTweenCetGroup>();
		        }

		        tweenGroup.setTweenGroupID(talkList[curIndex].EffectIDTail );
		        
       			blockImage.SetActive(true);//规划到OnTweenGroupFinishendEvent 解除
		        tweenGroup.playTweenAnimation();
		        mMustPlayEffect = false;
		        IsOnTweenGroupFinishendEvent = true;
		        
		        TaskDialogGameObject.SetActive(false);
		        return;
			}
			else
			{
	        	mMustPlayEffect = false;
        	}
        }
		
		if(!mBeginTypeWriting)
        {
			curIndex += 1;
		}

        // Example: with 5 entries, leaving entry 5 makes curIndex 6 > 5 and the task ends.
        // PlayTask for a task without a dialogue table also lands here, because talkList is null.
        // Without a CurTask the GUI is torn down and the callback runs. With one, the completion
        // request is sent unless the task is client-only or a rename window opens first.
        if (talkList == null || talkList.Count <= 0 || curIndex > talkList.Count) 
        {
        	if(CurTask == null)
        	{
        		DestroyThisGUI();
        		if(MEndTalkAction != null) {
        			MEndTalkAction();
        			MEndTalkAction = null;
				}
				return;
			}
            int taskID = CurTask.Task_ID;
            //任务处理完成
            if ( !mClientTask && !ProcessorTaskBefoeFinished(taskID) )
            {
                SendTaskMessage();

            }
            // The callback is cleared before it runs, so it fires only once and a new callback that
            // it sets is kept.
            if ( MEndTalkAction!=null ) 
            {
            	Action endAction = MEndTalkAction;
            	MEndTalkAction = null;
            	endAction();
            }
        }
        else
        {
            // A CG entry with a tail effect is never shown through SetText. The effect plays,
            // curIndex moves on once more, and OnCGTweenGroupFinishendEvent shows the entry after
            // it. Example: a CG at key 3 plays its effect, and the finish shows key 4. A CG
            // without a tail effect falls through to SetText.
            if (talkList[curIndex].Type == (int)GameConfig.TaskDialogType.CG)
            {
                TaskDialogGameObject.SetActive(false);
                if (talkList[curIndex].EffectIDTail > 0)
                {
                    GameObject tail_effect = Globals.Instance.MSceneManager.SpriteScenePreground.gameObject;
                    tail_effect.SetActive(true);

                    SchLoveTweenCetGroup tweenGroup = tail_effect.GetComponent<SchLoveTweenCetGroup>();
                    if (null == tweenGroup)
                    {
                        tweenGroup = tail_effect.gameObject.AddComponent<SchLoveTweenCetGroup>();
                    }

                    tweenGroup.setTweenGroupID(talkList[curIndex].EffectIDTail);
                    tweenGroup.playTweenAnimation();

                    IsOnCGTweenGroupFinishendEvent = true;
                    mMustPlayEffect = true;
                    if (!mBeginTypeWriting)
                    {
                        curIndex += 1;
                    }
                    return;
                }
            }
            SetText(talkList[curIndex]);
        }
    }

    /// <summary>
    /// Shows the entry after a CG effect. When the CG was the last entry, curIndex is past the
    /// count, and PressedButton takes the end-of-task path instead.
    /// </summary>
    private void OnCGTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
    {
        SchLoveTweenCetGroup tweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<SchLoveTweenCetGroup>();
        mMustPlayEffect = false;
        if (curIndex > talkList.Count)
        {
            PressedButton(null);
            return;
        }
        SetText(talkList[curIndex]);
    }

    /// <summary>
    /// requestTasking allows only one completion request at a time. The dating girl's ID is sent
    /// for main-story dating-branch tasks and for tutorial and intimacy-award tasks. Every other
    /// category sends -1.
    /// </summary>
    private void SendTaskMessage()
    {
        if (!Globals.Instance.MTaskManager.requestTasking)
        {
            int pet_id = Globals.Instance.MGameDataManager.mCurDatingGirlID;
            if ((CurTask.Task_Category == (int)GameConfig.TaskCategory.TASK_MAIN_STORY && CurTask.Tag_Branch == (int)GameConfig.TaskSubCategory.TASK_DATING) ||
                (CurTask.Task_Category == (int)GameConfig.TaskCategory.TASK_TUTORIAL || CurTask.Task_Category == (int)GameConfig.TaskCategory.TASK_AWARD_INTIMACY))
            {
                pet_id = Globals.Instance.MGameDataManager.mCurDatingGirlID;
            }
            else
            {
                pet_id = -1;
            }

            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestTaskComplete(CurTask.Task_ID, pet_id);
            Globals.Instance.MTaskManager.requestTasking = true;
        }
    }
	
	/// <summary>
	/// Records the finishing task's ID. For tasks in the rename table it opens the name-entry
	/// window for that table's girl and returns true, so PressedButton sends no completion request
	/// itself.
	/// </summary>
	public bool ProcessorTaskBefoeFinished(int nCurTaskID)
	{
		Globals.Instance.MTaskManager.mCurTaskId = nCurTaskID;
		if (GameMgr.inst.g_task_rename_girl_k.ContainsKey(nCurTaskID))
		{
            SchLoveUIWinCetdowMgr.open<SchLoveUI_CreCetatRole>(
				(SchLoveUI_CreCetatRole obj) => {
					obj.ShowCreateName(SchLoveUI_CreCetatRole.NameType.GirlName, GameMgr.inst.g_task_rename_girl_k[nCurTaskID].GrilID);
				});
			return true;
		}
		
		return false;
	}

    /// <summary>
    /// The girl-intimacy requirement is checked first and stops at the first failure. Each
    /// attribute slot below its needed amount then shows its own tip and fails the check, so two
    /// short slots show two tips. Types outside the switch, such as DIAMOND, never fail here.
    /// </summary>
    private bool WhetherRequireEnough(g_task taskObjectObj)
    {
        bool isMeetREquire = true;
        if (taskObjectObj.Require_Girl_ID > 0)
        {
            GirlData girlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(taskObjectObj.Require_Girl_ID);
            if (taskObjectObj.Require_Girl_Intimacy > girlData.BasicData.Intimacy)
            {
                SchLoveUIWinCetdowMgr.showTips("90026", true);
                return false;
            }
        }
        List<Requires> mRequiresList = new List<Requires>();
        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0)
        {
            Requires requires;
            requires = new Requires();
            requires.Require_Type = taskObjectObj.Require_Type_1;
            requires.Require_Num = taskObjectObj.Require_Num_1;
            mRequiresList.Add(requires);
        }
        if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0)
        {
            Requires requires;
            requires = new Requires();
            requires.Require_Type = taskObjectObj.Require_Type_2;
            requires.Require_Num = taskObjectObj.Require_Num_2;
            mRequiresList.Add(requires);
        }

        foreach (var element in mRequiresList)
        {
            var num = PlayerSpecificValues(element.Require_Type);
            if (element.Require_Num > num)
            {
                switch (element.Require_Type)
                {
                    case (int)GameConfig.PlayerAtrtrEnum.COIN:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showErrorTips("31002", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.LEVEL:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showErrorTips("50002", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Light:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90027", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Dark:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90028", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Wind:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90029", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Fire:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90030", true);
                        break;
                   
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Water:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90031", true);
                        break;
                    case (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Land:
                        isMeetREquire = false;
                        SchLoveUIWinCetdowMgr.showTips("90032", true);
                        break;
                    default:
                        break;
                }
                
                
                
            }
        }

        return isMeetREquire;
    }

    /// <summary>
    /// Shows the selectable task labels in random order. The background comes from entry 1 of the
    /// first label's dialogue table. Each label shows one requirement: girl intimacy, a gift-bag
    /// item count, or up to two player attributes. Counts are red when below the need and green
    /// otherwise.
    /// </summary>
    public void showTaskLables(List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> taskLablesList)
    {
        TaskDialogGameObject.SetActive(false);
        TaskLabelGameObject.SetActive(true);
        TalkText.text = string.Empty;
        HelpUtil.DelListInfo(TaskLabelGameObject.transform);
        string backgroungImage = "SchoolStadium";
        if (taskLablesList.Count >= 1)
        {
            int task_id = taskLablesList[0].labelId;
			g_task curTask = GameMgr.inst.g_task_k[task_id];
			var dialogID = curTask.Talk_ID;
            if (GameMgr.inst.g_task_dialog_k.ContainsKey(dialogID))
            {
                Dictionary<int, g_task_dialog> listInfo = GameMgr.inst.g_task_dialog_k[dialogID];
                backgroungImage = listInfo[1].Picture;
                string picture = "UIAtlas/" + backgroungImage;
                Globals.Instance.MSceneManager.OpenTaskCanvasControl(picture);
            }
        }
        
        List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> finalTaskItemList = new List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem>();
        if (taskLablesList.Count > 0)
        {
            // Random.Range with ints excludes the upper bound, so every index is valid. Each pick
            // moves one item, so the caller's list is left empty. Example: [A,B,C] picks index 1
            // to give [B], and the list becomes [A,C].
            do {
				int index = Mathf.Abs(UnityEngine.Random.Range(0, taskLablesList.Count));
                finalTaskItemList.Add(taskLablesList[index]);
                taskLablesList.RemoveAt(index);
            } while (taskLablesList.Count > 0);
        }
        for (int i = 0; i < finalTaskItemList.Count; i++)
        {
            rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem info = finalTaskItemList[i];

            SchLoveTaskLaCetbelItem lableItemObj = Instantiate(TaskLabelItemPrefab);
            lableItemObj.gameObject.SetActive(true);
            lableItemObj.transform.SetParent(TaskLabelGrid,false);
            lableItemObj.taskId = info.labelId;
            // lableItemObj is declared inside the loop, so each listener sends its own label's
            // task ID.
            lableItemObj.buttonPress.onClick.AddListener(() => { 
                PressedLableItemButton(lableItemObj.taskId);
            });

            g_task_label label = null;
            
            if ( GameMgr.inst.g_task_label2_k.ContainsKey(info.labelId) )
            {
                label = GameMgr.inst.g_task_label2_k[info.labelId];
            }
            if (label != null)
            {
                if (GameDefines.SettingFont == 1)
                {
                    lableItemObj.uitextTalk.text = getTaskTalkContent(label.Title_fan);
                }
                else
                {
                    lableItemObj.uitextTalk.text = getTaskTalkContent(label.Title);
                }
            }

            g_task rcord = GameMgr.inst.g_task_k[info.labelId];
            int girlId = rcord.Require_Girl_ID;
            lableItemObj.imageIcon01.gameObject.SetActive(false);
            lableItemObj.imageIcon02.gameObject.SetActive(false);
            if (girlId != -1 && rcord.Require_Girl_Intimacy > 0)
            {
                lableItemObj.imageIcon01.gameObject.SetActive(true);
                lableItemObj.imageIcon02.gameObject.SetActive(false);
                g_war_ship war_ship = GameMgr.inst.g_war_ship_k[girlId];
                GirlData girldata = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(girlId);
                lableItemObj.imageIcon01.sprite = Globals.Instance.mSpriteDatabaseManager.getPlayerIcon(war_ship.WarShip_Icon);
                lableItemObj.uitextIcon01.text = girldata.BasicData.Intimacy.ToString();
                if (rcord.Require_Girl_Intimacy > girldata.BasicData.Intimacy)
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureRed, girldata.BasicData.Intimacy.ToString());
                }
                else
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureGreen, girldata.BasicData.Intimacy.ToString());
                }
            }
            else if (rcord.Require_Item != -1 && rcord.Require_Item_Num > 0)
            {
                lableItemObj.imageIcon01.gameObject.SetActive(true);
                lableItemObj.imageIcon02.gameObject.SetActive(false);
                int itemNum = 0;
                // The count adds up every gift-bag slot holding the required item. Example: two
                // stacks of 3 and 2 show 5.
                var itemElement = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
                foreach (ItemSlotData data in itemElement)
                {
                    if (data.MItemData != null && data.MItemData.BasicData.LogicID == rcord.Require_Item)
                    {
                        itemNum += data.MItemData.BasicData.Count;
                    }
                }
                if (!GameMgr.inst.g_item_k.ContainsKey(rcord.Require_Item))
                {
                    Debug.Log("itemElement nothing  itemid = " + rcord.Require_Item);
                    return;
                }
                g_item itemObject = GameMgr.inst.g_item_k[rcord.Require_Item];
                lableItemObj.imageIcon01.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(itemObject.Icon);
                lableItemObj.uitextIcon01.text = itemNum.ToString();
                if (rcord.Require_Item_Num > itemNum)
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureRed, itemNum.ToString());
                }
                else
                {
                    lableItemObj.uitextIcon01.format(GUIFontColor.PureGreen, itemNum.ToString());
                }
            }
            else
            {
                // The first filled slot uses icon 1 and the second uses icon 2. LEVEL shows "Lv"
                // plus the level and hides the icon sprite. Other types use the sprite "Icon" plus
                // the enum name. SCHOOL_KNOWLEDGE gets no active icon, and its colour comes from
                // CheckGirlXueShiEnough instead of the number comparison.
                List<Requires> mRequiresList = new List<Requires>();
                if (rcord.Require_Type_1 != -1 && rcord.Require_Num_1 > 0 )
                {
                    Requires requires;
                    requires = new Requires();
                    requires.Require_Type = rcord.Require_Type_1;
                    requires.Require_Num = rcord.Require_Num_1;
                    mRequiresList.Add(requires);
                    if (rcord.Require_Type_1 != (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
                    {
                        lableItemObj.imageIcon01.gameObject.SetActive(true);
                    }
                }
                if (rcord.Require_Type_2 != -1 && rcord.Require_Num_2 > 0)
                {
                    Requires requires;
                    requires = new Requires();
                    requires.Require_Type = rcord.Require_Type_2;
                    requires.Require_Num = rcord.Require_Num_2;
                    mRequiresList.Add(requires);
                    if (rcord.Require_Type_2 != (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
                    {
                        lableItemObj.imageIcon02.gameObject.SetActive(true);
                    }
                }
                int itemIndex = 0;
                foreach (var element in mRequiresList)
                {
                    Image taskTalkIcon = null;
                    UIText taskTalkText = null;
                    GameObject taskTalkLevel = null;
                    if (itemIndex == 0)
                    {
                        taskTalkIcon = lableItemObj.imageIcon01;
                        taskTalkText = lableItemObj.uitextIcon01;
                        taskTalkLevel = lableItemObj.textLevel01;
                        itemIndex = 1;
                    }
                    else if (itemIndex == 1)
                    {
                        taskTalkIcon = lableItemObj.imageIcon02;
                        taskTalkText = lableItemObj.uitextIcon02;
                        taskTalkLevel = lableItemObj.textLevel02;
                    }
                    if (taskTalkIcon == null || taskTalkText == null)
                    {
                        return;
                    }

                    int num = PlayerSpecificValues(element.Require_Type);
                    string numStr = HelpUtil.GetNumFormattedText(num);
                    if (element.Require_Type == (int)GameConfig.PlayerAtrtrEnum.LEVEL)
                    {
                        taskTalkLevel.SetActive(true);
                        taskTalkIcon.enabled = false;
                        numStr = string.Format("Lv{0}", num);
                    }
                    else
                    {
                        taskTalkLevel.SetActive(false);
                        taskTalkIcon.enabled = true;
                        taskTalkIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("Icon" + (GameEnumManager.PlayerAtrtrEnum)element.Require_Type);
                    }
                    taskTalkText.text = numStr;
                    if (element.Require_Num > num)
                    {
                        taskTalkText.format(GUIFontColor.PureRed, numStr);
                    }
                    else
                    {
                        taskTalkText.format(GUIFontColor.PureGreen, numStr);
                    }
                    if (element.Require_Type == (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
                    {
                        if (CheckGirlXueShiEnough(rcord))
                        {
                            taskTalkText.format(GUIFontColor.PureGreen, numStr);
                        }
                        else
                        {
                            taskTalkText.format(GUIFontColor.PureRed, numStr);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps a requirement type to the player's current value, and any type not listed gives 0.
    /// EMPTY_CLASSROOM counts the player's rooms minus one: four rooms give 3.
    /// </summary>
    private int PlayerSpecificValues(int type)
    {
        PlayerData data = Globals.Instance.MGameDataManager.MPlayerData;
        int value = 0;
        if (type == (int)(GameConfig.PlayerAtrtrEnum.COIN))
        {
            value = data.playerWealthData.wealthlyDetailData.Money;
        }
        else if (type == (int)(GameConfig.PlayerAtrtrEnum.DIAMOND))
        {
            value = data.playerWealthData.wealthlyDetailData.Diamond;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.LEVEL)
        {
            value = data.BasicData.Level;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Light)
        {
            value = data.SubjectData.Light;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Dark)
        {
            value = data.SubjectData.Dark;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Wind)
        {
            value = data.SubjectData.Wind;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Fire)
        {
            value = data.SubjectData.Fire;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Water)
        {
            value = data.SubjectData.Water;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.SUBJECTAttribute_Land)
        {
            value = data.SubjectData.Land;
        }
        else if (type == (int)GameConfig.PlayerAtrtrEnum.EMPTY_CLASSROOM)
        {
            value = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.Count - 1;
        }
        return value;
    }


    /// <summary>
    /// Accepts a label's task after its requirement is met. The first matching case decides, in
    /// this order: a Tag_Branch 3 gift task, a diamond cost, a coin cost, a knowledge requirement,
    /// then the general check. A short gift count returns with no tip. A diamond cost asks for
    /// confirmation with word 4018 formatted with the amount.
    /// </summary>
    private void PressedLableItemButton(int taskId)
    {
        int girlID = -1;

        g_task curTask = GameMgr.inst.g_task_k[taskId];
        if (curTask.Tag_Branch == 3 && curTask.Require_Item != -1 && curTask.Require_Item > 0)//携带礼物
        {
            var itemElement = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            int itemNum = 0;
            foreach (ItemSlotData data in itemElement)
            {
                if (data.MItemData != null && data.MItemData.BasicData.LogicID == curTask.Require_Item)
                {
                    itemNum += data.MItemData.BasicData.Count;
                }
            }
            if (curTask.Require_Item_Num > itemNum)
            {
                return;
            }
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true);
        }
        else if (WhetherToSpendDiamond(curTask) > 0)//携带钻石
        {
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < WhetherToSpendDiamond(curTask))
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
                return;
            }
            string textStr = Globals.Instance.MDataTableManager.GetWordText(4018);
            textStr = string.Format(textStr, WhetherToSpendDiamond(curTask));
            SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
            {
                if (obj)
                {
                    NetSender.Instance.RequestTaskAccept(taskId, girlID, true);
                }
            }, textStr);
        }
        else if (WhetherToSpendMoney(curTask) > 0)//携带金币
        {
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < WhetherToSpendMoney(curTask))
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50003", true);
                return;
            }
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true);
        }
        else if(WhetherToGirlXueShi(curTask) > 0)
        {
            if (!CheckGirlXueShiEnough(curTask) )
            {
                SchLoveUIWinCetdowMgr.showErrorTips("21016", true);
                return;
            }
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true);
        }
        else if (WhetherRequireEnough(curTask))
        {
            NetSender.Instance.RequestTaskAccept(taskId, girlID, true);
            Debug.Log("PressedLableItemButton is ::::::::::: RequestTaskAccept");
        }
    }

    /// <summary>
    /// Returns the amount of the first slot whose type is DIAMOND with a positive amount, checking
    /// slot 1 before slot 2, or -1 when neither matches. WhetherToSpendMoney and
    /// WhetherToGirlXueShi follow the same rule for COIN and SCHOOL_KNOWLEDGE.
    /// </summary>
    private int WhetherToSpendDiamond(g_task taskObjectObj)
    {
        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == (int)GameConfig.PlayerAtrtrEnum.DIAMOND)
        {
            return taskObjectObj.Require_Num_1;
        }
        else if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == (int)GameConfig.PlayerAtrtrEnum.DIAMOND)
        {
            return taskObjectObj.Require_Num_2;
        }
        return -1;
    }

    private int WhetherToSpendMoney(g_task taskObjectObj)
    {
        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == (int)GameConfig.PlayerAtrtrEnum.COIN)
        {
            return taskObjectObj.Require_Num_1;
        }
        else if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == (int)GameConfig.PlayerAtrtrEnum.COIN)
        {
            return taskObjectObj.Require_Num_2;
        }
        return -1;
    }

    private int WhetherToGirlXueShi(g_task taskObjectObj)
    {
        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
        {
            return taskObjectObj.Require_Num_1;
        }
        else if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
        {
            return taskObjectObj.Require_Num_2;
        }
        return -1;
    }

    /// <summary>
    /// A knowledge amount packs a girl ID and a value into one number. Example: 312500 gives 312500
    /// / 100000 * 1000 + 1217000000 = 1217003000 as the girl's logic ID and 312500 % 100000 = 12500
    /// as the knowledge needed. Every knowledge slot must pass, and a missing girl fails. With no
    /// knowledge slot the result is false.
    /// </summary>
    private bool CheckGirlXueShiEnough(g_task taskObjectObj)
    {
        bool isMeet = false;
        if (taskObjectObj.Require_Type_1 != -1 && taskObjectObj.Require_Num_1 > 0 && taskObjectObj.Require_Type_1 == (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
        {
            var num = taskObjectObj.Require_Num_1;
            int girlID = taskObjectObj.Require_Num_1 / 100000 * 1000 + 1217000000;
            int value= taskObjectObj.Require_Num_1 % 100000;
            GirlData girlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(girlID);
            if (girlData == null)
            {
                return false;
            }
            if (girlData.PropertyData.Knowledge < value)
            {
                return false;
            }
            isMeet = true;
        }
        if (taskObjectObj.Require_Type_2 != -1 && taskObjectObj.Require_Num_2 > 0 && taskObjectObj.Require_Type_2 == (int)GameConfig.PlayerAtrtrEnum.SCHOOL_KNOWLEDGE)
        {
            var num = taskObjectObj.Require_Num_2;
            int girlID = taskObjectObj.Require_Num_2 / 100000 * 1000 + 1217000000;
            int value = taskObjectObj.Require_Num_2 % 100000;
            GirlData girlData = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(girlID);
            if (girlData == null)
            {
                return false;
            }
            if (girlData.PropertyData.Knowledge < value)
            {
                return false;
            }
            isMeet = true;
        }
        return isMeet;
    }

    /// <summary>
    /// Full teardown. The task camera is turned off and its control object returned to zero, the
    /// character goes back to the pool, the scene and Animation components are destroyed, the
    /// canvas is hidden, and the window manager closes this window.
    /// </summary>
    public void OnClose()
    {
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        if (character1 != null)
        {
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(character1);
			
			character1 = null;
        }

        if (mModelScene != null)
        {
            GameObject.DestroyObject(mModelScene);
        }

        if ((mTaskCameraAnimation != null)&&(mTaskCameraAnimation.GetComponent<Animation>() != null))
        {
        	mTaskCameraAnimation.Stop(mTaskCameraAnimationName);
            GameObject.Destroy(mTaskCameraAnimation.GetComponent<Animation>());
        }
        if ((mCharacterCameraAnimation != null)&&(mCharacterCameraAnimation.GetComponent<Animation>() != null))
        {
        	mCharacterCameraAnimation.Stop(mCharacterCameraAnimationName);
            GameObject.Destroy(mCharacterCameraAnimation.GetComponent<Animation>());
        }
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        SchLoveUIWinCetdowMgr.close(this, true,true);
    }

    /// <summary>
    /// Same teardown as OnClose, but this window stays open.
    /// </summary>
    public void OnClose_Switch()
    {
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
        if (character1 != null)
        {
            SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(character1);

            character1 = null;
        }

        if (mModelScene != null)
        {
            GameObject.DestroyObject(mModelScene);
        }

        if ((mTaskCameraAnimation != null) && (mTaskCameraAnimation.GetComponent<Animation>() != null))
        {
            mTaskCameraAnimation.Stop(mTaskCameraAnimationName);
            GameObject.Destroy(mTaskCameraAnimation.GetComponent<Animation>());
        }
        if ((mCharacterCameraAnimation != null) && (mCharacterCameraAnimation.GetComponent<Animation>() != null))
        {
            mCharacterCameraAnimation.Stop(mCharacterCameraAnimationName);
            GameObject.Destroy(mCharacterCameraAnimation.GetComponent<Animation>());
        }
        Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
    }
	/// <summary>
	/// End-of-dialogue cleanup for a run without a CurTask. It turns off the camera, stops sound
	/// and removes the model scene. The camera pose is reset only if a clip was still playing. The
	/// window itself is not closed here.
	/// </summary>
	public void DestroyThisGUI()
	{
        Globals.Instance.MSceneManager.mTaskCamera.enabled = false;
        if (mDialogSoundSource != null)
		{
        	mDialogSoundSource.Stop();
		}
		
		if(mModelScene != null)
		{
			GameObject.DestroyObject(mModelScene);
			System.GC.Collect (); //加一个GC，以免3d模型对象在内存里停太久
		}
		
		if(mTaskCameraPlaying)
		{
        	mTaskCameraPlaying = false;
        	mMustPlayEffect = false;
            if ((mTaskCameraAnimation != null && mTaskCameraAnimation.IsPlaying(mTaskCameraAnimationName))
                || (mCharacterCameraAnimation != null && mCharacterCameraAnimation.IsPlaying(mCharacterCameraAnimationName)))
            {
                ResetCamerapPosion();
            }
        }
	}

    /// <summary>
    /// Restores the default pose on the camera's parent and the camera, and removes both Animation
    /// components so no clip can move them again. It also turns the light back on after a Model
    /// entry.
    /// </summary>
    void ResetCamerapPosion()
    {
        Globals.Instance.MSceneManager.mTaskCamera.transform.parent.localPosition = CAMERA_PARENT_POSITION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.parent.localEulerAngles = CAMERA_PARENT_ROTATION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = CAMERA_POSITION;
        Globals.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        Globals.Instance.MSceneManager.mTaskCamera.nearClipPlane = CLIPPING_PLANES_NEAR;

        if ((mTaskCameraAnimation != null) && (mTaskCameraAnimation.GetComponent<Animation>() != null))
        {
            mTaskCameraAnimation.Stop(mTaskCameraAnimationName);
            GameObject.Destroy(mTaskCameraAnimation.GetComponent<Animation>());
        }
        if ((mCharacterCameraAnimation != null) && (mCharacterCameraAnimation.GetComponent<Animation>() != null))
        {
            mCharacterCameraAnimation.Stop(mCharacterCameraAnimationName);
            GameObject.Destroy(mCharacterCameraAnimation.GetComponent<Animation>());
        }
        LightObj.SetActive(true);
    }

    /// <summary>
    /// Runs when a tail effect finishes. It unblocks input and resets the camera. It advances only
    /// when the group reports isAutoJump; otherwise the next press moves on.
    /// </summary>
    private void OnTweenGroupFinishendEvent(GameObject gameObj, bool isAutoJump)
    {
		blockImage.SetActive(false);

        ResetCamerapPosion();

        SchLoveTweenCetGroup tweenGroup = Globals.Instance.MSceneManager.SpriteScenePreground.GetComponent<SchLoveTweenCetGroup>();
        mMustPlayEffect = false;
        if (isAutoJump)
        {
            PressedButton(null);
        }
		Debug.Log("OnTweenGroupFinishendEvent tail ");

    }
    
    /// <summary>
    /// Waits the given seconds, then runs the callback if there is one. Stopping the coroutine
    /// before then means the callback never runs.
    /// </summary>
    private IEnumerator DoWaitForSeconds(float waitTime,Action completeDel = null)
	{
		yield return new WaitForSeconds(waitTime);
		
		if(completeDel != null)
		{
			completeDel();
		}
    }
    
    /// <summary>
    /// Clears per-task state before a new task. It enables the task camera and clears its
    /// targetTexture so it renders to the screen, hides the next button, and unloads unused
    /// resources.
    /// </summary>
    public void ResetData()
    {
        curIndex = 1;
        CurTask = null;
        MEndTalkAction = null;
        mHeadEffected = false;
        if (talkList != null)
        {
        	talkList = null;
        }

        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        NextBtn.gameObject.SetActive(false);
        NextBtn.enabled = true;

        TaskLabelGameObject.SetActive(false);
        FeatureObj.SetActive(false);
        gameObject.SetActive(true);
		Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Only acts while camera clips play. When a clip is still running, it stops the clips through
    /// the camera reset, shows the canvas again and advances. Once the clips have stopped, Update
    /// has already handled the entry.
    /// </summary>
    private void OnPressedSkipBtn()//SkipBtn
    {
        if (mTaskCameraPlaying)
        {
        	blockImage.SetActive(false);
            mTaskCameraPlaying = false;
            mMustPlayEffect = false;
            if ((mTaskCameraAnimation != null && mTaskCameraAnimation.IsPlaying(mTaskCameraAnimationName))
                || (mCharacterCameraAnimation != null&&mCharacterCameraAnimation.IsPlaying(mCharacterCameraAnimationName)))
            {
                ResetCamerapPosion();
                Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(true);
                PressedButton(null);
            }
        }
    }
    
    /// <summary>
    /// Jumps to the entry before the next Battle, or to the last entry if there is none. Example:
    /// curIndex 3 with a battle at 6 sets curIndex to 5. The first press may only finish a typing
    /// line, and the second then advances; with nothing typing, the first press already reaches the
    /// target and the battle lock or the end path absorbs the second.
    /// </summary>
    private void OnPressedSkipAllBtn()// SkipAllBtn
    {
    	blockImage.SetActive(false);
    	for (int index = curIndex; index <= talkList.Count; ++index)
        {
            if (talkList[index].Type == (int)GameConfig.TaskDialogType.Battle)
            {
                curIndex = index -1;
                break;
            }
            curIndex = talkList.Count;
        }
        mMustPlayEffect = false;
        PressedButton(null);
        PressedButton(null);
    }
    
    /// <summary>
    /// Each of these three keys shows exactly one caption panel. Any other key hides all three.
    /// </summary>
    void changeTalkImage(string talkBg) 
    {
        GirlTalkBg.SetActive(string.Equals(talkBg, "BG-78"));
        BoyTalkBg.SetActive(string.Equals(talkBg, "BG-78-Lan"));
        NoneTalkBg.SetActive(string.Equals(talkBg, "BG-78-Huang"));
    }

   
    /// <summary>
    /// Entry point for a task; taskId must exist in GameMgr.inst.g_task_k. ResetData runs first
    /// because it clears MEndTalkAction, which is set only afterwards. A task with no dialogue
    /// table goes straight to completion through PressedButton.
    /// </summary>
    public void PlayTask(int taskId, int cellNum = 0, Action endAction = null )
    {
        ResetData();
        CurTask = GameMgr.inst.g_task_k[taskId];
        int talkId = CurTask.Talk_ID;
		
		MEndTalkAction = endAction;

        currentCellNum = cellNum;
        if (  GameMgr.inst.g_task_dialog_k.ContainsKey( talkId )  )
        {
            talkList = GameMgr.inst.g_task_dialog_k[talkId] ;
            SetText(talkList[curIndex]);
        }
        else
        {
            PressedButton(null);
        }


        SchLoveUIWinCetdowMgr.HideLoading();
    }
    
    /// <summary>
    /// Marks the run as client-only, so Battle entries are skipped and no completion request is
    /// sent.
    /// </summary>
    public void PlayCgTask(int taskId, Action endAction)
    {
        mClientTask = true;
        PlayTask(taskId,0,endAction);
    }

    /// <summary>
    /// Called when an effect group finishes. Flags are checked in head, tail, CG order, and each is
    /// cleared before its handler runs, so a handler that starts another group can set a flag
    /// again.
    /// </summary>
    public void SetEventsFinish(GameObject gameObj, bool isAutoJump)
	{
		if(IsOnHeadTweenGroupFinishendEvent)
		{
			IsOnHeadTweenGroupFinishendEvent = false;
			OnHeadTweenGroupFinishendEvent(gameObj,isAutoJump);
		}
		
		if(IsOnTweenGroupFinishendEvent)
		{
			IsOnTweenGroupFinishendEvent = false;
			OnTweenGroupFinishendEvent(gameObj,isAutoJump);
		}
		
        if (IsOnCGTweenGroupFinishendEvent)
        {
            IsOnCGTweenGroupFinishendEvent = false;
            OnCGTweenGroupFinishendEvent(gameObj, isAutoJump);
        }

    }

    /// <summary>
    /// Map type used both in the battle request and in the battle data.
    /// </summary>
    public void SetType(int type)
    {
        type_ = type;
    }
    private int type_;
	
    /// <summary>
    /// A result of 1 marks the task as failed. The battle window opens with data built from the
    /// player's build, map, this task's cell number and Trigger_Event, including the boss flag from
    /// the battle NPC table. It returns to Callback.
    /// </summary>
    public void BattleStartNew(rennotia.GS2C_BattleNew_Res res) {
        Globals.Instance.MTaskManager.isTaskFail = (res.result == 1);
        ForBattle battleData = new ForBattle();
        battleData.battleDataNew = res;
        battleData.buildID = Globals.Instance.MGameDataManager.MPlayerData.BuildID;
        battleData.mapType = type_;
        battleData.mapID = Globals.Instance.MGameDataManager.MPlayerData.MapID;
        battleData.cellNum = currentCellNum;
        battleData.isBoss = GameMgr.inst.g_battle_npc_k[CurTask.Trigger_Event].isBoss == 1;
        battleData.monsterID = CurTask.Trigger_Event;
        battleData.callback = () => {
            Callback();
        };
        SchLoveUIWinCetdowMgr.open<SchLoveUI_BatCettleNew>((battle) =>
        {
            battle.OpenPve(battleData, false);
        });
    }

    /// <summary>
    /// Unlocks input after the battle. A failed battle reports the failure and closes the task. A
    /// won battle advances past the Battle entry.
    /// </summary>
    private void Callback()
    {
        isBattering = false;
        mMustPlayEffect = false;
        if (Globals.Instance.MTaskManager.isTaskFail)
        {
            NetSender.Instance.RequestTaskBattleFail(CurTask.Task_ID);
            OnClose();
            return;
        }

        PressedButton(null);
    }

    /// <summary>
    /// Parses "begin-end" spans separated by ':' into mSoundInfoItemList. Example: "0.2-0.8:1.5-2"
    /// gives two spans. The list is cleared first, so no span from an earlier line remains. Null,
    /// empty and "0" return false, as does input with no non-empty part.
    /// </summary>
    private bool parserSoundInfo(string soundInfo)
    
    {
        mSoundInfoItemList.Clear();
    	if(soundInfo == null || soundInfo == string.Empty || soundInfo == "0")
        {
        	return false;
        }
		Debug.Log("parserSoundInfo!!!!!!!!!!!!!");
		string[] soundInfoArray = null;
		
        soundInfoArray = soundInfo.Split(':');
		
        for (int i = 0; i < soundInfoArray.Length; i++)
            
        {
            
            string s = soundInfoArray[i];
            
            if (s == string.Empty) continue;
            
            
			
			SoundInfoItem temp;
			
			temp = new SoundInfoItem();
			string[] strs = s.Split('-');
			temp.beginTime = StrParser.ParseFloat(strs[0]);
			temp.endTime = StrParser.ParseFloat(strs[1]);
			mSoundInfoItemList.Add(temp);
        }
        
        if (mSoundInfoItemList.Count == 0)
        {
            return false;
        }
        
        return true;
    }
}
