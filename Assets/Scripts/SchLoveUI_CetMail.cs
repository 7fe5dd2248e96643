/*
 * Closes the mail window and, once no unread mail remains, clears the email push notice; opening
 * builds the wealth group under this transform only the first time, then asks the list panel to
 * reload.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CetMail : MonoBehaviour {
    public SchLoveUI_Mail_CetMailList ListPanel;
    private bool isInstance = false;
    public void OnExitBtn()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);

        if (ListPanel.GetUnreadMailNum() <= 0)
        {
            Singleton<Globals>.Instance.mPushMessageManager.RemoveMail(GameEnumManager.Push_Tpye.EMAIL);
        }
    }

    public void OnOpen()
    {
        if(isInstance == false )
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        ListPanel.Init();
    }
}
