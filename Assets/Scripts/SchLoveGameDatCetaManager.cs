using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game data reached through Globals.MGameDataManager: the player data, the current sea area,
/// friends, cool-down timers, the channel SDK login fields and the TalkingData analytics calls.
/// </summary>
public class SchLoveGameDatCetaManager
{
    public static bool IsRestart = false;
    public static bool IsAutoSwitchRestart = false;

    public enum TimerEnum
    {
        Girl_Dating,
    }

    /// <summary>
    /// isFrist true gives the first entry in enumeration order, false the last; an empty
    /// dictionary gives the default pair.
    /// </summary>
    public static KeyValuePair<TKey, TValue> getFrist<TKey, TValue>(Dictionary<TKey, TValue> dic, bool isFrist)
    {
        KeyValuePair<TKey, TValue> result = default(KeyValuePair<TKey, TValue>);
        if (dic == null)
            return result;
        foreach (KeyValuePair<TKey, TValue> kv in dic)
        {
            result = kv;
            if (isFrist)
                break;
        }
        return result;
    }

    /// <summary>
    /// A new manager starts a new player, so the bags of an earlier one are dropped.
    /// </summary>
    public SchLoveGameDatCetaManager()
    {
        ItemDataManager.Instance.ClearItemDatas();
    }

    private PlayerData _mPlayerData = new PlayerData();
    public PlayerData MPlayerData
    {
        get { return _mPlayerData; }
    }

    private SeaAreaData _mCurrentSeaAreaData = new SeaAreaData();
    public SeaAreaData MCurrentSeaAreaData
    {
        get { return _mCurrentSeaAreaData; }
    }

    /// <summary>
    /// The port of the current sea area.
    /// </summary>
    public PortData MCurrentPortData
    {
        get { return _mCurrentSeaAreaData.MPortData; }
    }

    public List<rennotia.Preferential_Package_Res.Package_Info> PreferentialData;
    public int mCurDatingGirlID = -1;
    public int mInvitedCodeReceived;

    //渠道sdk登录
    public bool isJuanYiSdkLogin = false;
    public string JuanYiToken = string.Empty;
    public string JuanYiUid = string.Empty;
    public bool isM4399SdkLogin = false;
    public string M4399Token = string.Empty;
    public string M4399Uid = string.Empty;
    public bool isMeiZuSdkLogin = false;
    public string MeiZuSession = string.Empty;
    public string MeiZuUid = string.Empty;

    private Material _mDefaultGrey;
    /// <summary>
    /// Grey material for disabled buttons and images, loaded once from Resources.
    /// </summary>
    public Material DefaultGrey
    {
        get
        {
            if (_mDefaultGrey == null)
                _mDefaultGrey = Resources.Load("Materials/DefaultGrey", typeof(Material)) as Material;
            return _mDefaultGrey;
        }
    }

    /// <summary>
    /// Puts a money/energy/diamond bar under parent; null when its prefab is not there.
    /// </summary>
    public SchLoveWealtCethGroup CreateWealthGroup(Transform parent)
    {
        if (SchLovePoolMCetanager.inst == null)
            return null;
        GameObject prefab = SchLovePoolMCetanager.inst.getUIWindow(typeof(SchLoveWealtCethGroup).Name);
        if (prefab == null)
            return null;
        GameObject go = UnityEngine.Object.Instantiate(prefab);
        go.transform.SetParent(parent, false);
        go.SetActive(true);
        return go.GetComponent<SchLoveWealtCethGroup>();
    }

    #region Friend
    private List<rennotia.Friend_Res> _mFriendDataList = new List<rennotia.Friend_Res>();

    public List<rennotia.Friend_Res> GetFriendDataList()
    {
        return _mFriendDataList;
    }

    public void SetFriendDataList(List<rennotia.Friend_Res> list)
    {
        _mFriendDataList = list != null ? list : new List<rennotia.Friend_Res>();
    }
    #endregion

    #region CD timing
    private Dictionary<TimerEnum, CDTiming> _mCDTimings = new Dictionary<TimerEnum, CDTiming>();

