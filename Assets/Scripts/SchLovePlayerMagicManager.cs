/*
 * Keeps the player's magic state as the server reports it and turns magic config rows into display
 * text and numbers. Full responses (LoadAllMagicData, SetDarkSeedAttribute) clear and rebuild
 * their dictionaries, while decompose, combine, slot-save and attribute responses patch single
 * entries, so a full load has to come before the patches. The description and value methods split
 * the JSON-like buff and damage fields of a g_magic_new row through StrParser into coefficient
 * lists. They then pass them to getAddition, which weights each coefficient by an elemental stat
 * of the g_magic_rank row or by a role-rank HP value. Dark-seed data is stored in three lookups
 * that getAdditionReward and getadditionReward read afterwards.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using rennotia;
using Object = System.Object;

/// <summary>
/// Level and rank of one owned magic; it is a class, so changing lv or rank on an entry fetched
/// from PlayerMagicDic changes the stored entry in place.
/// </summary>
public class LvAndRank
{
    public int lv;
    public int rank;

    public LvAndRank()
    {

    }

    public LvAndRank(int lv, int rank)
    {
        this.lv = lv;
        this.rank = rank;
    }
}

/// <summary>
/// Holds the player's magic data for the session; its dictionaries are public and read directly by
/// other code.
/// </summary>
public class SchLovePlayerMagCeticManager : MonoBehaviour {
    //魔法面板更新

    private static Action alp; 
    /// <summary>
    /// Maps magic id to its current level and rank.
    /// </summary>
    public Dictionary<int, LvAndRank> PlayerMagicDic = new Dictionary<int, LvAndRank>();
    /// <summary>
    /// Maps slot id to equipped magic id for the lineup that SaveMagicSlotUpdate writes with
    /// mapType 0.
    /// </summary>
    public Dictionary<int, int> MagicSlotDic = new Dictionary<int, int>();
    /// <summary>
    /// Maps slot id to equipped magic id for the PvP lineup, written by SaveMagicSlotUpdate with
    /// mapType 1.
    /// </summary>
    public Dictionary<int, int> PvpMagicDic = new Dictionary<int, int>(); 

    /// <summary>
    /// Keyed by res.type; a newer response for the same type overwrites the older attribute.
    /// </summary>
    public Dictionary<int, GS2C_Magic_Attribute_Info_Res.Magic_Attritube> MagicBaseAttributeDic = new Dictionary<int, GS2C_Magic_Attribute_Info_Res.Magic_Attritube>();

    /// <summary>
    /// Starts as an empty delegate so UpdateMagicAttribute can invoke it without a null check even
    /// when nothing has subscribed.
    /// </summary>
    public Action EventUpdateMagicAttribute = delegate() { };

    /// <summary>
    /// Stores the attribute first and raises the event after, so listeners read the new value.
    /// </summary>
    public void UpdateMagicAttribute(GS2C_Magic_Attribute_Info_Res res)
    {
        if (MagicBaseAttributeDic.ContainsKey(res.type))
        {
            MagicBaseAttributeDic[res.type] = res.Attribute;
        }
        else
        {
            MagicBaseAttributeDic.Add(res.type, res.Attribute);
        }
        EventUpdateMagicAttribute();
    }


	/// <summary>
    /// 魔法加载
    /// </summary>
    /// <param name="res"></param>
    public void LoadAllMagicData(GS2C_Magic_Info_Res res)
    {
        // Cleared first so that a magic missing from the response no longer counts as owned.
        PlayerMagicDic.Clear();
        foreach (GS2C_Magic_Info_Res.Own_Magic itemA in res.ownMagic)
        {
            // If the response repeats a magic id, the first entry wins and the later ones are
            // ignored.
            if (!PlayerMagicDic.ContainsKey(itemA.magicId))
            {
                LvAndRank addRank = new LvAndRank(itemA.magicLv, itemA.magicRank);
                PlayerMagicDic.Add(itemA.magicId, addRank);
                
            }
        }

        // The same first-wins rebuild is applied to both slot maps.
        MagicSlotDic.Clear();
        foreach (Magic_Slot itemB in res.magicSlot)
        {
            if (!MagicSlotDic.ContainsKey(itemB.slotId))
            {
                MagicSlotDic.Add(itemB.slotId, itemB.magicId);
            }
        }

        PvpMagicDic.Clear();
        foreach (Magic_Slot itemC in res.pvpMagicSlot)
        {
            if (!PvpMagicDic.ContainsKey(itemC.slotId))
            {
                PvpMagicDic.Add(itemC.slotId, itemC.magicId);
            }
        }

    }

    //魔法分解更新
    public void DecomposeMagicUpdate(GS2C_Decompose_Magic_Res res)
    {
        // Unknown ids are ignored; a remaining level above zero updates only lv and keeps the
        // rank, while zero or less removes the magic entirely.
        if (PlayerMagicDic.ContainsKey(res.magicId))
        {
            if (res.magicLv > 0)
            {
                PlayerMagicDic[res.magicId].lv = res.magicLv;
            }
            else
            {
                PlayerMagicDic.Remove (res.magicId);
            }
        } 
    }

    public void CombinesMagicUpdate(GS2C_Combines_Magic_Res res)
    {
        // Upsert: an existing entry gets both level and rank overwritten, a new id is added as
        // owned.
        if (PlayerMagicDic.ContainsKey(res.magicId))
        {
            PlayerMagicDic[res.magicId].lv = res.magicLv;
            PlayerMagicDic[res.magicId].rank = res.magicRank;
        }
        else
        {
            var addRank = new LvAndRank(res.magicLv, res.magicRank);
            PlayerMagicDic.Add(res.magicId, addRank);
        }
    }
    //保存魔法Slot
    public void SaveMagicSlotUpdate(GS2C_Save_Magic_Slot_Res res)
    { 
        // The two checks are independent: 0 replaces the normal lineup, 1 replaces the PvP lineup,
        // and any other mapType leaves both untouched.
        if (res.mapType == 0)
        {
            MagicSlotDic.Clear();
            foreach (Magic_Slot itemB in res.magicSlot)
            {
                if (!MagicSlotDic.ContainsKey(itemB.slotId))
                {
                    MagicSlotDic.Add(itemB.slotId, itemB.magicId);
                } 
            }
        }
        if (res.mapType == 1)
        {
            PvpMagicDic.Clear();
            foreach (Magic_Slot itemB in res.magicSlot)
            {
                if (!PvpMagicDic.ContainsKey(itemB.slotId))
                {
                    PvpMagicDic.Add(itemB.slotId, itemB.magicId);
                } 
            }
        }
    }

    /// <summary>
    /// Splits on '|' and, for each token, adds column 1 of every MagicAttrType row whose column 0
    /// equals it; tokens with no matching row add nothing, so "A|B" with only A matching returns
    /// one entry.
    /// </summary>
    public List<string> getAddMagicAttr(string addMagicAttr)
    {
        string[] tempAttr = addMagicAttr.Split('|');
        List<string> tempAttrString = new List<string>();
        for (int i = 0; i < tempAttr.Length; i++)
        {
            for (int j = 0; j < GameEnumManager.MagicAttrType.GetLength(0); j++)
            {
                if (GameEnumManager.MagicAttrType[j][0].Equals(tempAttr[i]))
                {
                    tempAttrString.Add(GameEnumManager.MagicAttrType[j][1]);
                }
            }
        }
        return tempAttrString;
    }

    /// <summary>
    /// Looks up the config row for this magic at the given level and the rank row at the given
    /// rank. The player's own level is used as rolerank, which only matters for coefficient index
    /// 7. Each non-empty buff field adds one entry of buff id to computed value. Dictionary.Add
    /// throws if two buff fields parse to the same id.
    /// </summary>
    public Dictionary<int,int> getAdditionDic(int magicId, LvAndRank lr)
    {
        long combine_index = GameMgr.combineIndex(magicId,lr.lv);//获取g_magic_new中取出的字典名
        g_magic_new magic = GameMgr.inst.g_magic_new_k[combine_index];
        g_magic_rank gMagicRank = GameMgr.inst.g_magic_rank_k[magicId][lr.rank];
        int nowLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        Dictionary<int, int> dic = new Dictionary<int, int>();
        if ((magic.buffeDamage1 != null) && (magic.buffeDamage1 != string.Empty))
        {
            int id1 = StrParser.getJsonType(magic.buffeDamage1);
            int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage1);
            List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage1);
            dic.Add(id1,getAddition(lst1, buffType1, gMagicRank, nowLv));
        }

        if ((magic.buffeDamage2 != null) && (magic.buffeDamage2 != string.Empty))
        {
            int id1 = StrParser.getJsonType(magic.buffeDamage2);
            int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage2);
            List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage2);
        	dic.Add(id1,getAddition(lst1, buffType1, gMagicRank, nowLv));
        }

        if ((magic.buffeDamage3 != null) && (magic.buffeDamage3 != string.Empty))
        {
            int id1 = StrParser.getJsonType(magic.buffeDamage3);
            int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage3);
            List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage3);
            dic.Add(id1,getAddition(lst1, buffType1, gMagicRank, nowLv));
        }
        return dic;
    }
    /// <summary>
    /// Builds a description headed by a passive label, or by an MP-cost line that reads 0 when
    /// needMP is empty. The localized magicDesc is used as a format string with {0} as the Damage
    /// value and {1} to {3} as the three buff values.
    /// </summary>
    public string getMagicDes(g_magic_new magic , g_magic_rank gMagicRank, int rolerank = 1)
    {
        string replacedMagicDes = string.Empty;
        if (magic.isPassive == 1)
        {
            replacedMagicDes = Localization.findLocText("10061") + "\n";
        }
        else
        {
            if ((magic.needMP == null) || (magic.needMP == string.Empty))
            {
                replacedMagicDes = Localization.findLocText("12046") + "0\n";
            }
            else
            {
                // needMP holds only the value part, so it is wrapped as {"value":...} to let
                // StrParser parse it the same way as the buff fields.
                string tempJson = "{\"value\":" + magic.needMP + "}";
                List<string> lstMP = StrParser.getJsonMp(tempJson);
                replacedMagicDes = Localization.findLocText("12046") + getAddition(lstMP, 1, gMagicRank, rolerank) + "\n";
            }
        }

        List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage1);
        int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage1);
        List<string> lst2 = StrParser.getJsonMp(magic.buffeDamage2);
        int buffType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        List<string> lst3 = StrParser.getJsonMp(magic.buffeDamage3);
        int buffType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        List<string> lst4 = StrParser.getJsonMp(magic.Damage);
        int buffType4 = StrParser.getJsonValueType2(magic.Damage);

        replacedMagicDes = replacedMagicDes + string.Format(Localization.findLocText(magic.magicDesc), 
            getAddition(lst4, buffType4, gMagicRank, rolerank),
            getAddition(lst1, buffType1, gMagicRank, rolerank) ,
            getAddition(lst2, buffType2, gMagicRank, rolerank) ,
			getAddition(lst3, buffType3, gMagicRank, rolerank));
        return replacedMagicDes.ToString();
    }

    /// <summary>
    /// Computes the same MP cost as the header line of getMagicDes, but returns only the number as
    /// text.
    /// </summary>
    public string getMP(g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        if ((magic.needMP == null) || (magic.needMP == string.Empty))
        {
            return "0";
        }
        string tempJson = "{\"value\":" + magic.needMP + "}";
        List<string> lstMP = StrParser.getJsonMp(tempJson);
        string retString = getAddition(lstMP, 1, gMagicRank, rolerank).ToString();
        return retString;
    }

    /// <summary>
    /// Same formatting as getMagicDes, without the passive or MP header line.
    /// </summary>
    public string getMagicDesBattle(g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage1);
        int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage1);
        List<string> lst2 = StrParser.getJsonMp(magic.buffeDamage2);
        int buffType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        List<string> lst3 = StrParser.getJsonMp(magic.buffeDamage3);
        int buffType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        List<string> lst4 = StrParser.getJsonMp(magic.Damage);
        int buffType4 = StrParser.getJsonValueType2(magic.Damage);
        
        string des = string.Format(Localization.findLocText(magic.magicDesc),
           getAddition(lst4, buffType4, gMagicRank, rolerank),
           getAddition(lst1, buffType1, gMagicRank, rolerank),
           getAddition(lst2, buffType2, gMagicRank, rolerank),
           getAddition(lst3, buffType3, gMagicRank, rolerank));
        return des.ToString();
    }
    /// <summary>
    /// Same argument order as getMagicDesBattle, but the format string comes from the caller's
    /// localization key instead of magic.magicDesc.
    /// </summary>
    public string getMagicBufferDesBattle(string desc,g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        List<string> lst1 = StrParser.getJsonMp(magic.buffeDamage1);
        int buffType1 = StrParser.getJsonValueType2(magic.buffeDamage1);
        List<string> lst2 = StrParser.getJsonMp(magic.buffeDamage2);
        int buffType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        List<string> lst3 = StrParser.getJsonMp(magic.buffeDamage3);
        int buffType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        List<string> lst4 = StrParser.getJsonMp(magic.Damage);
        int buffType4 = StrParser.getJsonValueType2(magic.Damage);    

        string des = string.Format(Localization.findLocText(desc),
           getAddition(lst4, buffType4, gMagicRank, rolerank),
           getAddition(lst1, buffType1, gMagicRank, rolerank),
           getAddition(lst2, buffType2, gMagicRank, rolerank),
           getAddition(lst3, buffType3, gMagicRank, rolerank));
        return des.ToString();
    }
    /// <summary>
    /// 获取技能效果值
    /// </summary>
    /// <param name="bufferString"></param>
    /// <returns></returns>
    public int GetBuffeDamageValue(string bufferString, g_magic_rank gMagicRank, int rolerank = 1)
    {
        List<string> lst = StrParser.getJsonMp(bufferString);
        int buffType1 = StrParser.getJsonValueType2(bufferString);
        return getAddition(lst, buffType1, gMagicRank, rolerank);
    }
    /// <summary>
    /// 判断buffer是否作用于自己
    /// </summary>
    public bool IsForself(int fromMagicId, int bufferId)
    {
        g_magic_new magic = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(fromMagicId, 1)];
        if (StrParser.getJsonType(magic.buffeDamage1) == bufferId)
        {
            return StrParser.getJsonIsForSelf(magic.buffeDamage1);
        }
        else if (StrParser.getJsonType(magic.buffeDamage2) == bufferId)
        {
            return StrParser.getJsonIsForSelf(magic.buffeDamage2);
        }
        else if (StrParser.getJsonType(magic.buffeDamage3) == bufferId)
        {
            return StrParser.getJsonIsForSelf(magic.buffeDamage3);
        }
        return true;
    }
    /// <summary>
    /// 获取1039_1005魔法判定次数
    /// </summary>
    public int get1039_1005Times(g_magic_new magic)
    {
        List<string> lst = StrParser.getJsonMp(magic.buffeDamage1);
        float value = StrParser.ParseFloat(lst[0], 0);
        return (int)value;
    }

    /// <summary>
    /// 计算技能数值
    /// </summary>
    /// <param name="lst"></param>
    /// <param name="valueType"></param>
    /// <returns></returns>
    private int getAddition(List<string> lst, int valueType,g_magic_rank gMagicRank, int rolerank = 1)
    {
        if ((lst == null) || (lst.Count <1))
        {
            return 0;
        }
        float ret =  StrParser.ParseFloat(lst[0],0); 
        for(int i = 1; i < lst.Count; i++)
        {
            ret += StrParser.ParseFloat(lst[i], 0) * getPlayerAttr(i, gMagicRank, rolerank);
        }
        // A negative sum is shown as positive, and the cast then truncates toward zero, so 52.9
        // becomes 52.
        ret = Mathf.Abs(ret);
        return (int)ret;
    }

    /// <summary>
    /// Positions 1 to 6 map to the rank row's light, dark, wind, fire, water and land stats, and 7
    /// maps to HPMax of the role-rank feat row for rolerank. Any other position returns 0.
    /// </summary>
    private int getPlayerAttr(int index, g_magic_rank gMagicRank, int rolerank = 1)
    {
        int ret = 0;
        switch (index)
        {
            case 1:
                ret = gMagicRank.light;
                break;
            case 2:
                ret = gMagicRank.dark;
                break;
            case 3:
                ret = gMagicRank.wind;
                break;
            case 4:
                ret = gMagicRank.fire;
                break;
            case 5:
                ret = gMagicRank.water;
                break;
            case 6:
                ret = gMagicRank.land;
                break;
            case 7:
                int rank = rolerank;
                g_role_rank_feat feat = GameMgr.inst.g_role_rank_feat_k[(short)rank];
                ret = feat.HPMax;
                break;
        }
        return ret;
    }

    /// <summary>
    /// seedId to seedRare to attribute; a repeated seedId and seedRare pair keeps the last item.
    /// </summary>
    public Dictionary<int, Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>> SeedAttr = new Dictionary<int, Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>>();
    /// <summary>
    /// Same layout as SeedAttr, filled only from seedAttributeChangeLst.
    /// </summary>
    public Dictionary<int, Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>> SeedAttrChange = new Dictionary<int, Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>>();
    /// <summary>
    /// buffId to isPercent to summed value; for example, two items with buffId 5, isPercent 0 and
    /// values 3 and 4 store [5][0] = 7.
    /// </summary>
    private Dictionary<int, Dictionary<int, int>> SeedAttrByBuffId = new Dictionary<int, Dictionary<int, int>>();
    public void SetDarkSeedAttribute(GS2C_DarkSeedAttribute_Res res)
    {
        // All three lookups are cleared together, so each response replaces the previous dark-seed
        // state completely.
        SeedAttr.Clear();
        SeedAttrChange.Clear();
        SeedAttrByBuffId.Clear();
        foreach (GS2C_DarkSeedAttribute_Res.SeedAttribute item in res.seedAttributeLst)
        {
            if (SeedAttr.ContainsKey(item.seedId))
            {
                if (SeedAttr[item.seedId].ContainsKey(item.seedRare))
                {
                    SeedAttr[item.seedId][item.seedRare] = item;
                }
                else
                {
                    SeedAttr[item.seedId].Add(item.seedRare, item);
                }
            }
            else
            {
                Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute> dic = new Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>();
                dic.Add(item.seedRare, item);
                SeedAttr.Add(item.seedId, dic);
            }

            if (SeedAttrByBuffId.ContainsKey(item.buffId))
            {
                if (SeedAttrByBuffId[item.buffId].ContainsKey(item.isPercent))
                {
                    // Values for the same buff and isPercent flag accumulate instead of
                    // overwriting, unlike SeedAttr.
                    SeedAttrByBuffId[item.buffId][item.isPercent] = SeedAttrByBuffId[item.buffId][item.isPercent] + item.value;
                }
                else
                {
                    SeedAttrByBuffId[item.buffId].Add(item.isPercent, item.value);
                }
            }
            else
            {
                Dictionary<int,int> dic = new Dictionary<int,int>();
                dic.Add(item.isPercent, item.value);
                SeedAttrByBuffId.Add(item.buffId, dic);
            }
        }

        // Change items fill only SeedAttrChange and add nothing to the per-buff sums.
        foreach (GS2C_DarkSeedAttribute_Res.SeedAttribute item in res.seedAttributeChangeLst)
        {
            if (SeedAttrChange.ContainsKey(item.seedId))
            {
                if (SeedAttrChange[item.seedId].ContainsKey(item.seedRare))
                {
                    SeedAttrChange[item.seedId][item.seedRare] = item;
                }
                else
                {
                    SeedAttrChange[item.seedId].Add(item.seedRare, item);
                }
            }
            else
            {
                Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute> dic = new Dictionary<int, GS2C_DarkSeedAttribute_Res.SeedAttribute>();
                dic.Add(item.seedRare, item);
                SeedAttrChange.Add(item.seedId, dic);
            }
        }
    }

    /// <summary>
    /// Copies the isPercent-to-sum map of one buff into a new dictionary, so callers can change the
    /// result without touching stored state; an unknown type returns an empty map.
    /// </summary>
    public Dictionary<int,int> getAdditionReward(int type)
    {
        Dictionary<int, int> ret = new Dictionary<int, int>();
        if (SeedAttrByBuffId.ContainsKey(type) && SeedAttrByBuffId[type].Count > 0)
        {
            foreach (int item in SeedAttrByBuffId[type].Keys)
            {
                if (ret.ContainsKey(item))
                {
                    ret[item] = ret[item] + SeedAttrByBuffId[type][item];
                }
                else
                {
                    ret.Add(item, SeedAttrByBuffId[type][item]);
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// For types 101 to 106, reads the player's light, dark, wind, fire, water or land stat; any
    /// other type uses 0. Each entry adds (stat / seedRare) * additionNum, capped at maxAddition,
    /// and the division is integer division done first. Example: stat 250, seedRare 100,
    /// additionNum 3, cap 5 gives 2*3 = 6, capped to 5. A seedRare key of 0 throws
    /// DivideByZeroException.
    /// </summary>
    public int getadditionReward(Dictionary<int, Dictionary<int, List<DarkSeedAttr>>> dicAttr)
    {
		int ret = 0;
		foreach(int type in dicAttr.Keys){
			int nNum = 0;
			if(type == 101) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light;
			} else if(type == 102) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark;
			} else if(type == 103) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind;
			} else if(type == 104) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire;
			} else if(type == 105) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water;
			} else if(type == 106) {
				nNum = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
			}

			foreach(int seedRare in dicAttr[type].Keys){
				List<DarkSeedAttr> attrList = dicAttr[type][seedRare];
				foreach(DarkSeedAttr item in attrList){
					int additionNum = item.additionNum;
					int maxAddition = item.maxAddition;
					int value = nNum / seedRare * additionNum;
					if(value > maxAddition){
						value = maxAddition;
					}
					ret += value;
				}
			}
		}
		return ret;
    }
}

/// <summary>
/// Per-step increment and upper cap for one dark-seed bonus, consumed by getadditionReward.
/// </summary>
public class DarkSeedAttr
{
    public int additionNum;
    public int maxAddition;
    public DarkSeedAttr() { }
    public DarkSeedAttr(int additionNum_, int maxAddition_)
    {
        additionNum = additionNum_;
        maxAddition = maxAddition_;
    }
}
