/*
 * Gathers a port's investment view: the owning camp, reputation for each side, a total money
 * figure and the current role's own standing. It also keeps two per-role lists with names, amounts
 * and influence. Both lists start empty.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PortInvestArrayData
{
    public int PortCampID;
    public long AllianceReputation;
    public long AxisReputation;
    public long AllRolePortMoney;
    public List<AllPortInvest> listAllPortInvest = new List<AllPortInvest>();

    public List<PortInfoInvest> listPortInfoInvest = new List<PortInfoInvest>();


    public class RolePortInvest
    {
        public long RoleInvest;
        public int RoleInfluence;
        public int RoleMostMoney;
        public long RoleReputation;
    }
    /// <summary>
    /// No instance is created here, so it stays null until assigned.
    /// </summary>
    public RolePortInvest rolePortInvest;

    public class AllPortInvest
    {
        public int CampID;
        public string RoleName;
        public int money;
        public int Flourish;
        public int Influence;
    }

    public class PortInfoInvest
    {
        public int roleID;
        public string roleName;
        public long moneyInvest;
        public long influence;
    }
}
