/*
 * Screen notification component whose game object survives scene loads. LateUpdate checks its list
 * of message entries every frame and destroys the game object once that list is empty. The static
 * helpers move or show and hide the object held in the static Instance field, and do nothing while
 * that field is null.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class SchLoveSystemNoCettifyText : MonoBehaviour
{

    /// <summary>
    /// Pairs a text with the local x position it had when wrapped, captured once in the
    /// constructor.
    /// </summary>
    private class MessageData
    {
        public UIText mText;
        public float start_position_x;
        public MessageData(UIText Text)
        {
            mText = Text;
            start_position_x = Text.transform.localPosition.x;
        }
    }

    public UIText TextPrefab;
    public GameObject mTextTabel;
    public float Standingtime;
    public float MoveSpeed;
    private float speed;

    private bool IsDestory;
    private float mTime;
    private float mMovePosition;
    private float mMoveTotalHeight;

    private List<MessageData> mTextList = new List<MessageData>();
    private bool IsMoved = true;
    private List<string> mMessageList = new List<string>();

    private static SchLoveSystemNoCettifyText Instance = null;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    enum ShowNorifyType
    {
        Normal,
        top,
        buttom,
    }

    private void AddMessageImpl(string message)
    {
        return;
    }

    void ClipMessageText()
    {
        // An empty list destroys the whole game object, not just this component.
        if (mTextList.Count == 0)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            for (int i = 0; i < mTextList.Count; ++i)
            {
            }
        }
    }

    void LateUpdate()
    {
        ClipMessageText();
    }

    public static void AddMessage(string message)
    {
    }

    /// <summary>
    /// Type is compared with ShowNorifyType's values 0, 1 and 2; any other value leaves the
    /// position unchanged. Screen.height / 2 is integer division, so at 1080 pixels Normal puts y
    /// at 540 × 0.76 = 410.4, while z stays 19.
    /// </summary>
    public static void SetNotifyPosition(int Type)
    {
        if (Instance != null)
        {
            switch (Type)
            {
                case (int)ShowNorifyType.Normal:
                    Instance.transform.localPosition = new Vector3(0, Screen.height / 2 * 0.76f, 19);
                    break;
                case (int)ShowNorifyType.buttom:
                    Instance.transform.localPosition = new Vector3(0,-Screen.height / 2 * 0.74f, 19);
                    break;
                case (int)ShowNorifyType.top:
                    Instance.transform.localPosition = new Vector3(0, Screen.height / 2 * 0.83f, 19);
                    break;
                default:
                    break;
            }
        }
        else return;
    }
    /// <summary>
    /// IsActive is passed straight to SetActive, so false hides the whole notification object.
    /// </summary>
    public static void ConcealNotifyObj(bool IsActive)
    {
        if (Instance != null)
        {
            Instance.gameObject.SetActive(IsActive);
        }
    }

}
