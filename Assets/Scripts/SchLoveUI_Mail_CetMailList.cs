/*
 * Lists the mails for one page, rebuilt each time the server replies with that page's list. Init
 * and ReqMailList request page 1, and the page buttons step currentPage and request again. Each
 * built entry is kept in mailDic by mail id, so read marks and bulk delete can reach it. The
 * unread count is recounted from each list and lowered on each read.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SchLoveUI_Mail_CetMailList : MonoBehaviour
{
    public Transform Group;
    public SchLoveUI_Mail_MCetailPerfab MailPerfab;
    public GameObject IsNull;
    private int currentPage = 1;

    public Dictionary<long, SchLoveUI_Mail_MCetailPerfab> mailDic = new Dictionary<long, SchLoveUI_Mail_MCetailPerfab>();

    public Button buttonDeleteAll;
    public GameObject pageBtns;
    private int mMaxMailNum = 0;
    private int unReadmailNum_ = 0;

    public void Init()
    {
        NetSender.Instance.C2GSRequestMailList(1);
    }

    public void UpdateMailData(List<rennotia.Emails> mailList , int maxMailNum)
    {
        unReadmailNum_ = 0;
        // An empty reply for any page after the first undoes the page step and keeps the current
        // entries; for example, stepping to page 3 with no mail goes back to page 2.
        if(currentPage > 1 && mailList.Count <= 0)
        {
            currentPage--;
            return;
        }
        mailDic.Clear();
        for (int i = 0; i < Group.childCount; i++)
        {
            Destroy(Group.GetChild(i).gameObject);
        }
        // Sorts by email_Id in descending order, so higher ids come first.
        mailList.Sort((x, y) => {
            if (x.email_Id != y.email_Id )
        {
                if (x.email_Id < y.email_Id)
            {
                return 1;
                }
                return -1;
            }    

            return 0;
        
        });
        int maxNum = 20;

        buttonDeleteAll.gameObject.SetActive(mailList.Count > 0);
        pageBtns.SetActive(mailList.Count > 0);
        IsNull.SetActive(mailList.Count <= 0);
        if (mailList.Count > 0)
        {
            for (int i = 0; i < mailList.Count; i++)
            {
                SchLoveUI_Mail_MCetailPerfab item = Instantiate(MailPerfab);
                item.transform.SetParent(Group,false);
                item.Init(mailList[i]);
                if(mailList[i].haveRead == false )
                {
                    unReadmailNum_++;
                }
                // Dictionary.Add throws if the list contains two mails with the same id.
                mailDic.Add(mailList[i].email_Id, item);
            }
        }
    }

    public void FreshRedHot(long mailId)
    {
        unReadmailNum_--;
        mailDic[mailId].GetMail().haveRead = true;
        mailDic[mailId].ReadRecieve();
    }

    /// <summary>
    /// Sends the delete-all request (id -1) only when at least one shown mail is read and has no
    /// attachments; otherwise it shows a tip.
    /// </summary>
    public void DeleteAllMail()
    {
        bool haveRead = false;
        foreach (SchLoveUI_Mail_MCetailPerfab i in mailDic.Values)
        {
            if (i.GetMail().haveRead == true)
            {
                if (i.GetMail().attachments == null || i.GetMail().attachments.Count <= 0)
                {
                    haveRead = true;
                    break;
                }
            }  
        }
        if(haveRead == true)
        {
            NetSender.Instance.C2GSDeleteMail(-1);
        }
        else
        {
            SchLoveUIWinCetdowMgr.showTips("6011", true);
        }
       
    }

    public void OnClickNextPage()
    {
        // Fewer than five entries is treated as the last page, so next does nothing.
        if(mailDic.Count < 5)
        {
            return;
        }
        
        currentPage++;
        NetSender.Instance.C2GSRequestMailList(currentPage);
    }

    public void OnClickLastPage()
    {
        if(currentPage - 1 <=  0)
        {
            return;
        }
        currentPage--;
        NetSender.Instance.C2GSRequestMailList(currentPage);
    }

    public void ReqMailList()
    {
        NetSender.Instance.C2GSRequestMailList(1);
        currentPage = 1;
    }

    public int GetUnreadMailNum()
    {
        return unReadmailNum_;
    }
}
