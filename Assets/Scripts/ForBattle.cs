using System;
using rennotia;

/// <summary>
/// What the battle window plays: the server's battle, where it was fought, and what runs after.
/// </summary>
public class ForBattle
{
    /// <summary>
    /// Map kinds of the explore window; Normal is a town building's map.
    /// </summary>
    public enum BattleType
    {
        Normal = 0,  //普通地图
        Tower = 1,   //恶魔高塔
        love = 2,    //爱情攻略
    }

    public GS2C_BattleNew_Res battleDataNew;
    public int buildID;
    public int mapType;
    public int mapID;
    public int cellNum;
    public bool isBoss;
    public int monsterID;
    public Action callback;

    /// <summary>Set by the magic test scene, which brings its own heroes.</summary>
    public bool isTest;
    public BattleEDHero Mine;
    public BattleEDHero Enemy;
}
