/*
 * Shows one mail in detail: title and body, then attachment icons rebuilt under the item group.
 * The receive and delete buttons each send a request and hook a handler on the receiver event. On
 * reply, the handler unhooks itself, reloads the list panel and hides this panel. Delete asks for
 * confirmation before anything is sent.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Mail_CetMailInfo : MonoBehaviour
{
    public UIText Des;
    public UIText Name;
    public Transform ItemGroup;
    public SchLoveUI_Mail_ICettemPerfab Item;
    private rennotia.Emails Mail;
    public SchLoveUI_Mail_CetMailList ListPanel;
    public GameObject Btn;
    public Transform Enclosure;

    public void Init(rennotia.Emails mail)
    {       
        gameObject.SetActive(true);
        Mail = mail;
        // Title and contents may hold two parts split by '|'. Font setting 1 picks the second part
        // when there is one, and any other setting picks the first; for example, "A|B" shows B
        // under setting 1.
        string[] titles = Mail.title.Split('|');
        string[] contents = Mail.contents.Split('|');
        if (GameDefines.SettingFont == 1)
        {
            if (titles.Length > 1)
            {
                Name.text = titles[1];
            }
            else
            {
                Name.text = titles[0];
            }

            if (contents.Length > 1)
            {
                Des.text = contents[1];
            }
            else
            {
                Des.text = contents[0];
            }
        }
        else
        { 
            Name.text = titles[0];
            Des.text = contents[0];
        }

        OnClothItemClick();
    }

    private void OnClothItemClick()
    {
        ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement itemConfigElement = null;

        rennotia.Emails data = Mail;

        // Old attachment views are destroyed before new ones are made, so reopening a mail doesn't
        // stack icons.
        for (int i = 0; i < ItemGroup.childCount; i++)
        {
            Destroy(ItemGroup.GetChild(i).gameObject);
        }
        int num = 0;
        Enclosure.gameObject.SetActive(data.attachments.Count > 0);
        for (int i = 0; i < data.attachments.Count; i++)
        {
            if (num > 2)
                return;
            
            rennotia.Attachments attachment = data.attachments[i];
            SchLoveUI_Mail_ICettemPerfab item = Instantiate(Item);
            item.transform.SetParent(ItemGroup, false);
            item.Init(attachment);
        }
    }

    public void OnReceiveBtnClick()
    {
        NetSender.Instance.C2GSGetMailAttatchMent(Mail.email_Id);
        // The handler is added after sending and removes itself when it runs, so each click waits
        // for one reply; the waiting overlay is hidden in that handler.
        Singleton<NetReceiver>.Instance.EventGetMail += EventGetMail;
        SchLoveUIWinCetdowMgr.showWaiting();
    }

    void EventGetMail()
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        Singleton<NetReceiver>.Instance.EventGetMail -= EventGetMail;
        ListPanel.Init();
        OnExitBtnClick();
    }  

    public void OnDeleteMailBtnClick()
    {
        // The delete request and handler hookup happen only if the player confirms; cancelling
        // does nothing.
        Action<bool> action = (bool IsOk) =>
        {
            if (IsOk)
            {
                NetSender.Instance.C2GSDeleteMail(Mail.email_Id);
                Singleton<NetReceiver>.Instance.EventDeleteMail += EventDeleteMail;
            }
        };

        SchLoveUIWinCetdowMgr.showMessageBoxYN(action, Localization.findLocText("6010"), string.Empty, string.Empty);
    }

    void EventDeleteMail()
    {
        Singleton<NetReceiver>.Instance.EventDeleteMail -= EventDeleteMail;
        ListPanel.Init();
        OnExitBtnClick();
    }

    public void OnExitBtnClick()
    {
        gameObject.SetActive(false);
    }
}
