/*
 * Row for one incoming friend request. Its buttons send operation code 1 to accept or 2 to reject.
 * The reply event shows a tip, destroys the row and lowers the panel's pending count.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Chat_FriCetendAddPerfab : MonoBehaviour
{

    public UIText Deco;
    public Image Icon;
    public UIText Name;

    public SpriteDatabase IconDate;
    public Friend_Res Info;


    SchLoveUI_Chat_FCetriendPanel panel_;
    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="res"></param>
    public void Init(Friend_Res res,SchLoveUI_Chat_FCetriendPanel panel)
    {
        Info = res;
        panel_ = panel;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }

    /// <summary>
    /// 查看信息
    /// </summary>
    public void FindInfo_Btn()
    {
        Debug.Log("TODO");
    }

    /// <summary>
    /// 同意加为好友
    /// </summary>
    public void Ok_Btn()
    {
        NetSender.Instance.RequestFriendMessageOperate(Info.roleId, 1);
        
    }

    /// <summary>
    /// 拒绝好友申请
    /// </summary>
    public void No_Btn()
    {
        NetSender.Instance.RequestFriendMessageOperate(Info.roleId, 2);
    }

    void Awake()
    {
        NetReceiver.Instance.EventFriendOKOrNo += Event;
    }
    void OnDestroy()
    {
        NetReceiver.Instance.EventFriendOKOrNo -= Event;
    }

    /// <summary>
    /// Every request row subscribes in Awake, so each reply reaches every row. A row whose role id
    /// differs logs and returns. The matching row shows tip 3022 for type 1 or 3021 for type 2,
    /// then removes itself.
    /// </summary>
    void Event(long id,int type)
    {
        if (id != Info.roleId)
        {
            Debug.LogError("同意Or拒绝好友申请ID错误!");
            return;
        }
        if (type == 1)
        {
            SchLoveUIWinCetdowMgr.showTips("3022", true);
        }
        else if (type == 2)
        {
            SchLoveUIWinCetdowMgr.showTips("3021", true);
        }
        GameObject.Destroy(this.gameObject);
        panel_.UpdateCount(-1);
    }


}
