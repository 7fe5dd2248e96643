/*
 * Keeps the latest friend, friend-request, nearby-player and single-player replies, each inside a
 * wrapper object created with the instance. Each Update method stores what it gets in its wrapper
 * and then raises the matching event with that wrapper, so listeners read the new list from the
 * same object the fields hold.
 */
using rennotia;
using System;
using System.Collections.Generic;

/// <summary>
/// Friend lists from the server. Each update hands its list to the screens through the matching
/// event.
/// </summary>
public class PlayerFriendData
{
    public class PlayerFriendList
    {
        public List<Friend_Res> FriendList = new List<Friend_Res>();
    }

    public class PlayerFriendAddList
    {
        public List<Friend_Res> FriendAddList = new List<Friend_Res>();
    }

    public class NearbyFriendList
    {
        public List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un> FriendList = new List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un>();
    }

    /// <summary>
    /// Short info of one player, as the server sent it.
    /// </summary>
    public class PlayerInfoData
    {
        public Player_Short_Info_Res ShortInfo;
    }

    public int FriendMaxNumber;
    public PlayerFriendList friendList = new PlayerFriendList();
    public PlayerFriendAddList friendAddList = new PlayerFriendAddList();
    public NearbyFriendList nearbyFriendList = new NearbyFriendList();
    public PlayerInfoData playerInfoData = new PlayerInfoData();

    /// <summary>
    /// Each event starts as an empty delegate, so the Update methods can raise it with no null
    /// check even before any screen has subscribed.
    /// </summary>
    public Action<PlayerFriendList> eventPlayerFriendListUpdate = delegate(PlayerFriendList a) { };
    public Action<PlayerFriendAddList> eventPlayerFriendAddListUpdate = delegate(PlayerFriendAddList a) { };
    public Action<NearbyFriendList> eventNearbyFriendListUpdate = delegate(NearbyFriendList a) { };
    public Action<PlayerInfoData> eventPlayerFriendDateUpdate = delegate(PlayerInfoData a) { };

    public void UpdateFriendListFromServer(List<Friend_Res> list)
    {
        // The list is stored by reference, not copied, so later changes the caller makes to it
        // also show up in friendList.
        friendList.FriendList = list;
        eventPlayerFriendListUpdate(friendList);
    }

    public void UpdateFriendAddListFromServer(List<Friend_Res> list)
    {
        friendAddList.FriendAddList = list;
        eventPlayerFriendAddListUpdate(friendAddList);
    }

    public void UpdateNearbyFriendListFromServer(List<GS2C_Nearby_Friend_List_Res.BI_Friend_Un> list)
    {
        nearbyFriendList.FriendList = list;
        eventNearbyFriendListUpdate(nearbyFriendList);
    }

    public void UpdateFriendDataFromServer(Player_Short_Info_Res res)
    {
        playerInfoData.ShortInfo = res;
        eventPlayerFriendDateUpdate(playerInfoData);
    }
}
