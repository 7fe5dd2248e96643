/*
 * Builds one row of the mail list: the title part chosen by the font setting, an attachment mark
 * when there are any attachments, and a new mark for unread mail. A click opens the detail panel
 * and sends the read request. The list's FreshRedHot later calls ReadRecieve to hide the new mark.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Mail_MCetailPerfab : MonoBehaviour
{
    public SchLoveUI_Mail_CetMailInfo InfoPanel;
    public UIText Name;
    public GameObject NewText;
    public GameObject Enclosure;
    private rennotia.Emails Mail;

    public void Init(rennotia.Emails mail)
    {
        Mail = mail;
        string[] titles = Mail.title.Split('|');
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
        }
        else
        {
            Name.text = titles[0];
        }
        gameObject.SetActive(true);
        if (Mail.attachments != null && Mail.attachments.Count > 0)
        {
            Enclosure.SetActive(true);
        }
        else
        {
            Enclosure.SetActive(false);
        }
        // The new mark reflects haveRead as given at Init, and changes afterwards only through
        // ReadRecieve.
        NewText.gameObject.SetActive(!Mail.haveRead);   
    }

    public void OnBtnClick()
    {
        InfoPanel.Init(Mail);
        NetSender.Instance.C2GSReadMail(Mail.email_Id, true);
    }

    public void ReadRecieve()//邮件已读回调
    {
        NewText.SetActive(false);
    }

    public rennotia.Emails GetMail()
    {
        return Mail;
    }
}
