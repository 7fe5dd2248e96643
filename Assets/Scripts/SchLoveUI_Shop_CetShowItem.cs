/*
 * Fills one shop entry card from a Shop_Goods record and handles buying it. Init calls Reset to
 * hide the optional widgets and restore the attribute grid layout, looks the item up in
 * GameMgr.inst.g_item_k, and branches on Item_Type. Clothing and ordinary items go through
 * getItemName and setCommonAttr, blueprints show the attributes of the item they produce, and
 * textbooks take icon, level and rewards from g_subject_k. Init then sets the price, the currency
 * icon, girl icons from GetItemIsDreamToGrils and the buy button. BuyBtnClick checks the remaining
 * count and the matching balance, then opens a quantity dialog or a yes/no box whose confirmation
 * calls Root.BuyItem.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Shop_CetShowItem : MonoBehaviour
{
    /// <summary>
    /// 商店根
    /// </summary>
    public SchLoveUI_CetShop Root;
    /// <summary>
    /// 物品图片
    /// </summary>
    public Image Icon;
    /// <summary>
    /// 物品类型 标题
    /// </summary>
    public UIText ItemTypeName;
    /// <summary>
    /// 物品衣服文字说明
    /// </summary>
    public UIText ClothsTips;
    /// <summary>
    /// 物品品阶
    /// </summary>
    public Image Level;
    /// <summary>
    /// 物品类型图片
    /// </summary>
    public Image ItemType;
    /// <summary>
    /// 物品名称
    /// </summary>
    public UIText ItemName;
    /// <summary>
    /// 合成名称文字
    /// </summary>
    public UIText ComposeName;
    /// <summary>
    /// 物品学习进度
    /// </summary>
    public UIText StudyProgress;
    /// <summary>
    /// 物品共有属性框
    /// </summary>
    public GridLayoutGroup CommonAttr;
    /// <summary>
    /// 魅力属性
    /// </summary>
    public UIText CharmAttr;
    /// <summary>
    /// 知识属性
    /// </summary>
    public UIText KnowledgeAttr;
    /// <summary>
    /// 亲密度属性
    /// </summary>
    public UIText IntimacyAttr;
    /// <summary>
    /// 格调属性
    /// </summary>
    public UIText PhaseAttr;
    /// <summary>
    /// 物品价格
    /// </summary>
    public UIText PriceNum;
    /// <summary>
    /// 购买货币图片
    /// </summary>
    public Image MoneyIcon;
    /// <summary>
    /// 学习信息框
    /// </summary>
    public GameObject StudyInfo;
    /// <summary>
    /// 学习类型 图标
    /// </summary>
    public Image RewardAttrIcon;
    /// <summary>
    /// 学习加成 数量
    /// </summary>
    public UIText RewardAttrNum;
    /// <summary>
    /// 学习加成 类型
    /// </summary>
    public UIText RewardNum;
    /// <summary>
    /// 普通物品说明文字
    /// </summary>
    public UIText CommonTips;
    /// <summary>
    /// 当前物品为哪些角色梦寐以求
    /// </summary>
    public GameObject DreamObj;
    /// <summary>
    /// Container for the per-girl icons. Init passes it to HelpUtil.DelListInfo and then parents
    /// one GirlIcon clone per matching girl under it, so GirlIcon itself serves only as the
    /// template.
    /// </summary>
    public Transform DreamTrans;
    /// <summary>
    /// 物品 可为梦寐以求的 女孩头像
    /// </summary>
    public Image GirlIcon;
    /// <summary>
    /// 衣服装备类型完成背景
    /// </summary>
    public Image HeadIcon;
    /// <summary>
    /// UpdateBuySuccess sets its visibility from the remaining purchase count. BuyBtnClick repeats
    /// the same check against Data on its own.
    /// </summary>
    public GameObject BuyBtn;

    /// <summary> 商品数据 </summary>
    rennotia.Shop_Goods Data;
    /// <summary> 物品表格ITEM 类型 第一个状态码属性名称 </summary>
    string[][] ItemTypeArray = new string[][] {
        new string[]{"0",string.Empty,"12006"}, //全部物品
        new string[]{"21","WINE","12063"},//饮品
        new string[]{"22","TEA","12064"},//下午茶
        new string[]{"23","FRUIT","12065"},//水果
        new string[]{"24","ICESCREAM","12066"},//冰淇淋
        new string[]{"25","FOOD","12067"},//正餐美食
        new string[]{"26","DOLL","12068"},//萌文玩
        new string[]{"27","COSMETIC","12069"},//化妆品
        new string[]{"28","JEWELLERY","12070"},//手饰
        new string[]{"29","SPORTS","12071"},//运动用品
        new string[]{"30","ARTISTIC","12072"},//艺术用品
        new string[]{"31","DIGITAL","12073"},//数码用品
        new string[]{"32","LUXURY","12074"},//奢侈品
        new string[]{"33","FURNISHING","12075"},//摆设
        new string[]{"34","PETS","12076"},//宠物
        new string[]{"35","PLANTS","12077"},//植物
    };
    /// <summary>
    /// 物品表格ITEM 类型 第一个状态码属性名称
    /// </summary>
    string[][] ClothsTypeName = new string[][] {
        new string[]{"ButtonCapDown","12053"}, //帽子
        new string[]{"ButtonClothesDown","12054"},//上衣
        new string[]{"ButtonSuitDown","12061"},//连衣裙
        new string[]{"ButtonTrousersDown","12060"},//裤子
        new string[]{"ButtonSkirtDown","12062"},//裙子
        new string[]{"ButtonSocksDown","12058"},//袜子
        new string[]{"ButtonShoesDown","12056"},//鞋子
        new string[]{"ButtonnderwearDown","12057"},//内衣
        new string[]{"ButtonGloveDown","12055"},//手套
        new string[]{"ButtonSwimsuitDown","4041"},//泳衣
        new string[]{"Buttonnyanjing","12112"},//眼镜
    };

    /// <summary>
    /// Table row for Data.itemId, cached by Init and read again by BuyBtnClick for the confirmation
    /// text, so Init has to run before any purchase click.
    /// </summary>
    g_item itemInfo;
    /// <summary>
    /// Not used for display; it is only handed on to Root.BuyItem together with the goods id and
    /// quantity.
    /// </summary>
    SchLoveUI_ShopCet_Perfab mBuyPrefab;
    /// <summary>
    /// Awake replaces this empty initial dictionary. If Init runs before Awake, the owner scan in
    /// the clothing branch sees no girls and the default tip stays.
    /// </summary>
    Dictionary<long, GirlData> dicGirlDataList = new Dictionary<long, GirlData>();
        
    void Awake()
    {
        // Keyed by a long id; Init reads only the values, matching BasicData.LogicID against an
        // item's Bind_Girl.
        dicGirlDataList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
    }
    /// <summary>
    /// 根据物品类型 获取物品类型  类型名字 图片名字
    /// </summary>
    /// <returns></returns>
    string[] getItemName(int itemType, int itemSmallType)
    {
        // Returns a row from one of two tables with different layouts. Clothing rows are {icon
        // name, title key} and ordinary rows are {small type id, icon name, title key}. So Init
        // uses [0] and [1] for type 12, and [1] and [2] for type 13.
        if (itemType == 12) // 服装类型
        {
            // 衣服 各种类型判断
            for (int j = 0; j < GameEnumManager.ClothTypeNum.Length; j++)
            {
                // Row j of GameEnumManager.ClothTypeNum lists the small types that belong to row j
                // of ClothsTypeName, so both arrays must stay in the same order. If a match is
                // found in a row past the last ClothsTypeName row, the lookup throws
                // IndexOutOfRangeException.
                int[] typeList = GameEnumManager.ClothTypeNum[j];
                for (int jj = 0; jj < typeList.Length; jj++)
                {
                    if (typeList[jj] == itemSmallType)
                    {
                        return ClothsTypeName[j];
                    }
                }
            }
        }
        else if (itemType == 13) // 普通类型
        {
            // 普通 各种类型判断
            for (int j = 0; j < ItemTypeArray.Length; j++)
            {
                // Matches on the decimal text of the small type. For example, itemSmallType 23
                // becomes "23" and returns {"23","FRUIT","12065"}; a small type of 0 matches the
                // first row, whose icon name is empty.
                if (ItemTypeArray[j][0].Equals(itemSmallType.ToString()))
                {
                    return ItemTypeArray[j];
                }
            }
        }
        // Null means no table row matched or the type is neither 12 nor 13; Init returns early in
        // that case.
        return null;
    }

    /// <summary>
    /// Only switches widgets on and writes text; it never hides anything, so it relies on Reset
    /// having hidden the attribute labels and CommonTips first. Types 12 and 13 get the attribute
    /// grid. Any other type with a non-empty Item_Des gets the plain description instead.
    /// </summary>
    private void setCommonAttr(g_item gItemInfo)
    {
        if ((gItemInfo.Item_Type == 12 || gItemInfo.Item_Type == 13))
        {
            // Each attribute label appears only for a strictly positive value. For example,
            // Girl_Charm 0 with Girl_Knowledge 5 shows just the knowledge line, which reads the
            // "12015" text followed by " + 5".
            if (gItemInfo.Girl_Charm > 0)
            {
                CharmAttr.gameObject.SetActive(true);
                CharmAttr.text = Localization.findLocText("12014") + " + " + gItemInfo.Girl_Charm.ToString();
            }
            if (gItemInfo.Girl_Knowledge > 0)
            {
                KnowledgeAttr.gameObject.SetActive(true);
                KnowledgeAttr.text = Localization.findLocText("12015") + " + " + gItemInfo.Girl_Knowledge.ToString();
            }
            if (gItemInfo.Girl_Intimacy > 0)
            {
                IntimacyAttr.gameObject.SetActive(true);
                IntimacyAttr.text = Localization.findLocText("4036") + " + " + gItemInfo.Girl_Intimacy.ToString();
            }
            // Only type 12 items show this line, and the number in Item_Nature is itself used as
            // the localisation key for its text.
            if (gItemInfo.Item_Type == 12 && gItemInfo.Item_Nature > 0)
            {
                PhaseAttr.gameObject.SetActive(true);
                PhaseAttr.text = Localization.findLocText("7016") + "  " + Localization.findLocText(gItemInfo.Item_Nature.ToString());
            }
            // The grid is made visible even when none of the four values is positive; in that case
            // it is shown empty.
            CommonAttr.gameObject.SetActive(true);
        }
        // 物品没有属性的 情况修改
        else if (gItemInfo.Item_Des != string.Empty)
        {
            // In Init this branch is reached only from the blueprint branch, when the produced
            // item is neither type 12 nor 13.
            CommonTips.gameObject.SetActive(true);
            CommonTips.text = gItemInfo.Item_Des;
        }

    }

    /// <summary>
    /// Hides the optional widgets and restores the grid layout that Init's branches switch on or
    /// alter, so a card reused for other goods does not keep the previous item's extras. The type
    /// icon and title start visible because most branches use them.
    /// </summary>
    void Reset()
    {
        // 衣服头像
        HeadIcon.transform.parent.gameObject.SetActive(false);
        // 物品类型名称 
        ItemTypeName.gameObject.SetActive(true);
        // 衣服文字说明
        ClothsTips.gameObject.SetActive(false);
        // 物品类型
        ItemType.gameObject.SetActive(true);
        // 物品合成方式
        ComposeName.gameObject.SetActive(false);
        // 学习进度
        StudyProgress.gameObject.SetActive(false);
        CommonAttr.gameObject.SetActive(false);
        // Baseline position and spacing. The type 13 branch widens the spacing to 30, and the
        // blueprint branch moves the grid to y -65 with spacing 15 or 0.
        CommonAttr.transform.localPosition = new Vector3(185, -60, 0);
        CommonAttr.spacing = new Vector2(0, 10);
        // 魅力
        CharmAttr.gameObject.SetActive(false);
        // 知识
        KnowledgeAttr.gameObject.SetActive(false);
        // 亲密度
        IntimacyAttr.gameObject.SetActive(false);
        // 格调
        PhaseAttr.gameObject.SetActive(false);
        // 物品学习框
        StudyInfo.SetActive(false);
        //属性加成和学习所得
        RewardAttrIcon.gameObject.SetActive(false);
        RewardNum.gameObject.SetActive(false);
        CommonTips.gameObject.SetActive(false);
    }

    // 启用物品数据
    public void Init(rennotia.Shop_Goods data,SchLoveUI_ShopCet_Perfab buyPrefab)
    {
        // Reset must come first because the branches below mostly only enable what they need.
        Reset();
        Data = data;
        mBuyPrefab = buyPrefab;
        itemInfo = GameMgr.inst.g_item_k[Data.itemId];
        // 衣服
        if (itemInfo.Item_Type == 12)
        {
            // If the small type has no table row, Init returns here. That is before the icon,
            // name, price, currency, girl icons and buy button are set, so those keep whatever an
            // earlier Init left on the card.
            string[] typeArray = getItemName(itemInfo.Item_Type, itemInfo.Item_Type_Small);
            if (typeArray == null) return;
            // 类型
            this.ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon(typeArray[0]);
            // 名称
            this.ItemTypeName.text = Localization.findLocText("4044") + " - " + Localization.findLocText(typeArray[1]); ;

              // 当物品为披纱
            if (itemInfo.Item_Type_Small == 1 && itemInfo.Bind_Girl > 0)
            {
                // 显示披纱图片
                if (GameMgr.inst.g_war_ship_k.ContainsKey(itemInfo.Bind_Girl))
                {
                    // The bound girl's portrait is shown only if her id exists in g_war_ship_k;
                    // the ownership tip below is shown either way.
                    HeadIcon.transform.parent.gameObject.SetActive(true);
                    HeadIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(GameMgr.inst.g_war_ship_k[itemInfo.Bind_Girl].WarShip_Icon);
                }
               
                ClothsTips.gameObject.SetActive(true);
                ClothsTips.text = Localization.findLocText("4042");
                // The tip starts with the "4042" text. It is replaced by "4043" formatted with the
                // name of an owned girl whose LogicID equals Bind_Girl and whose GirlStatus is
                // true. If several girls match, the last one in enumeration order wins.
                foreach (KeyValuePair<long, GirlData> warship in dicGirlDataList)
                {
                    if (warship.Value != null && warship.Value.BasicData.GirlStatus && warship.Value.BasicData.LogicID == itemInfo.Bind_Girl)
                    {
                        // 已拥有衣服的角色
                        ClothsTips.text = string.Format(Localization.findLocText("4043"), warship.Value.BasicData.Name);
                    }
                }
            }
            
            // Runs for all clothing with a known small type, whether or not a girl is bound.
            setCommonAttr(itemInfo);
        }
        else if (itemInfo.Item_Type == 13) //物品
        {
            string[] typeArray = getItemName(itemInfo.Item_Type, itemInfo.Item_Type_Small);
            // Same early return as the clothing branch when the small type is not in
            // ItemTypeArray.
            if (typeArray == null) return;

            // 类型
            this.ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon(typeArray[1]);
            // 名称
            this.ItemTypeName.text = Localization.findLocText("4045") + " - " + Localization.findLocText(typeArray[2]); ;

            setCommonAttr(itemInfo);
            // Set after setCommonAttr, overriding Reset's spacing of 10 for ordinary items.
            CommonAttr.spacing = new Vector2(0, 30);
        }
        //收藏品
        else if (itemInfo.Item_Type == 14)
        {
            // Types 14, 15, 20, 21 and 24 use fixed icon names instead of a getItemName lookup.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonshoucangpin_2");
            ItemTypeName.text = Localization.findLocText("4052");

            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }

          

        }
        // 消耗
        else if (itemInfo.Item_Type == 15)
        {
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonxiaohaopin_2");
            ItemTypeName.text = Localization.findLocText("4047");

            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        // 教材
        else if (itemInfo.Item_Type == 16)
        {
            // Textbooks hide the type header and take icon, level and name from the g_subject_k
            // row keyed by Param_Extend. That is why the generic icon block after the branches
            // skips type 16.
            ItemType.gameObject.SetActive(false);
            ItemTypeName.gameObject.SetActive(false);
            // 获取教材类型
            g_subject g_subjectInfo = GameMgr.inst.g_subject_k[itemInfo.Param_Extend];///获取物品绑定的教材信息
            // 教材图标和层次
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(g_subjectInfo.Subject_Icon);
			// Subject_Level is turned into text and used as the level icon name, the same way
			// Rarity_Level is for other items.
			Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(g_subjectInfo.Subject_Level.ToString());

            // 学习进度
            ItemName.text = g_subjectInfo.Subject_Name.ToString();
            // This is the only branch that shows StudyProgress, with Total_Score appended.
            StudyProgress.text = Localization.findLocText("4050") + " + " + g_subjectInfo.Total_Score.ToString();
            StudyProgress.gameObject.SetActive(true);

            //属性加成和学习所得
            StudyInfo.SetActive(true);
            // Only the first positive subject gain is shown, checked in this fixed order:
            // LiteratureGet, MathGet, LanguageGet, TechnologyGet, SportsGet, ArtGet. For example,
            // LiteratureGet 0 with MathGet 5 shows the IconDark sprite and "+5", and any later
            // gains are ignored. If none is positive, the icon stays hidden.
            if (g_subjectInfo.LiteratureGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLight");// 文学 圈内看书
                RewardAttrNum.text = "+" + g_subjectInfo.LiteratureGet.ToString();

            }
            else if (g_subjectInfo.MathGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDark");// 对应图标 镜头下备忘录
                RewardAttrNum.text = "+" + g_subjectInfo.MathGet.ToString();
            }
            else if (g_subjectInfo.LanguageGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWind");// 语言 出海优质外语
                RewardAttrNum.text = "+" + g_subjectInfo.LanguageGet.ToString();
            }
            else if (g_subjectInfo.TechnologyGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconFire");// 科学 实验室
                RewardAttrNum.text = "+" + g_subjectInfo.TechnologyGet.ToString();
            }
            else if (g_subjectInfo.SportsGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWater");//医学，体能 医务室
                RewardAttrNum.text = "+" + g_subjectInfo.SportsGet.ToString();
            }
            else if (g_subjectInfo.ArtGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLand");//美术，舞蹈  小花园
                RewardAttrNum.text = "+" + g_subjectInfo.ArtGet.ToString();
            }

            // 战力属性额外加成
            if (g_subjectInfo.HpGet > 0)
            {
                // As with the subject gain, only the first positive combat bonus is written,
                // checked in the order Hp, Mp, Attack, Defence, Speed, Crit. Each is prefixed by
                // the "9004" text and that stat's own label key.
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10009") + "+" + g_subjectInfo.HpGet;
            }

            else if (g_subjectInfo.MpGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10010") + "+" + g_subjectInfo.MpGet;
            }
            else if (g_subjectInfo.AttackGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10011") + "+" + g_subjectInfo.AttackGet;
            }
            else if (g_subjectInfo.DefenceGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10012") + "+" + g_subjectInfo.DefenceGet;
            }
            else if (g_subjectInfo.SpeedGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10013") + "+" + g_subjectInfo.SpeedGet;
            }
            else if (g_subjectInfo.CritGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text = Localization.findLocText("9004") + "  " + Localization.findLocText("10016") + "+" + g_subjectInfo.CritGet;
            }
        }
        // 主角装备
        else if (itemInfo.Item_Type == 17)
        {
            ItemType.gameObject.SetActive(false);
            ItemTypeName.gameObject.SetActive(false);
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        // 图纸
        else if (itemInfo.Item_Type == 20)
        {
            // Blueprints describe the item they produce. With an empty or null Produce_Info, only
            // the header is filled and the attribute grid stays hidden.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttontuzhi_2");
            ItemTypeName.text = Localization.findLocText("4048");
            string produceInfo = itemInfo.Produce_Info;
            if (produceInfo != null && produceInfo.Length > 0)
            {
                // Brackets are stripped, the text is split on commas, and only the first field is
                // used as the product's item id. For example, "[1001,2]" becomes "1001,2", then
                // {"1001","2"}, then id 1001.
                string[] idNums = produceInfo.Replace("]", string.Empty).Replace("[", string.Empty).Split(',');
                g_item produceItemInfo = GameMgr.inst.g_item_k[StrParser.ParseDecInt(idNums[0], 0)];
                ComposeName.text = string.Format(Localization.findLocText("4049"), Localization.findLocText(produceItemInfo.Item_Name));
                ComposeName.gameObject.SetActive(true);

                setCommonAttr(produceItemInfo);
                // Set after setCommonAttr. The grid sits 5 units lower than Reset's y of -60, with
                // spacing 15 for an ordinary product and none otherwise.
                CommonAttr.transform.localPosition = new Vector3(185, -65, 0);
                if (produceItemInfo.Item_Type == 13)
                {
                    CommonAttr.spacing = new Vector2(0, 15);
                }
                else
                {
                    CommonAttr.spacing = Vector2.zero;
                }
            }
        }
        // 合成材料
        else if (itemInfo.Item_Type == 21)
        {
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonhechengcailiao_2");
            ItemTypeName.text = Localization.findLocText("4046");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        // 礼包
        else if (itemInfo.Item_Type == 24)
        {
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonlibao_2");
            ItemTypeName.text = Localization.findLocText("4046");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }

        // 不是教材
        if (itemInfo.Item_Type != 16)
        {
            // 物品名称
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(itemInfo.Icon);
            // Sets the common icon, rarity frame and raw Item_Name for every type except
            // textbooks. The name is shown as stored, while BuyBtnClick passes it through
            // findLocText.
            Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(itemInfo.Rarity_Level.ToString());
            ItemName.text = itemInfo.Item_Name;
        }

        // 商品价格
        PriceNum.text = data.price.ToString();
        // 购买资费 
        if (data.currencyType == 1)
        {
            // Currency types 1, 2, 8, 9, 57, 7 and 60 each map to a fixed reward icon; for any
            // other type MoneyIcon keeps the sprite it already had.
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }
        else if (data.currencyType == 2)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        else if (data.currencyType == 8)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
        }
        else if (data.currencyType == 9)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
        }
        else if (data.currencyType == 57)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
        }
        //勋章
        else if (data.currencyType == 7)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        }
        else if (data.currencyType == 60)
        {
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
        }


        //清空人物图标
        HelpUtil.DelListInfo(DreamTrans);
        // The girl list is looked up by this id, which is swapped for the product's id when the
        // item is a blueprint.
        int itemId = itemInfo.Item_ID;
        if (itemInfo.Item_Type == 20)//如果是图纸 则显示合成物品的梦寐以求
        {
            // For a blueprint, the dictionary from AnalysisUseOrGetItem is handed to getFrist, and
            // the returned entry's Key becomes the id to check. So the card lists girls who want
            // the produced item rather than the blueprint.
            Dictionary<int, int> produceItemInfo = SchLoveUI_ShipBagCet_Synthesis.AnalysisUseOrGetItem(itemInfo.Item_ID, false);
            itemId = SchLoveGameDatCetaManager.getFrist(produceItemInfo, true).Key;
        }
        // 梦寐以求 id
        List<GirlData> dreamGirl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetItemIsDreamToGrils(itemId);
        if (dreamGirl.Count > 0)
        {
            foreach (GirlData girl in dreamGirl)
            {
                // Each girl gets a fresh clone of the GirlIcon template with her portrait.
                // SetParent with false keeps the clone's local layout values relative to
                // DreamTrans instead of preserving its world position.
                Image Go = (Image)GameObject.Instantiate(GirlIcon);
                Go.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girl.BasicData.Icon);
                Go.transform.SetParent(DreamTrans, false);
            }
            // The whole block is shown only when at least one girl is listed.
            DreamObj.SetActive(true);
        }
        else
        {
            DreamObj.SetActive(false);
        }
        // 数量
        UpdateBuySuccess(data.limitCount,data.haveBuyCount);
    }
    /// <summary>
    /// 根据剩余购买次数显示或隐藏购买按钮
    /// </summary>
    public void UpdateBuySuccess(int limitCount,int haveBuyCount)
    {
        // Remaining = limitCount - haveBuyCount. For example, limit 3 with 3 bought gives 0 and
        // hides the button; limit 5 with 2 bought gives 3 and shows it.
        if (limitCount - haveBuyCount < 1)
        {
            BuyBtn.SetActive(false);
        }
        else
        {
            BuyBtn.SetActive(true);
        }
    }
    /// <summary>
    /// 购买按钮
    /// </summary>
    public void BuyBtnClick()
    {
        // Rejects the click when nothing remains, using the same remaining-count rule as
        // UpdateBuySuccess but reading Data.
        if (Data.limitCount - Data.haveBuyCount < 1)
        {
            // 物品已售罄
            SchLoveUIWinCetdowMgr.showErrorTips("55001",true);
            return ;
        }
        string tips;
        // Each currency branch sets the display name. It stops with that currency's own error tip
        // when the matching balance in wealthlyDetailData is below Data.price.
        string moneyTypeName=string.Empty;
        if (Data.currencyType == 1)
        {
            moneyTypeName = Localization.findLocText("1009");//金钱
            // A balance equal to the price is enough; only a strictly smaller balance blocks the
            // purchase.
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < Data.price)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50003",true);
                return;
            }
        }
        else if (Data.currencyType == 2)
        {
            moneyTypeName = Localization.findLocText("1008");//钻石
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Data.price)
            {
               SchLoveUIWinCetdowMgr.showErrorTips("50004",true);
               return;
            }
        }
        else if (Data.currencyType == 8)
        {
            moneyTypeName = Localization.findLocText("13014");//女王券
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleCoupon < Data.price)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50016", true);
                return;
            }
        }
        else if(Data.currencyType==9)
        {
            moneyTypeName = Localization.findLocText("13015");//精品券
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleBoutiqueCoupon < Data.price)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50015", true);
                return;
            }
        }
        else if(Data.currencyType==57)
        {
            moneyTypeName = Localization.findLocText("10038");//心
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.peachHeart < Data.price)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50011", true);
                return;
            }
        }
        else if (Data.currencyType == 60)
        {
            moneyTypeName = Localization.findLocText("19206");//贡献值
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.companyContribute < Data.price)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("10114", true);
                return;
            }
        }
        string name = itemInfo.Item_Name;
        // The confirmation text is formatted from the "4039" string, with the price, currency name
        // and localised item name as arguments 0, 1 and 2.
        tips = string.Format(Localization.findLocText("4039"), Data.price, moneyTypeName, Localization.findLocText(name));
        // With more than one purchase left, the player picks a quantity; with exactly one left, a
        // yes/no box buys a fixed quantity of 1. For example, limit 5 with 4 bought leaves 1, so
        // the yes/no box is used.
        if (Data.limitCount - Data.haveBuyCount > 1)
        {
            // 购买数量框
            SchLoveUIWinCetdowMgr.ShowBuyDialog(Data,(int buyNum) =>{
                // The chosen buyNum is forwarded to Root.BuyItem with the stored prefab and goods
                // id; nothing here changes haveBuyCount or the button state.
                this.Root.BuyItem(this.mBuyPrefab, Data.goodsId,buyNum);
                if (Data.currencyType == 2)
                {
                    // Only purchases priced in currency type 2, the one checked against Diamond,
                    // are passed to TDGAOnPurchase, right after BuyItem is called.
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(Data.goodsId.ToString(),1,Data.price);
                }
            }, null);
        }
        else
        {
            // 购买框
            SchLoveUIWinCetdowMgr.showMessageBoxYN((bool ok) =>
            {
                // Declining does nothing; only a confirmed box triggers the purchase request.
                if (ok)
                {
                    this.Root.BuyItem(this.mBuyPrefab, Data.goodsId,1);
                    if (Data.currencyType == 2)
                    {
                        Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(Data.goodsId.ToString(), 1, Data.price);

                    }
                }
            }, tips,string.Empty,string.Empty);
        }
    }
}
