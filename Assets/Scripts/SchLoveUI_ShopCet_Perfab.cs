/*
 * One goods cell in the shop grid. Init stores the goods record, its item table row and the owning
 * shop, then sets the icon, rarity frame and price, and picks a currency sprite and text style
 * from currencyType. UpdateBuySuccess shows how many buys are left; Init calls it, and the shop
 * calls it again after a successful buy. A click sends this cell's data back to the shop's
 * OnClickItemBtn.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_ShopCet_Perfab : MonoBehaviour
{
    public UIText Number;
    public UIText BuyNumber;

    public Image level;
    public Image Icon;
    public GameObject DreamIcon;
    public UITextStyle textCoupon;
    public UITextStyle textSCoupon;
    public UITextStyle textIngot;
    public UITextStyle textMoney;
    public UITextStyle PeachHeratStyle;
    public Image Currency;


    private rennotia.Shop_Goods Data;
    private g_item Goods;
    private SchLoveUI_CetShop uiShop;

    public void Init(rennotia.Shop_Goods data, g_item goods, SchLoveUI_CetShop shop)
    {
        Data = data;
        Goods = goods;
        uiShop = shop;

        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(goods.Icon);
        level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(goods.Rarity_Level.ToString());
        Number.text = data.price.ToString();
        //直接策划表赋值吧
        if(data.currencyType==1)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
            Number.style = textMoney;
        }
        else if (data.currencyType == 2)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
            Number.style = textIngot;
        }
        else if (data.currencyType == 8)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
            Number.style = textCoupon; 
        }
        else if (data.currencyType == 9)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
            Number.style = textSCoupon;
        }
        else if (data.currencyType == 57)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
            Number.style = PeachHeratStyle;
        }
        else if (data.currencyType == 7)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
            Number.style = textSCoupon;
        }
        else if (data.currencyType == 60)
        {
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
            Number.style = PeachHeratStyle;
        }

        UpdateBuySuccess(data.limitCount, data.haveBuyCount);
    }

    public void UpdateBuySuccess(int limitCount, int haveBuyCount)
    {
        // The new counts are stored in Data, which OnButtonClick passes to the shop, so later
        // clicks show the updated counts.
        Data.limitCount = limitCount;
        Data.haveBuyCount = haveBuyCount;
        // The remaining count never goes below zero: a limit of 5 with 2 bought shows "3", and a
        // limit of 5 with 7 bought shows "0".
        BuyNumber.text = limitCount - haveBuyCount > 0 ? (limitCount - haveBuyCount).ToString() : "0";
    }
    public void OnButtonClick()
    {

        // Needs Init to have run first, because that is where Data and uiShop are set.
        uiShop.OnClickItemBtn(Data, this);
    }

}
