/*
 * Renders one line of the sweep log. Init turns a SweepInfo into text: it first collects reward
 * fragments into jc, then chooses a body by info.type and appends jc. DescNull, DescStart and
 * DescEnd build round-header, opening and closing lines. Every path stores the full text in
 * lastDesc and calls setText, which registers the line with the parent panel and types it out with
 * a DOTween text tween. When typing completes, the panel's isContinue is set so the next line can
 * appear. Onclick shows the full text at once.
 */
using UnityEngine;
using DG.Tweening;
using rennotia;
using System;


public class SchLoveUI_SweepDCetescPrefab : MonoBehaviour {

    public UIText descText;
    /// <summary>
    /// The full text of the line. Both this line's Onclick and the panel's tap handler copy it into
    /// the label.
    /// </summary>
    public string lastDesc = string.Empty;

    /// <summary>
    /// The running typing tween. It is set to null when typing completes.
    /// </summary>
    public Tweener tr;


    private SchLoveUI_SCetweep ui_;


    /// <summary>
    /// Sets the typing duration as length / 10 / speed_. For example, 60 characters take 60 / 10 /
    /// 1.5 = 4 seconds, after a 0.1 s delay.
    /// </summary>
    private float speed_ = 1.5f;
    public void Init(SweepInfo info, SchLoveUI_SCetweep ui, Action<bool> isOver = null)
    {
        ui_ = ui;

        string s = string.Empty;

        //加成
        string jc = string.Empty;
        // Each reward adds at most one fragment. Types not matched here add nothing. Type 55 adds
        // no trailing spaces, so any fragment after it follows without a gap.
        foreach (var item in info.sweepReward)
        {
            if (item.rewardType == 201)
            {
                jc += "攻击+" + item.rewardCount + "%   ";
            }
            if (item.rewardType == 202)
            {
                jc += "防御+" + item.rewardCount + "%   ";
            }
            if (item.rewardType == 203)
            {
                jc += "速度+" + item.rewardCount + "%   ";
            }
            if (item.rewardType == 204)
            {
                jc += "闪避率+" + item.rewardCount + "%   ";
            }
            if (item.rewardType ==205)
            {
                jc += "暴击率+" + item.rewardCount + "%   ";
            }
            if (item.rewardType == 206)
            {
                jc += "暴击伤害+" + item.rewardCount + "%   ";
            }
            if (item.rewardType == 209)
            {
                jc += "魔法攻击加成+" + item.rewardCount + "%   ";
            }

            if (item.rewardType == 1)
            {
                jc += Localization.findLocText("1051") + "*" + item.rewardCount + "   ";
            }
            if (item.rewardType == 2)
            {
                jc += Localization.findLocText("1008") + "*" + item.rewardCount + "   ";
            }
            if (item.rewardType == 50)
            {
                jc += Localization.findLocText("1052") + "*" + item.rewardCount + "   ";
            }
			if (item.rewardType == 51)
			{
				jc += "HP+" + item.rewardCount + "%   ";
			}
			if (item.rewardType == 52)
			{
				jc += "MP+" + item.rewardCount + "%   ";
			}
            if (item.rewardType == 55)
            {
                jc += Localization.findLocText("14034") + "*" + item.rewardCount;
            }
            if (item.rewardType == 7)
            {
                jc += "勋章*" + item.rewardCount + "   ";
            }
            if (item.rewardType == 901)
            {
                // The item must exist in the item table, or the indexer throws.
                jc += Localization.findLocText(GameMgr.inst.g_item_k[item.rewardItem].Item_Name) + "*" + item.rewardCount + "   ";
            }
        }
        // The colored reward block, with its localized heading, is added only when at least one
        // fragment was produced.
        if (jc != string.Empty)
        {
            jc = "\n<color=#f97fbb>"+Localization.findLocText("8008")+":  " + jc+"</color>";            
        }

        // Only types 2, 3, 4, 5 and 8 set s. Any other type produces an empty line with no reward
        // block.
        if (info.type == 2)
        {
            s = string.Format(Localization.findLocText("14019"), Localization.findLocText(GameMgr.inst.g_battle_npc_k[info.id].name));
            s = s + jc;
        }

        if (info.type == 3)
        {
            s = Localization.findLocText("14020");
            s = s + jc;
        }


        if (info.type == 4)
        {
            s =string.Format(Localization.findLocText("14018"), Localization.findLocText(GameMgr.inst.g_battle_npc_k[info.id].name));
            s = s + jc;
        }

        if (info.type == 5)//战斗胜利
        {
            // Uses entry 1 of the dialog list for this ID. A SettingFont of 1 selects the _fan
            // variants.
            if (GameMgr.inst.g_task_dialog_k.ContainsKey(info.id))
            {
                if (GameDefines.SettingFont == 1)
                {
                    s = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog_fan;
                }
                else
                {
                    s = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog;
                }
            }

            // The branch label is looked up by combining the event and branch IDs. Type 5 appends
            // both the branch title and its dialog, while type 8 appends only the title.
            if (info.haveBranchTask == true && info.branchTaskId != 0)
            {
                long index = GameMgr.combineIndex(info.id, info.branchTaskId);
                string branchTaskTitle = string.Empty;
                if (GameDefines.SettingFont == 1)
                {
                    branchTaskTitle = GameMgr.inst.g_task_label_k[index].Title_fan;
                }
                else
                {
                    branchTaskTitle = GameMgr.inst.g_task_label_k[index].Title;
                }

                if (GameDefines.SettingFont == 1)
                {
                    s = s + "\n<color=#f99f29>" + branchTaskTitle + "</color>" + "\n<color=#45bfc3>" + GameMgr.inst.g_task_dialog_k[info.branchTaskId][1].Dialog_fan + "</color>";
                }
                else
                {
                    s = s + "\n<color=#f99f29>" + branchTaskTitle + "</color>" + "\n<color=#45bfc3>" + GameMgr.inst.g_task_dialog_k[info.branchTaskId][1].Dialog + "</color>";
                }
            }
            else if (info.id == -1)
            {
                Debug.Log("任务桥段不存在，查看数据库是否配置正确");
            }

            s +=  jc;
        }

        if (info.type == 8)//遇到事件
        {
            if (GameMgr.inst.g_task_dialog_k.ContainsKey(info.id))
            {
                if (GameDefines.SettingFont == 1)
                {
                    s = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog_fan;
                }
                else
                {
                    s = GameMgr.inst.g_task_dialog_k[info.id][1].Dialog;
                }
            }

            if (info.haveBranchTask == true && info.branchTaskId != 0)
            {
                long index = GameMgr.combineIndex(info.id, info.branchTaskId);
                string branchTaskTitle = string.Empty;
                if (GameDefines.SettingFont == 1)
                {
                    branchTaskTitle = GameMgr.inst.g_task_label_k[index].Title_fan;
                }
                else
                {
                    branchTaskTitle = GameMgr.inst.g_task_label_k[index].Title;
                }
                s = s + "\n<color=#f99f29>" + branchTaskTitle + "</color>";
            }
            else if (info.id == -1)
            {
                Debug.Log("任务桥段不存在，查看数据库是否配置正确");
            }

            s += jc;
        }

        lastDesc = s;
       
        setText(isOver);

    }