    public CDTiming GetCDTiming(TimerEnum type)
    {
        CDTiming timing = null;
        _mCDTimings.TryGetValue(type, out timing);
        return timing;
    }

    /// <summary>
    /// Starts a countdown of time seconds for type. While one is still running for the type the
    /// new time is ignored and only the callbacks are replaced.
    /// </summary>
    public void IgnoreCDTiming(TimerEnum type, long time, Action<float> onTiming, Action onEnd)
    {
        CDTiming timing = GetCDTiming(type);
        if (timing == null || timing.isEndTiming)
        {
            timing = new CDTiming();
            timing.Begin(time);
            _mCDTimings[type] = timing;
        }
        timing.SetCallback(onTiming, onEnd);
    }

    public void RemoveCDTiming(TimerEnum type)
    {
        CDTiming timing = GetCDTiming(type);
        if (timing != null)
        {
            timing.Stop();
            _mCDTimings.Remove(type);
        }
    }
    #endregion

    #region TalkingData
    private string mTDAccountId = string.Empty;
    private string mTDAccountName = string.Empty;
    private int mTDLevel;
    private string mTDServerName = string.Empty;
    private List<KeyValuePair<string, Dictionary<string, object>>> mTalkingDataEvents = new List<KeyValuePair<string, Dictionary<string, object>>>();

    /// <summary>
    /// Analytics calls are kept in order as (event, values); nothing is sent anywhere.
    /// </summary>
    private void RecordTalkingData(string eventName, params object[] keyValues)
    {
        Dictionary<string, object> values = new Dictionary<string, object>();
        values["account"] = mTDAccountId;
        for (int i = 0; i + 1 < keyValues.Length; i += 2)
        {
            values[(string)keyValues[i]] = keyValues[i + 1];
        }
        mTalkingDataEvents.Add(new KeyValuePair<string, Dictionary<string, object>>(eventName, values));
    }

    public void InitTalkingData(string accountId, string accountName, int level, string serverName)
    {
        mTDAccountId = accountId;
        mTDAccountName = accountName;
        mTDLevel = level;
        mTDServerName = serverName;
        RecordTalkingData("SetAccount", "name", accountName, "level", level, "server", serverName);
    }

    public void TDGASetUserLevel(int level)
    {
        mTDLevel = level;
        RecordTalkingData("SetLevel", "level", level);
    }

    public void TalkingDataGAOnEvent(string eventId, Dictionary<string, object> eventData)
    {
        RecordTalkingData("OnEvent", "eventId", eventId, "eventData", eventData);
    }

    public void TDGAMissionOnBegin(string missionId)
    {
        RecordTalkingData("MissionOnBegin", "missionId", missionId);
    }

    public void TDGAMissionOnCompleted(string missionId)
    {
        RecordTalkingData("MissionOnCompleted", "missionId", missionId);
    }

    public void TDGAMissionOnFailed(string missionId, string cause)
    {
        RecordTalkingData("MissionOnFailed", "missionId", missionId, "cause", cause);
    }

    public void TDGAOnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        RecordTalkingData("OnPurchase", "item", item, "itemNumber", itemNumber, "price", priceInVirtualCurrency);
    }

    public void TDGAOnUse(string item, int itemNumber)
    {
        RecordTalkingData("OnUse", "item", item, "itemNumber", itemNumber);
    }

    public void TDGAOnReward(int virtualCurrencyAmount, string reason)
    {
        RecordTalkingData("OnReward", "amount", virtualCurrencyAmount, "reason", reason);
    }

    public void TDGAPayRequest(string orderId, string iapId, double currencyAmount, int virtualCurrencyAmount, string paymentType, string currencyType)
    {
        RecordTalkingData("OnChargeRequest", "orderId", orderId, "iapId", iapId, "currencyAmount", currencyAmount,
            "virtualCurrencyAmount", virtualCurrencyAmount, "paymentType", paymentType, "currencyType", currencyType);
    }

    public void TDGAPaySuccess(string orderId)
    {
        RecordTalkingData("OnChargeSuccess", "orderId", orderId);
    }
    #endregion
}
