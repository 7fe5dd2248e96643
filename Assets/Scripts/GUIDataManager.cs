using System.Collections.Generic;

/// <summary>
/// Data the reward and exchange screens show (Globals.MGUIDataManager): the new player's
/// packages, the ingot-to-money exchange and the arena's attack hints.
/// </summary>
public class GUIDataManager
{
    /// <summary>
    /// The ingot exchange as the server last reported it.
    /// </summary>
    public class IngotExData
    {
        public int consumeIngot;
        public int getMoney;
        public int extraGetMoney;
        public int exchangedNumber;
        public int exchangeMaxNumber;
        public bool isExchange;
        // Exchanges asked for and not answered yet.
        public int curExchangeTimes;
    }

    /// <summary>
    /// Hints of the arena attacks on the player, oldest first, at most MaxHints.
    /// </summary>
    public class HintJalvonorManager
    {
        public const int MaxHints = 50;

        public List<ArenaHintJalvonor> HintJalvonorList = new List<ArenaHintJalvonor>();

        public void AddHintJalvonor(ArenaHintJalvonor hint)
        {
            HintJalvonorList.Add(hint);
            if (HintJalvonorList.Count > MaxHints)
            {
                HintJalvonorList.RemoveAt(0);
            }
        }
    }

    public NewPalyerPakeageData mNewPalyerPakeageData = new NewPalyerPakeageData();
    public IngotExData mIngotExData = new IngotExData();
    public HintJalvonorManager HintJalvonorMgr = new HintJalvonorManager();
}
