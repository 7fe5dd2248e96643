/*
 * Shows one buff icon in the battle detail view, with its remaining count and its sprite.
 * SetNumber can refresh the count later. A click opens the detail panel's shared buff tooltip for
 * this buff, placed at a fixed offset that depends on whose side it belongs to.
 */
using UnityEngine;

public class SchLoveUI_Battle_BCetuffNewPerfab : MonoBehaviour
{
    public UIText Number;
    public UnityEngine.UI.Image Icon;
    public SpriteDatabase Data;
    SchLoveUI_BattlCete_Detail Root_;
    bool isSelf_;
    public rennotia.PassiveSkillInfo info_;
    g_buffer mag_;

    public void Init(g_buffer mag, rennotia.PassiveSkillInfo info, SchLoveUI_BattlCete_Detail Root, bool isSelf)
    {
        isSelf_ = isSelf;
        mag_ = mag;
        info_ = info;
        Root_ = Root;
        this.gameObject.SetActive(true);
        Number.text = info.RemainingNumber.ToString();
        Icon.sprite = Data.find(mag.icon);
    }

    public void SetNumber(int num)
    {
        Number.text = num.ToString();
    }

    public void OnBtnClick()
    {
        // The shared tooltip is filled first and then moved, with the self side shown lower and
        // the enemy side higher.
        Root_.BufferTips.Init(Root_, mag_, isSelf_, info_);
        if (isSelf_)
        {
            Root_.BufferTips.transform.localPosition = new Vector3(80f, -184f, 0f);
        }
        else
        {
            Root_.BufferTips.transform.localPosition = new Vector3(-78f, 222f, 0f);
        }
    }
}
