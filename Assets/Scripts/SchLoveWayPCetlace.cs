/*
 * A "where to get" row that sends the player to a city building, a shop or the lucky box.
 * InitShopOrChestPlace or InitMapPlace sets the row type and its text. SetIds gives the city and
 * building that type 1 needs, and OnclickGo opens the window for the type. A click that reaches
 * the end of OnclickGo also closes the ship bag window if it is open.
 */
using System.Collections.Generic;
using UnityEngine;

public class SchLoveWayPCetlace:MonoBehaviour
{
    public UIText desc;

    public UnityEngine.UI.Image mask;

    public UnityEngine.UI.GridLayoutGroup group;

    public Place placePrefab;

    private int cityId_;

    private int buildingId_;

    private int shopId_;

    private int type_;
    // 1-city  2-shop  3-chest
    public void InitShopOrChestPlace(int type,int shopId,int index)
    {
        type_ = type;
        shopId_ = shopId;
        // Shop 5401 has its own text. Other shops format text 7039 with the shop name, looked up
        // by the key shopId * 100; for example, shop 5101 uses "510100".
        if (type == 2 && desc != null) 
        {
            if (shopId == 5401) 
            {
                desc.text = Localization.findLocText("7040");
            }else{
                desc.text = string.Format(Localization.findLocText("7039"),(Localization.findLocText((shopId*100).ToString())));
            }    
        }
        if (type == 3)
        {
            // Chest rows always use text 7042.
            desc.text = Localization.findLocText("7042");
        }
        if (mask != null)
        {
            // Odd-indexed rows show the mask, so rows alternate: index 0 hidden, index 1 shown,
            // index 2 hidden.
            mask.gameObject.SetActive(index % 2 == 1);
        }
    }

    public void InitMapPlace(int type,List<SchLoveWayGetICettemInfo.StructPlace> lstPlace)
    {
        type_ = type;
        // If the grid or prefab is missing, the type is still set but no places are created.
        if (null == group || null == placePrefab)
        {
            return;
        }
        HelpUtil.DelListInfo(group.transform);
        foreach (var item in lstPlace)
        {
            Place p = Instantiate(placePrefab);
            p.transform.SetParent(group.transform,false);
            // Each Place gets its id and this row.
            p.Init(item.id,this);
        }
    }

    public void SetIds(int cityId,int buildingId)
    {
        cityId_ = cityId;
        buildingId_ = buildingId;
    }

    public void OnclickGo () 
    {
    	if (type_ == 1) // 可以进入港口建筑
    	{
    		// Both ids must be positive. The return ends OnclickGo early, so the ship bag window
    		// is not closed either.
    		if (cityId_ <= 0 || buildingId_ <= 0) 
    		{
    			return;
    		}
    		// Once the building window opens, the callback requests entry to the port, turns on
    		// that city's toggle in chooseItemDic and opens the message box for the building.
    		SchLoveUIWinCetdowMgr.open<SchLoveUI_BuCetilding>(
                (SchLoveUI_BuCetilding obj) =>
                {
                    NetSender.Instance.RequestEnterPort(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, cityId_);
					obj.chooseItemDic[cityId_].toggle.isOn = true;
					obj.chooseItemDic[cityId_].OntToggleCity(true);
					obj.OpenMessageBox (buildingId_);
                });
    	}else if (type_ == 2) // 进入对应的商店
    	{
    		if (shopId_ <= 0)
    		{
    			return;
    		}
    		// The company shop is blocked when the player has no company (CompanyId <= 0), using
    		// the same tip as the shop window.
    		if (shopId_ == 5108 && Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId <= 0) 
    		{
    			SchLoveUIWinCetdowMgr.showTips("26729",true);
    			return;
    		}
    		// The goods are requested only after the shop window has opened; the reply fills it
    		// through UpdateShopItem.
    		SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>(
                (SchLoveUI_CetShop uiShop) =>
                {
					SchLoveUIWinCetdowMgr.showWaiting();
                    NetSender.Instance.C2GSRequestShopItems(shopId_, -1);
                });
    	}

    	if (type_ == 3)
    	{
    		SchLoveUIWinCetdowMgr.open<SchLoveUI_LuCetckyBox>((SchLoveUI_LuCetckyBox obj)=>{
				obj.MainEnterBtn.SetActive (true);
				obj.NoMainEnterBtn.SetActive (false);
			}, false);
    	}

        // Runs after each type that does not return early, closing the ship bag window if it is
        // open.
        var uiWin = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ShCetipBag>();
		if (uiWin != null)
		{
			SchLoveUIWinCetdowMgr.close(uiWin);
		}
    }
}