    public void DescNull(int index, SchLoveUI_SCetweep ui, Action<bool> isOver = null)
    {
        ui_ = ui;

        // Round header showing the round number passed in by the panel.
        string s = string.Format("<size=30>第{0}次</size>", index);

        lastDesc = s;
        setText(isOver);
    }

    public void DescStart(int buildingId,SchLoveUI_SCetweep ui, Action<bool> isOver = null)
    {
        ui_ = ui;

        string s = string.Format(Localization.findLocText("14017"),Localization.findLocText(GameMgr.inst.g_building_k[buildingId].name.ToString()));

        lastDesc = s;
        setText(isOver);
    }

    public void DescEnd(SchLoveUI_SCetweep ui, Action<bool> isOver = null)
    {
        ui_ = ui;

        string s = Localization.findLocText("14021");
        lastDesc = s;

        setText(isOver);
    }


    /// <summary>
    /// Registers this line as the panel's current line first, so a tap on the log can complete it.
    /// If descText is missing, no tween starts, and nothing in this method sets isContinue.
    /// </summary>
    private void setText(Action<bool> isOver)
    {
        ui_.SetCurrentDescPrefabShow(this);

        if (descText != null)
        {
            descText.text = string.Empty;
            
            // The third argument enables rich text, so the color and size tags are not typed out
            // character by character. OnStart keeps the log scrolled to the bottom and the item
            // row scrolled to its end.
            tr = descText.textComp.DOText(lastDesc, (lastDesc.Length / 10f) / speed_, true).
                 OnStart(() => { ui_.sweepScollRect.verticalNormalizedPosition = 0f; ui_.itemScollRect.horizontalNormalizedPosition = 1f; })
                 .SetDelay(0.1f).SetEase(Ease.Linear).
                 OnComplete(() =>
                 {
                     // Clearing tr lets the panel's tap handler tell that no tween is running.
                     tr = null;
                     ui_.sweepScollRect.verticalNormalizedPosition = 0f;
                     ui_.isContinue = true;
                     if (isOver != null)
                     {
                         isOver(true);
                     }


                 });
        }

    }

    /// <summary>
    /// Kill(false) does not run OnComplete, so isContinue is set here directly, and isOver is not
    /// called on this path. tr must still hold a running tween when this is called.
    /// </summary>
    public void Onclick()
    {
        descText.text = lastDesc;

        tr.Kill(false);

        ui_.isContinue = true;
    }
}
