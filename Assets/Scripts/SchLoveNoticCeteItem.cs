/*
 * Fills one notice-list entry from a login bulletin. It sets the title, shows one of three
 * category markers for type 1, 2 or 3, and shows the new badge for mark 1 or the hot badge for
 * mark 2.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveNoticCeteItem : MonoBehaviour
{
    public Toggle Btn;
    public UIText TileText;
    public GameObject CuXiaoObj;
    public GameObject HuoDongObj;
    public GameObject GongGaoObj;
    public GameObject HotObj;
    public GameObject NewObj;

    public void Init(LS2C_Login_BBS_Res.LoginBBS info)
    {
        TileText.text = info.title;
        if (info.type == 1)
        {
            HuoDongObj.SetActive(false);
            GongGaoObj.SetActive(false);
            CuXiaoObj.SetActive(true);
        }
        else if (info.type == 2)
        {
            HuoDongObj.SetActive(true);
            GongGaoObj.SetActive(false);
            CuXiaoObj.SetActive(false);
        }
        else if (info.type == 3)
        {
            HuoDongObj.SetActive(false);
            GongGaoObj.SetActive(true);
            CuXiaoObj.SetActive(false);
        }
        // Any other type leaves all three category objects as they were, and any mark other than 1
        // or 2 leaves both badges unchanged.
        if (info.mark == 1)
        {
            HotObj.SetActive(false);
            NewObj.SetActive(true);
        }
        else if (info.mark == 2)
        {
            HotObj.SetActive(true);
            NewObj.SetActive(false);
        }
    }

}
