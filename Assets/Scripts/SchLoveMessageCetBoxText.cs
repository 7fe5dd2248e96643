/*
 * Text-only yes/no prompt. It shows the message, fills the button labels with the caller's texts
 * or fixed fallbacks when they are empty, and rebuilds both listeners. Each listener reports true
 * or false, plays the button sound and hides the box, in that order.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveMessageCetBoxText : MonoBehaviour {

    public GameObject messageBoxTwoIcon;

    public Button buttonYes;
    public Button buttonNo;

    public UIText textYes;
    public UIText textNo;
    public UIText text;
    
    public void ShowMessageBoxText(Action<bool> callback, string _text,string _textYes="",string _textNo="")
    {
        messageBoxTwoIcon.SetActive(true);

        text.text = _text;
        // An empty label argument, including the default, falls back to a fixed label text.
        if(_textYes!=string.Empty)
        {
            textYes.text = _textYes;
        }
        else
        {
            textYes.text ="1001";
        }
        if (_textNo != string.Empty)
        {
            textNo.text = _textNo;
        }
        else
        {
            textNo.text = "1002";
        }
        // Removing previous listeners keeps a reused box from invoking an older callback along
        // with the new one.
        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener(() => {
            if (callback != null) callback(true);
            Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(GameEnumManager.ButtonSoundType.SoundButton);
            messageBoxTwoIcon.SetActive(false);
        });
        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() => {
            if (callback != null) callback(false);
            Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(GameEnumManager.ButtonSoundType.SoundButton);
            messageBoxTwoIcon.SetActive(false);
        });
    }
}
