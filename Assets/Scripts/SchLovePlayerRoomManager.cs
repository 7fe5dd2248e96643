/*
 * Keeps, per apartment id, the player's room assignment and an interaction flag, both filled from
 * server responses. Room info is merged entry by entry, while interaction flags are rebuilt in
 * full and then pushed to the dormitory UI. ClearRoomInfo empties both maps.
 */
using UnityEngine;

using System.Collections.Generic;

using rennotia;


/// <summary>
/// Room and girl assigned in one apartment, stored by apartmentId.
/// </summary>
public class DetailData
{
    public int apartmentId;
    public int roomId;
    public long girlId;
}

public class SchLovePlayerRoCetomManager : MonoBehaviour {

    //player房间管理类 

    public Dictionary<int, DetailData> PlayerRoomsInfoDic = new Dictionary<int ,DetailData>();

     /// <summary>
     /// Apartment id to whether it currently has an interaction.
     /// </summary>
     public Dictionary<int, bool> InteractionInfoDic = new Dictionary<int, bool>();

    /// <summary>
    /// 更新房间信息
    /// </summary>
    /// <param name="res"></param>
    public void UpdatePlayerRoomInfo(GS2C_Room_Info_Res res)
    {
        //如果有，替换原有，如果没有，添加进去
        for (int i = 0; i < res.roleRoom.Count; i++)
        {
            // A fresh object per entry, so a replaced entry does not alter a DetailData someone
            // else still holds; apartments missing from the response keep their old data.
            DetailData data = new DetailData();
            data.apartmentId = res.roleRoom[i].apartmentId;
            data.roomId = res.roleRoom[i].roomId;
            data.girlId = res.roleRoom[i].girlId;
            if (PlayerRoomsInfoDic.ContainsKey(res.roleRoom[i].apartmentId))
            {
                PlayerRoomsInfoDic[res.roleRoom[i].apartmentId] = data;
            }
            else
            { 
                PlayerRoomsInfoDic.Add(res.roleRoom[i].apartmentId, data);
            }
        }
    }

    /// <summary>
    /// 更新数据
    /// </summary>
    public void CheckInteractionIdentification(GS2C_Apartment_Interact_Info_Res res)
    {
        // Rebuilt from scratch; a duplicate ApartmentId in one response makes Dictionary.Add
        // throw.
        InteractionInfoDic.Clear();
        foreach (GS2C_Apartment_Interact_Info_Res.Interact_Info item in res.info)
        {
            InteractionInfoDic.Add(item.ApartmentId, item.isInteract);
        }
        // Runs after the rebuild so the dormitory UI reads the new flags.
        Singleton<Globals>.Instance.UISTown.MUIDormitory.UpdateInteractionInfo();
    }

    public void ClearRoomInfo()
    {
        PlayerRoomsInfoDic.Clear();
        InteractionInfoDic.Clear();
    }
}
