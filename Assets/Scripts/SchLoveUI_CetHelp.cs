/*
 * Fills a help panel from the g_help table. OnOpen calls HelpUtil.DelListInfo, looks up the entry
 * and splits its comma-separated LabelIds. Each id is localized and gets one instantiated help
 * item under the vertical layout group. The two extra buttons switch between entries 101 and 102.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
public class SchLoveUI_CetHelp : MonoBehaviour {

    public SchLoveHelpCetItem helpPrefab;
    public VerticalLayoutGroup group;

    public Button haiXuanBtn;
    public Button jueSaiBtn;

	void Start () {
	    
	}
	
	void Update () {
	    
	}
    public void OnOpen( int id )
    {
        // Runs before the id check, so it happens even when the id is unknown and the method
        // returns early.
        HelpUtil.DelListInfo(group.transform);
        if(!GameMgr.inst.g_help_k.ContainsKey(id))
        return;
        // Only entries 101 and 102 turn the two switch buttons on. Nothing shown here turns them
        // off again for other ids.
        if (id == 101 || id == 102)
        {
            haiXuanBtn.gameObject.SetActive(true);
            jueSaiBtn.gameObject.SetActive(true);
        }
        g_help h =  GameMgr.inst.g_help_k[id];
        List<string> htxt = new List<string>();
        // An empty LabelIds adds nothing. "a,b" yields two localized lines, and a value without
        // commas yields one.
        if (h.LabelIds.Length>0)
        {
            if (h.LabelIds.Contains(","))
            {
                string[] ids = h.LabelIds.Split(new char[] { ',' });
                for (int j = 0; j < ids.Length; j++)
                {
                    htxt.Add(Localization.findLocText(ids[j]));
                }
            }
            else
            {
                htxt.Add(Localization.findLocText(h.LabelIds));
            }
        }
        if (htxt.Count > 0)
        {
            for (int j = 0; j < htxt.Count; j++)
            {
                SchLoveHelpCetItem item = (SchLoveHelpCetItem)GameObject.Instantiate(helpPrefab);
                // Passing false keeps the prefab's local layout values instead of preserving its
                // world position under the layout group.
                item.transform.SetParent(group.transform, false);
                item.Init(htxt[j]);

            }
        }
    }
    public void OnclickBack()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    public void OpenHaiXuan()
    {
        OnOpen(101);
    }

    public void OpenjueSai()
    {
        OnOpen(102);
    }
}
