/*
 * Keeps the player's resource and stat values in one struct and notifies listeners when they
 * change. Server wealth packets and company contribution updates write into the struct and raise
 * eventWealthlyDetailDataUpdate. Level-up packets also push the new level into the player's basic
 * data and show the level-up window. HP, MP and SP changes go out through their own events.
 */
using System;

public class PlayerWealthData
{
    public struct WealthlyDetailData
    {
        public int NewLevel;
        public int Money;
        public int PreMoney;
        public int Diamond;
        public int MoneyTotal;
        public int DiamondTotal;
        public int RoleEssence;
        public int IncEnergy;
        public int IncLovepoint; 
        public int Energy;
        public int PreOil;
        public int MaxEnergy;

        public int AlterationValue; 
        public int HonourValue;     
        public int StrengthValue;   
        public int PreTechnologyValue;  
        public int TechnologyValue;     
        public int TechnologyLevel;     
        public int PlayerSteel;
        public int PvpScore;
        public int CurrentHP;
        public int CurrentMP;
        public int CurrentHPMax;
        public int CurrentMPMax;
        public int Sp;
        public int roleCoupon;
        public int Medal;
        public int roleBoutiqueCoupon;
        public int peachHeart;
        public int companyContribute;
    }

    /// <summary>
    /// A struct field, so reading it into a local gives a copy; edits must go through this field to
    /// be kept.
    /// </summary>
    public WealthlyDetailData wealthlyDetailData = new WealthlyDetailData();
    /// <summary>
    /// Each event starts as an empty delegate, so raising it needs no null check.
    /// </summary>
    public Action<PlayerWealthData> eventWealthlyDetailDataUpdate = delegate(PlayerWealthData a) { };

    public Action<int> eventLevelUp = delegate(int obj) { };

    // 刷新HPMP
    public Action eventHPMP = delegate () { };

    public Action<int> eventSP = delegate (int a) { } ;

    public void UpdateWorthlyDataFromServer(rennotia.Player_Role.Player_Role_Wealth data)
    {
        // When data is null, no field changes, but listeners are still notified below.
        if (data != null)
        {
            // The struct names differ from the packet names: MoneyTotal takes changeValue,
            // DiamondTotal takes honour, and Medal takes towerScore.
            wealthlyDetailData.MoneyTotal = data.changeValue;
            wealthlyDetailData.DiamondTotal = data.honour;
            
            wealthlyDetailData.Money = data.roleMoney;
            wealthlyDetailData.Energy = data.roleEnergy;
            wealthlyDetailData.Diamond = data.roleIngot; 
            wealthlyDetailData.MaxEnergy = data.roleMostEnergy;
            wealthlyDetailData.PvpScore = data.rankScore;
            wealthlyDetailData.Sp = data.SP;

            wealthlyDetailData.roleCoupon = data.roleCoupon;
            wealthlyDetailData.roleBoutiqueCoupon = data.roleBoutiqueCoupon;
            wealthlyDetailData.Medal = data.towerScore;

            wealthlyDetailData.RoleEssence = data.roleEssence;
            wealthlyDetailData.peachHeart = data.peachHeart;

            wealthlyDetailData.CurrentHP = data.HP; 
            wealthlyDetailData.CurrentMP = data.MP; 
            wealthlyDetailData.CurrentHPMax = data.HPMax;
            wealthlyDetailData.CurrentMPMax = data.MPMax;
        }
        eventWealthlyDetailDataUpdate(this);
    }

    public void UpdateWorthlyDataFromCompany(int contribute)
    {
        wealthlyDetailData.companyContribute = contribute;
        eventWealthlyDetailDataUpdate(this);
    }


    public void UpdateLevelUpFromServer(rennotia.GS2C_Role_Level_Up_Res res)
    {
        // The level is written to the basic data before the event fires, so listeners reading
        // BasicData.Level already see the new value.
        wealthlyDetailData.NewLevel = res.newRoleRank;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level = wealthlyDetailData.NewLevel;
        eventLevelUp(wealthlyDetailData.NewLevel);
        SchLoveUIWinCetdowMgr.ShowLevelUp();
    }

    public void UpdatePlayerHP(int curHP, int curMP)
    {
        wealthlyDetailData.CurrentHP = curHP;
        wealthlyDetailData.CurrentMP = curMP;
        eventHPMP();
    }

    public void AddPlayerHP(int addHP)
    {
        eventHPMP();
    }

    public void AddPlayerMP(int addMP)
    {
        eventHPMP();
    }

    /// <summary>
    /// Passes the amount to listeners; the stored Sp value is not changed here.
    /// </summary>
    public void AddPlayerSP(int addSP)
    {
        eventSP(addSP);
    }
}
