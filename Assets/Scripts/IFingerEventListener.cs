using UnityEngine;

/// <summary>
/// A receiver of the 3-D finger events of FingerEvent. Each handler returns true when it has used
/// the event, which then goes to no further listener.
/// </summary>
public interface IFingerEventListener
{
    bool IsFingerEventActive();

    bool OnFingerDownEvent(int fingerIndex, Vector2 fingerPos);

    bool OnFingerUpEvent(int fingerIndex, Vector2 fingerPos, float timeHeldDown);

    bool OnFingerMoveBeginEvent(int fingerIndex, Vector2 fingerPos);

    bool OnFingerMoveEvent(int fingerIndex, Vector2 fingerPos);

    bool OnFingerMoveEndEvent(int fingerIndex, Vector2 fingerPos);

    bool OnFingerStationaryBeginEvent(int fingerIndex, Vector2 fingerPos);

    bool OnFingerStationaryEvent(int fingerIndex, Vector2 fingerPos, float elapsedTime);

    bool OnFingerStationaryEndEvent(int fingerIndex, Vector2 fingerPos, float elapsedTime);

    bool OnFingerDragBeginEvent(int fingerIndex, Vector2 fingerPos, Vector2 startPos);

    bool OnFingerDragMoveEvent(int fingerIndex, Vector2 fingerPos, Vector2 delta);

    bool OnFingerDragEndEvent(int fingerIndex, Vector2 fingerPos);
}
