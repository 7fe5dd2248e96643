/*
 * Input panel for following a role by id. Init stores the latest info reply and shows the panel,
 * and OnclickOk checks both the input and that reply before sending the request.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveJoinFollCetowerPanel : MonoBehaviour {
    public InputField input;
    private GS2C_Particular_Concern_Info_Res res_;

    public void Init(GS2C_Particular_Concern_Info_Res res)
    {
        this.res_ = res;
        base.gameObject.SetActive(true);
    }

    public void OnclickBack()
    {
        base.gameObject.SetActive(false);
    }

    public void OnclickOk()
    {
        if (input.text.Length <= 0)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("请输入角色Id", false);
            return;
        }

        // A status of 1 ends here with tip 37011, and no request is sent.
        if (this.res_.isAlreadyHasStar == 1)
        {
            SchLoveUIWinCetdowMgr.showTips("37011", true);
            return;
        }

        long id = StrParser.ParseDecInt(input.text, -1);
        NetSender.Instance.C2GSParticularConcernReq(id);
    }
}
