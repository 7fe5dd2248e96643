/*
 * Gives pointer-press feedback by scaling target, or this transform when target is null. Pressing
 * tweens to 0.9, or to 1.2 when FanZhuan is set, over 0.1 s, and releasing tweens back to 1.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class SchLoveUIComCetButton : MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IPointerClickHandler{
	public Transform target;

    public bool FanZhuan=false;

    public bool music = true;

    public void OnPointerClick(PointerEventData eventData)
    {

    }
    public void OnPointerDown(PointerEventData data)
    {
        if (!FanZhuan)
        {
            (target == null ? transform : target).DOScale(new Vector3(0.9f, 0.9f, 0.9f), 0.1f);
        }
        else
        {
             (target == null ? transform : target).DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.1f);

        }
    }

    public void OnPointerUp(PointerEventData data)
    {
        (target == null ? transform : target).DOScale(new Vector3(1, 1, 1), 0.1f);
    }


}
