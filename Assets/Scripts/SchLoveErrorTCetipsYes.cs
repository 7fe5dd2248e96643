/*
 * Confirmation tip: OnOpen activates it, sets the text and fades the canvas group in over 0.1 s
 * unless a fade is still playing. The Yes button, wired once in Awake, fades it out over 0.2 s and
 * then deactivates it.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class SchLoveErrorTCetipsYes : MonoBehaviour
{
    public UIText content;
    public CanvasGroup tr;
    public Button buttonYes;
    Tweener tw;

    void Awake()
    {
        buttonYes.onClick.AddListener(()=> {
            tw =  tr.DOFade(0, 0.2f).OnComplete(()=> {
                gameObject.SetActive(false);
            });
        });
    }

    void OnOpen(string _content) {
        gameObject.SetActive(true);
        content.text = _content;
        if (tw != null && tw.IsPlaying()) return;
        tw = tr.DOFade(1, 0.1f).OnComplete(() => {
           
        });
    }
}
