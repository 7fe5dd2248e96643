/*
 * Same prompt as the one-icon box but with two reward icons and two amounts. Each sprite is looked
 * up as "Icon" plus its enum name, the first two extra arguments fill the amount texts, and the
 * rebuilt Yes/No listeners report true/false to the callback before hiding the box.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static GameEnumManager;

public class SchLoveMessageBCetoxTwoIcon : MonoBehaviour {
    public GameObject messageBoxTwoIcon;

    public Button buttonYes;
    public Button buttonNo;

    public UIText text1;
    public UIText text2;
    public UIText numtext1;
    public UIText numtext2;

    public Image imageReward1;
    public Image imageReward2;

    public SpriteDatabase rewardSpriteDatabase;

    public void ShowMessageBoxTwoIcon(Action<bool> callback, string _text1, string _text2, PlayerAtrtrEnum type1,PlayerAtrtrEnum type2, params object[] args)
    {
        messageBoxTwoIcon.SetActive(true);

        // Each icon uses its own enum, e.g. type1 Gold and type2 Gem look up "IconGold" and
        // "IconGem".
        imageReward1.sprite = rewardSpriteDatabase.find("Icon" + type1.ToString());
        imageReward2.sprite = rewardSpriteDatabase.find("Icon" + type2.ToString());

        text1.text = _text1;
        text2.text = _text2;
        // The two amounts come from args[0] and args[1] in that order, so callers must pass at
        // least two values.
        numtext1.text = args[0].ToString();
        numtext2.text = args[1].ToString();

        // Listeners are cleared before adding so each call leaves exactly one handler per button.
        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener(() => {
            if (callback != null)
                callback(true);
            messageBoxTwoIcon.SetActive(false);
        });
        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() => {
            if (callback != null)
                callback(false);
            messageBoxTwoIcon.SetActive(false);
        });
    }
}
