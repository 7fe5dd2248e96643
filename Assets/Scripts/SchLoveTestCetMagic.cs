/*
 * Test harness that starts a battle between two config NPCs. StartBattle reads both ids from text
 * fields, turns each config row into a request entry, sends the test request and subscribes
 * BattleStartNew to the reply event. BattleStartNew unsubscribes, sets the player's HP and MP from
 * mine and opens the battle window in PVE mode with the test flag. The ChangeData methods map a
 * config id or a BattleEDHero onto the older or newer request type, and only ChangeDataFromConfig2
 * is called here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveTestCetMagic : MonoBehaviour
{
    public Text enemyText;
    public Text selfText;
    /// <summary>
    /// The inspector value is used when the matching text field is empty.
    /// </summary>
    public int selfId;
    public int enemyId;
    public int type;
    /// <summary>
    /// These two heroes are the two sides of the battle, and mine's maxima set the player's HP and
    /// MP. StartBattle does not fill them, so they keep whatever values they hold.
    /// </summary>
    public BattleEDHero mine = new BattleEDHero();
    public BattleEDHero enemy = new BattleEDHero();
    /// <summary>
    /// Passed unchanged into the ForBattle record.
    /// </summary>
    public int buildID = 101;
    public int monsterID = 110101;
    public bool isBoss = true;

    public void StartBattle()
    {
        // An empty field keeps the previous id, and non-numeric text makes int.Parse throw, so no
        // request is sent.
        if (this.enemyText.text != string.Empty && this.enemyText.text != null)
        {
            this.enemyId = int.Parse(this.enemyText.text);
        }

        if (this.selfText.text != string.Empty && this.selfText.text != null)
        {
            this.selfId = int.Parse(this.selfText.text);
        }

        // Both ids must be keys in the battle NPC table, because it is read through its indexer.
        rennotia.C2GS_BattleNew_Req.NewBattleBaseData my = this.ChangeDataFromConfig2(this.selfId);
        rennotia.C2GS_BattleNew_Req.NewBattleBaseData th = this.ChangeDataFromConfig2(this.enemyId);
        NetSender.Instance.RequestNewBattleTEST(my, th);        
        // The handler is attached after the request is sent and detaches itself on its first call,
        // so one StartBattle handles one reply.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventPlayerRewardDataUpdatenew += this.BattleStartNew;
    }

    /// <summary>
    /// Copies a battle NPC config row into the older request type. maxHP and maxMP take the config
    /// HP and MP, so each unit starts at full health and mana.
    /// </summary>
    public rennotia.C2GS_Battle_Req.BattleBaseData ChangeDataFromConfig(int id)
    {
        rennotia.C2GS_Battle_Req.BattleBaseData res = new rennotia.C2GS_Battle_Req.BattleBaseData();
        g_battle_npc start = GameMgr.inst.g_battle_npc_k[id];
        res.id = id;
        res.level = start.level;
        res.icon = start.icon;

        res.name = start.name;
        res.attack = start.attack;
        res.defense = start.defense;
        res.speed = start.speed;
        res.crit = start.crit;
        res.critProbability = start.critPro;
        res.dodge = start.dodge;
        res.landResistance = start.landR;
        res.waterResistance = start.waterR;
        res.fireResistance = start.fireR;
        res.windResistance = start.windR;
        res.lightResistance = start.lightR;
        res.darkResistance = start.darkR;

        res.land = start.land;
        res.water = start.water;
        res.fire = start.fire;
        res.wind = start.wind;
        res.light = start.light;
        res.dark = start.dark;

        res.HP = start.HP;
        res.MP = start.MP;
        res.maxHP = start.HP;
        res.maxMP = start.MP;
        res.magic1 = start.magic1;
        res.magic2 = start.magic2;
        res.magic3 = start.magic3;
        res.magic4 = start.magic4;
        res.magic5 = start.magic5;
        res.magic6 = start.magic6;

        res.magic1level = start.magic1level;
        res.magic2level = start.magic2level;
        res.magic3level = start.magic3level;
        res.magic4level = start.magic4level;
        res.magic5level = start.magic5level;
        res.magic6level = start.magic6level;
        return res;
    }

    /// <summary>
    /// Same field mapping as ChangeDataFromConfig, but into the newer request type that StartBattle
    /// sends.
    /// </summary>
    public rennotia.C2GS_BattleNew_Req.NewBattleBaseData ChangeDataFromConfig2(int id)
    {
        rennotia.C2GS_BattleNew_Req.NewBattleBaseData res = new rennotia.C2GS_BattleNew_Req.NewBattleBaseData();
        g_battle_npc start = GameMgr.inst.g_battle_npc_k[id];
        res.id = id;
        res.level = start.level;
        res.icon = start.icon;

        res.name = start.name;
        res.attack = start.attack;
        res.defense = start.defense;
        res.speed = start.speed;
        res.crit = start.crit;
        res.critProbability = start.critPro;
        res.dodge = start.dodge;
        res.landResistance = start.landR;
        res.waterResistance = start.waterR;
        res.fireResistance = start.fireR;
        res.windResistance = start.windR;
        res.lightResistance = start.lightR;
        res.darkResistance = start.darkR;

        res.land = start.land;
        res.water = start.water;
        res.fire = start.fire;
        res.wind = start.wind;
        res.light = start.light;
        res.dark = start.dark;

        res.HP = start.HP;
        res.MP = start.MP;
        res.maxHP = start.HP;
        res.maxMP = start.MP;
        res.magic1 = start.magic1;
        res.magic2 = start.magic2;
        res.magic3 = start.magic3;
        res.magic4 = start.magic4;
        res.magic5 = start.magic5;
        res.magic6 = start.magic6;

        res.magic1level = start.magic1level;
        res.magic2level = start.magic2level;
        res.magic3level = start.magic3level;
        res.magic4level = start.magic4level;
        res.magic5level = start.magic5level;
        res.magic6level = start.magic6level;
        return res;
    }

    /// <summary>
    /// Copies a hero's stats into the older request type. Unlike the config versions, id, icon and
    /// name are left unset, and maxHP and maxMP come from the hero instead of from HP and MP.
    /// </summary>
    public rennotia.C2GS_Battle_Req.BattleBaseData ChangeData(BattleEDHero battleEDHero)
    {
        rennotia.C2GS_Battle_Req.BattleBaseData res = new rennotia.C2GS_Battle_Req.BattleBaseData
        {
            level = battleEDHero.level,
            attack = battleEDHero.attack,
            defense = battleEDHero.defense,
            speed = battleEDHero.speed,
            crit = battleEDHero.crit,
            critProbability = battleEDHero.critProbability,
            dodge = battleEDHero.dodge,
            landResistance = battleEDHero.landResistance,
            waterResistance = battleEDHero.waterResistance,
            fireResistance = battleEDHero.fireResistance,
            windResistance = battleEDHero.windResistance,
            lightResistance = battleEDHero.lightResistance,
            darkResistance = battleEDHero.darkResistance,
            land = battleEDHero.land,
            water = battleEDHero.water,
            fire = battleEDHero.fire,
            wind = battleEDHero.wind,
            light = battleEDHero.light,
            dark = battleEDHero.dark,
            HP = battleEDHero.HP,
            MP = battleEDHero.MP,
            maxHP = battleEDHero.maxHP,
            maxMP = battleEDHero.maxMP,
            magic1 = battleEDHero.magic1,
            magic2 = battleEDHero.magic2,
            magic3 = battleEDHero.magic3,
            magic4 = battleEDHero.magic4,
            magic5 = battleEDHero.magic5,
            magic6 = battleEDHero.magic6,
            magic1level = battleEDHero.magic1level,
            magic2level = battleEDHero.magic2level,
            magic3level = battleEDHero.magic3level,
            magic4level = battleEDHero.magic4level,
            magic5level = battleEDHero.magic5level,
            magic6level = battleEDHero.magic6level
        };
        return res;
    }

    /// <summary>
    /// Same mapping as ChangeData, but into the newer request type.
    /// </summary>
    public rennotia.C2GS_BattleNew_Req.NewBattleBaseData ChangeData2(BattleEDHero battleEDHero)
    {
        rennotia.C2GS_BattleNew_Req.NewBattleBaseData res = new rennotia.C2GS_BattleNew_Req.NewBattleBaseData
        {
            level = battleEDHero.level,
            attack = battleEDHero.attack,
            defense = battleEDHero.defense,
            speed = battleEDHero.speed,
            crit = battleEDHero.crit,
            critProbability = battleEDHero.critProbability,
            dodge = battleEDHero.dodge,
            landResistance = battleEDHero.landResistance,
            waterResistance = battleEDHero.waterResistance,
            fireResistance = battleEDHero.fireResistance,
            windResistance = battleEDHero.windResistance,
            lightResistance = battleEDHero.lightResistance,
            darkResistance = battleEDHero.darkResistance,
            land = battleEDHero.land,
            water = battleEDHero.water,
            fire = battleEDHero.fire,
            wind = battleEDHero.wind,
            light = battleEDHero.light,
            dark = battleEDHero.dark,
            HP = battleEDHero.HP,
            MP = battleEDHero.MP,
            maxHP = battleEDHero.maxHP,
            maxMP = battleEDHero.maxMP,
            magic1 = battleEDHero.magic1,
            magic2 = battleEDHero.magic2,
            magic3 = battleEDHero.magic3,
            magic4 = battleEDHero.magic4,
            magic5 = battleEDHero.magic5,
            magic6 = battleEDHero.magic6,
            magic1level = battleEDHero.magic1level,
            magic2level = battleEDHero.magic2level,
            magic3level = battleEDHero.magic3level,
            magic4level = battleEDHero.magic4level,
            magic5level = battleEDHero.magic5level,
            magic6level = battleEDHero.magic6level
        };
        return res;
    }

    public void BattleStartNew(rennotia.GS2C_BattleNew_Res res)
    {
        // Unsubscribing first keeps any later battle reply from reaching this handler.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventPlayerRewardDataUpdatenew -= this.BattleStartNew;
        // The player's current HP and MP start at mine's maxima for the test battle.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = this.mine.maxHP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = this.mine.maxMP;
        // Map type, map id and cell number are zero and isTest is true; this whole record reaches
        // the battle window through OpenPve.
        ForBattle battleData = new ForBattle()
        {
            buildID = this.buildID,
            monsterID = this.monsterID,
            mapType = 0,
            mapID = 0,
            battleDataNew = res,
            cellNum = 0,
            isBoss = this.isBoss,
            Enemy = this.enemy,
            Mine = this.mine,
            isTest = true,
            callback = delegate()
            {
                // When the battle window invokes this callback, the last entry of battleInfo
                // provides the HP and MP written back, so battleInfo needs at least one entry.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = res.battleInfo[res.battleInfo.Count - 1].selfhp;
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = res.battleInfo[res.battleInfo.Count - 1].selfmp;
                if (res.result == 1)
                {
                }
            }
        };
        // The window is opened with a setup action that starts the PVE battle with battleData.
        SchLoveUIWinCetdowMgr.open<SchLoveUI_BatCettleNew>((System.Action<SchLoveUI_BatCettleNew>)delegate(SchLoveUI_BatCettleNew battle)
        {
            battle.OpenPve(battleData, true);
        }, null);
    }

    private void OnDestroy()
    {
    }

    private void Update()
    {
    }
}
