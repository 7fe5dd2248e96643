/*
 * Row for one player in the nearby or name-search result list. Init stores the server entry and
 * fills in name, avatar and location, and the add button sends a friend request with that name and
 * role id.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Chat_AddCetFriendPerfab : MonoBehaviour
{
    public UIText Deco;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Name;
    GS2C_Nearby_Friend_List_Res.BI_Friend_Un Info;
   public void Init( GS2C_Nearby_Friend_List_Res.BI_Friend_Un res)
    {
        Info = res;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }
    public void FindInfoBtn()
    {
        
    }

   public void AddFriendBtn()
    {
        NetSender.Instance.RequestAddFriend(Info.Admiral_Name, Info.roleId);
    }

}
