/*
 * Two-button prompt with one reward icon. The sprite is looked up by the enum name with an "Icon"
 * prefix, the texts and first argument are shown, and the Yes and No listeners are rebuilt on each
 * call. Each button reports true or false to the callback, then hides the box.
 */
using static GameEnumManager;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveMessageBCetoxOneIcon : MonoBehaviour {
    public GameObject messageBoxOneIcon;

    public Button buttonYes;
    public Button buttonNo;

    public UIText text1;
    public UIText numtext;
    public UIText text2;

    public Image imageReward;

    public SpriteDatabase rewardSpriteDatabase;

    public void ShowMessageBoxOneIcon(Action<bool> callback, string _text1,string _text2, PlayerAtrtrEnum type, params object[] args) {
        messageBoxOneIcon.SetActive(true);

        // Sprite name is built from the enum name, e.g. a member named Gold looks up "IconGold".
        imageReward.sprite = rewardSpriteDatabase.find("Icon" + type.ToString());
        
        text1.text = _text1;
        text2.text = _text2;
        // Only the first extra argument is shown, so callers must pass at least one.
        numtext.text = args[0].ToString();
        // Old listeners are removed first so earlier callbacks do not fire again when the box is
        // reused.
        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener(()=> {
            if (callback !=null)
                callback(true);
            messageBoxOneIcon.SetActive(false);
        });
        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() => {
            if (callback != null)
                callback(false);
            messageBoxOneIcon.SetActive(false);
        });
    }
}
