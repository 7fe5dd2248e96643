/*
 * Holds references to a task label's two reward icons with their counts, the progress text, the
 * action button and the key or ordinary clue markers, plus the task id.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveTaskLaCetbelItem : MonoBehaviour
{
    /// <summary>图标1</summary>
    public Image imageIcon01;
    /// <summary>数量</summary>
    public UIText uitextIcon01;
    /// <summary>图标2</summary>
    public Image imageIcon02;
    /// <summary>数量</summary>
    public UIText uitextIcon02;
    /// <summary> 进展描述文字</summary>
    public UIText uitextTalk;
    /// <summary>去完成／交付按钮</summary>
    public Button buttonPress;
    ///<summary>关键线索</summary>
    public GameObject textLevel01;
    ///<summary>普通线索</summary>
    public GameObject textLevel02;

    /// <summary>
    /// 任务表
    /// </summary>
    private int _taskId;
    public int taskId
    {
        get { return _taskId; }
        // Only stores the id. It updates none of the widgets.
        set
        {
            _taskId = value;

        }
    }
}
