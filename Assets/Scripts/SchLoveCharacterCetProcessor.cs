/*
 * Rotates this component's own transform around its Y axis when a finger drags sideways across the
 * screen, and turns FaceTransform to match. Start registers it with the global finger event
 * dispatcher and OnDestroy removes it, so it only receives events while alive. Move-begin records
 * the start point, move events rotate only while no pinch is running, and move-end stops rotation.
 * Pinch begin and end do nothing but toggle that block.
 */
using UnityEngine;
using System;

public class SchLoveCharacterCetProcessor : MonoBehaviour, IFingerEventListener {

    private Vector2 mFingerStartPos;
    private Vector3 mCameraMainInitPos;
    private bool mPinchBegin = false;
    private bool mFingerMoveBegin = false;
    private Transform target;
    private float minZoomAmount = 10f;
    private float maxZoomAmount = 75f;
    private bool mFingerEventActive = true;
    public long GirlID = 0;
    public TalkPlace talkPlace = TalkPlace.START;
    public Transform TalkTransform;
    public Transform FaceTransform;
    public enum TalkPlace
    {
        START,
        GUICLOTHSHOP,
        GUISHIPBAG,
        GUIPAGEANTJOIN,
        GUIGIRATTRIBUTE
    }
    private string[] place = new string[] { "GUIClothShop", "GUIShipBag", "GUIPageantJoin", "GUIGirlAttribute" };
    private Camera mUIcamera = null ;
    void Awake()
    {
        
        target = this.transform;
        // Awake needs a scene object named UICamera; if GameObject.Find returns null, the
        // GetComponent call throws.
        mUIcamera = GameObject.Find("UICamera").GetComponent<Camera>();
     }

    void Start()
    {
        Singleton<Globals>.Instance.MFingerEvent.Add3DEventListener(this);
        SetFingerEventActive(true);
        
    }

    void OnDestroy()
    {
        Singleton<Globals>.Instance.MFingerEvent.Remove3DEventListener(this);
    }

    public bool OnFingerMoveBeginEvent(int fingerIndex, Vector2 fingerPos)
    {
        mFingerMoveBegin = true;
        mFingerStartPos = fingerPos;
        Debug.Log(" OnFinger move begin  =" + fingerPos);
        return true;
    }

    public bool OnFingerMoveEvent(int fingerIndex, Vector2 fingerPos)
    {
        if (target == null)
        {
            return false;
        }

        // Rotation runs only between move-begin and move-end and is suppressed while a pinch is
        // active, so a two-finger gesture never turns the model.
        if (mPinchBegin)
        {
            return false;
        }

        if (!mFingerMoveBegin)
        {
            return false;
        }

        // vec is the offset from the move's start point, not from the previous event, so each
        // event adds a step proportional to the whole drag so far: a finger held 50 pixels right
        // of the start lowers the yaw by 5 degrees on every event.
        Vector2 vec = fingerPos - mFingerStartPos;
        // Only mostly horizontal drags rotate; when the x offset is equal to or smaller than the y
        // offset nothing turns, yet the event still returns true.
        if (Math.Abs(vec.x) > Math.Abs(vec.y))
        {

            // After the body turns, FaceTransform's local yaw is set to 360 minus the new target
            // yaw, so a target yaw of 30 gives the face 330, turning it the opposite way.
            target.localEulerAngles = new Vector3(
                target.localEulerAngles.x,
                target.localEulerAngles.y - 0.1f * vec.x,
                target.localEulerAngles.z);
            //   处理头跟随
            FaceTransform.localEulerAngles = new Vector3(
              0,
              (360 - target.localEulerAngles.y),
               0);
            
        }


        return true;
    }

    public bool OnFingerMoveEndEvent(int fingerIndex, Vector2 fingerPos)
    {
        mFingerMoveBegin = false;
        return true;
    }


    public bool IsFingerEventActive()
    {
        return mFingerEventActive;
    }


    /// <summary>
    /// The flag is only stored here and read back by IsFingerEventActive; Start sets it to true.
    /// </summary>
    public void SetFingerEventActive(bool active)
    {
        mFingerEventActive = active;
       
    }

    public bool OnFingerUpEvent(int fingerIndex,
          Vector2 fingerPos,
          float timeHeldDown)
    {
        return true;
    }

    public bool OnFingerDownEvent(int fingerIndex,
          Vector2 fingerPos)
    {
        Debug.Log("OnFinger Down ");
        return true;
    }

    public bool OnFingerPinchBegin(Vector2 fingerPos1,
          Vector2 fingerPos2)
    {
        // This flag is what blocks rotation in OnFingerMoveEvent until OnFingerPinchEnd clears it.
        mPinchBegin = true;
        return false;
    }

    public bool OnFingerPinchMove(Vector2 fingerPos1,
          Vector2 fingerPos2, float delta)
    {
        return false;
    }

    public bool OnFingerPinchEnd(Vector2 fingerPos1,
          Vector2 fingerPos2)
    {
        mPinchBegin = false;
        return false;
    }

    public bool OnFingerStationaryBeginEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }

    public bool OnFingerStationaryEvent(int fingerIndex, Vector2 fingerPos,
          float elapsedTime)
    {
        return false;
    }

    public bool OnFingerStationaryEndEvent(int fingerIndex, Vector2 fingerPos,
          float elapsedTime)
    {
        return false;
    }

    public bool OnFingerDragBeginEvent(int fingerIndex,
          Vector2 fingerPos, Vector2 startPos)
    {
        return false;
    }

    public bool OnFingerDragMoveEvent(int fingerIndex,
          Vector2 fingerPos, Vector2 delta)
    {
        return false;
    }

    public bool OnFingerDragEndEvent(int fingerIndex,
          Vector2 fingerPos)
    {
        return false;
    }
}
