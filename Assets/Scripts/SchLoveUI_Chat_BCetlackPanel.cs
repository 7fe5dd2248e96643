/*
 * Lists blacklisted players from the shared blackIdAndNameDic, using one friend-row prefab per
 * entry. It shows the count over 20 and an empty-list marker.
 */
using UnityEngine;

public class SchLoveUI_Chat_BCetlackPanel : MonoBehaviour
{
    public SchLoveUI_Chat_FrCetiendPerfab Perfab;
    public Transform Group;
    public UIText Desc;
    public GameObject NoBlackDesc;

    void Awake()
    {
    }
    void OnDestroy()
    {
        
    }
    public void Init()
    {
        CheckBlack();
        HelpUtil.DelListInfo(Group);
        foreach (var items in SchLoveShopDatCetaManager.blackIdAndNameDic.Keys)
        {
            var item = Instantiate<SchLoveUI_Chat_FrCetiendPerfab>(Perfab);
            item.transform.SetParent(Group, false);
            item.InitBlack(items,SchLoveShopDatCetaManager.blackIdAndNameDic[items], this);
        }
    }

    /// <summary>
    /// A row also calls this after it removes itself, so the counter and the empty marker stay in
    /// step with the dictionary.
    /// </summary>
    public void CheckBlack()
    {
        NoBlackDesc.SetActive(SchLoveShopDatCetaManager.blackIdAndNameDic.Count <= 0);
        Desc.text = Localization.findLocText("3024") + "  " + SchLoveShopDatCetaManager.blackIdAndNameDic.Count.ToString() + "/20";
    }
}
