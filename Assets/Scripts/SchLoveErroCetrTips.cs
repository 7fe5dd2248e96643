/*
 * Shows a short-lived message: it activates, sets the text and translate flag, fades the canvas
 * group in over 0.1 s, holds for 2 s, fades out over 0.4 s, then deactivates. A call while the
 * stored tween is playing only swaps the text.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class SchLoveErroCetrTips : MonoBehaviour
{
    public UIText content;
    public CanvasGroup tr;
    Tweener tw;
    
    public void Show(string _content,bool isTranslate)
    {
        gameObject.SetActive(true);
        content.text = _content;
        content.translate = isTranslate;
        if (tw != null && tw.IsPlaying()) return;
        tw.Complete();
        tw = tr.DOFade(1, 0.1f).OnComplete(()=> {
            tw = tr.DOFade(0, 0.4f).SetDelay(2).OnComplete(()=> {
                gameObject.SetActive(false);
            });
        });
        
    }
}
