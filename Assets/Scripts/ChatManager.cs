using System.Collections.Generic;
using rennotia;

/// <summary>
/// Chat kept between the chat screens (Globals.mChatManager). World and company chat are parallel
/// lists of details and their senders, newest last, at most MaxChatCount; private chat is one
/// detail per conversation, PrivateChat[i] with the player PrivatePlayer[i].
/// </summary>
public class ChatManager
{
    public const int MaxChatCount = 90;

    public List<BI_Chat_Detail> WorldChatDetail = new List<BI_Chat_Detail>();
    public List<BI_Chat_Player> WorldChatPlayer = new List<BI_Chat_Player>();
    public List<BI_Chat_Detail> CompanyChatDetail = new List<BI_Chat_Detail>();
    public List<BI_Chat_Player> CompanyChatPlayer = new List<BI_Chat_Player>();
    public List<BI_Chat_Detail> PrivateChat = new List<BI_Chat_Detail>();
    public List<BI_Chat_Player> PrivatePlayer = new List<BI_Chat_Player>();

    // The player of the private chat being opened, and the id of the one on screen.
    public BI_Chat_Player TargetPlayerObj;
    public long CurrentPlayerID;

    public bool IsOpenWorldChat;
    public bool IsOpenTargetPrivateChat;
    // Set when the server has answered a sent line, so the send cool-down may count.
    public bool IsStartTiming;

    public void SetWorldChatListCount(BI_Chat_Detail detail, BI_Chat_Player player)
    {
        AddChat(WorldChatDetail, WorldChatPlayer, detail, player);
    }

    public void SetCompanyChatListCount(BI_Chat_Detail detail, BI_Chat_Player player)
    {
        AddChat(CompanyChatDetail, CompanyChatPlayer, detail, player);
    }

    /// <summary>
    /// Adds the messages of detail to the conversation with player, starting one when there is
    /// none yet.
    /// </summary>
    public void PrivateChatCache(BI_Chat_Detail detail, BI_Chat_Player player)
    {
        if (detail == null || player == null)
        {
            return;
        }
        int index = PrivatePlayer.FindIndex(p => p.roleId == player.roleId);
        if (index < 0)
        {
            PrivateChat.Add(detail);
            PrivatePlayer.Add(player);
            return;
        }
        BI_Chat_Detail conversation = PrivateChat[index];
        if (conversation == detail)
        {
            return;
        }
        foreach (BI_Chat_Detail.BI_Chat_Message message in detail.messages)
        {
            // The same message can come both as the reply to the sender and as a notice.
            if (message.chatId == 0 || !conversation.messages.Exists(m => m.chatId == message.chatId))
            {
                conversation.messages.Add(message);
            }
        }
    }

    private static void AddChat(List<BI_Chat_Detail> details, List<BI_Chat_Player> players, BI_Chat_Detail detail, BI_Chat_Player player)
    {
        if (detail == null || player == null)
        {
            return;
        }
        details.Add(detail);
        players.Add(player);
        while (details.Count > MaxChatCount)
        {
            details.RemoveAt(0);
            players.RemoveAt(0);
        }
    }
}
