/*
 * Holds one user's port investment figures, each starting at -1 until assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class PortUserInvestData
{
    public long Influence = -1;           
    public long Contribution = -1;
    public long InvestMoney = -1;
    public int OilOutput = -1;
}
