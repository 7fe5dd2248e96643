/*
 * Holds process-wide shop state in static fields: commodity lists grouped by type, the pending
 * store orders, and a chat blacklist. Each add or remove of a pending order rewrites the whole
 * order file through FlushPendingOrderId, while ReadCommOrderFile (also reached through
 * ConfirmPendingOrderIds) replaces the in-memory order state with what that file holds. Each
 * order's receipt text lives in PlayerPrefs under the key "AppStore" plus its order id, with a
 * dictionary cache in front, and the file stores only that key. Once IsCheckPendingOrder is set,
 * Update sends a confirm request every ten seconds while orders remain. The blacklist has its own
 * file, loaded by ReadChartBlack and rewritten whole by RefreshBlackChatList.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using rennotia;
using System.Text;


public class SchLoveShopDatCetaManager : MonoBehaviour
{
    /// <summary>
    /// 商城购买物
    /// </summary>
    public static CommodityData PayCommodityData = new CommodityData { };

    /// <summary>
    /// Commodities keyed by type; AddCommodityData and UpdateCommodityData keep at most one entry
    /// per IsEquals match in each list.
    /// </summary>
    private static Dictionary<CommodityType, List<CommodityData>> sVipCommodityDicts = new Dictionary<CommodityType, List<CommodityData>>();

    /// <summary>
    /// vip信息
    /// </summary>
    public static GS2C_Vip_Get_Player_Res VipInfo = null;

    /// <summary>
    /// Seconds gathered since the last confirm pass, reset to zero when a pass runs.
    /// </summary>
    private float OrderHandle = 0.0f;
    public bool isAppstoreSomeFuncClose = true;

    /// <summary>
    /// 清空所有商品信息
    /// </summary>
    public static void ClearCommodityDatas()
    {
        sVipCommodityDicts.Clear();
    }

    /// <summary>
    /// 获取商品列表
    /// </summary>
    /// <param name="comType">商品类型</param>
    public static List<CommodityData> GetCommodityList(CommodityType comType)
    {
        // Hands back the stored list itself rather than a copy, or null when nothing was ever
        // added for the type, so callers must handle null.
        List<CommodityData> vipComList = null;
        if (sVipCommodityDicts.TryGetValue(comType, out vipComList))
        {
            return vipComList;
        }

        return vipComList;
    }

    /// <summary>
    /// 添加商品信息
    /// </summary>
    /// <param name="data"></param>
    public static void AddCommodityData(CommodityData data)
    {
        List<CommodityData> vipComList = null;
        // A fresh list is made for an unseen type and only stored in the dictionary at the end of
        // the method.
        if (!sVipCommodityDicts.TryGetValue(data.comType, out vipComList))
        {
            vipComList = new List<CommodityData>();
        }

        //替换掉
        bool isUpdated = false;
        // Replaces the first entry IsEquals matches, keeping its position; otherwise appends. For
        // example, adding an item equal to the second of three entries leaves the count at three
        // with the new item second.
        for (int i = 0; i < vipComList.Count; i++)
        {
            if (vipComList[i].IsEquals(data))
            {
                vipComList[i] = data;
                isUpdated = true;
                break;
            }
        }
        if (!isUpdated) vipComList.Add(data);

        // For an existing list this reassigns the same reference; it matters only for a newly
        // created list.
        sVipCommodityDicts[data.comType] = vipComList;
    }

    // 清除限时的商店
    public static void RemoveCommodityData(CommodityData data)
    {
        List<CommodityData> vipComList = null;
        // A type with no list leaves everything unchanged.
        if (!sVipCommodityDicts.TryGetValue(data.comType, out vipComList)) return;

        for (int i = 0; i < vipComList.Count; i++)
        {
            if (vipComList[i].IsEquals(data))
            {
                vipComList.Remove(data);
                break;
            }
        }

        sVipCommodityDicts[data.comType] = vipComList;
    }


    /// <summary>
    /// 更新商品信息
    /// </summary>
    /// <param name="data"></param>
    public static void UpdateCommodityData(CommodityType comType, CommodityData data)
    {
        // Same replace-or-append as AddCommodityData, but the key comes from comType rather than
        // data.comType, so an item can be filed under a type other than its own.
        List<CommodityData> vipComList = null;
        if (!sVipCommodityDicts.TryGetValue(comType, out vipComList))
        {
            vipComList = new List<CommodityData>();
        }

        //替换掉
        bool isUpdated = false;
        for (int i = 0; i < vipComList.Count; i++)
        {
            if (vipComList[i].IsEquals(data))
            {
                vipComList[i] = data;
                isUpdated = true;
                break;
            }
        }
        if (!isUpdated) vipComList.Add(data);

        sVipCommodityDicts[comType] = vipComList;
    }

    #region 苹果平台订单

    /// <summary>
    /// 订单收据存储键的前缀
    /// </summary>
    static readonly string receiptKey = "AppStore";

    /// <summary>
    /// 编号列表
    /// </summary>
    private static List<string> sPendingOrderIds = new List<string>();

    /// <summary>
    /// 编号列表里面的信息,现在保存orderRoleId和 GetChangeReceipt,此2个字段在网络中没有使用,这2个值本地有存储,
    /// orderRoleId用于处理数据,GetChangeReceipt在执行订单处理的时候,保存到changeReceipt的value值中
    /// </summary>
    private static Dictionary<string, PendingOrderInfo> sPendingOrderIdsInfo = new Dictionary<string, PendingOrderInfo>();
    /// <summary>
    /// One record per pending order; the fields map onto the five-line block FlushPendingOrderId
    /// writes and ReadCommOrderFile parses.
    /// </summary>
    public struct PendingOrderInfo
    {
        public string platform;
        public string changeOrder;
        public string orderRoleId;
        /// <summary>
        /// Holds the PlayerPrefs key of the receipt, not the receipt text.
        /// </summary>
        public string changeReceipt;
    }

    /// <summary>
    /// plio保存的值
    /// </summary>
    private static Dictionary<string, string> sPendingOrderReceiptValue = new Dictionary<string, string>();


    /// <summary>
    /// 清空所有订单编号
    /// </summary>
    public static void ClearPendingOrderIds()
    {
        // Clears memory only; the order file and the PlayerPrefs receipt keys stay as they are.
        sPendingOrderIds.Clear();
        sPendingOrderIdsInfo.Clear();
        sPendingOrderReceiptValue.Clear();
    }

    /// <summary>
    /// 添加订单编号
    /// </summary>
    /// <param name="orderId">订单编号</param>
    public static void AddPendingOrderId(string orderId, string platformstr, string changeOrder, string changeReceipt)
    {
        bool bIsExit = false;
        // An id already pending makes the whole call do nothing, so its new platform, order and
        // receipt arguments are ignored.
        for (int i = 0; i < sPendingOrderIds.Count; ++i)
        {
            if (sPendingOrderIds[i].Equals(orderId))
            {
                bIsExit = true;
                break;
            }
        }
        if (!bIsExit)
        {
            sPendingOrderIds.Add(orderId);
            // Ownership is fixed to the current player's ID when the order is added;
            // TimingProcessingPendingOrder uses it to skip other accounts' orders.
            PendingOrderInfo info = new PendingOrderInfo
            {
                changeOrder = changeOrder,
                platform = platformstr,
                orderRoleId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString()
            };
            // For order id "123" the key becomes "AppStore123"; removePendingOrderReceiptValue
            // rebuilds the same key from the id.
            string receiptName = receiptKey + orderId;
            info.changeReceipt = receiptName;
            //保存苹果GetChangeReceipt
            addPendingOrderReceiptValue(receiptName, changeReceipt);

            sPendingOrderIdsInfo.Add(orderId, info);
            // Every successful add rewrites the complete order file.
            FlushPendingOrderId();
        }
    }

    /// <summary>
    /// 添加平台order
    /// </summary>
    /// <param name="receiptName"></param>
    /// <param name="changeReceipt"></param>
    private static void addPendingOrderReceiptValue(string receiptName, string changeReceipt)
    {
        // The receipt is written to PlayerPrefs and then cached; Dictionary.Add requires the key
        // not to be cached yet.
        PlayerPrefs.SetString(receiptName, changeReceipt);
        sPendingOrderReceiptValue.Add(receiptName, changeReceipt);
    }

    /// <summary>
    /// 移除订单编号
    /// </summary>
    public static void RemovePendingOrderId(string orderId)
    {
        // A missing id is only logged; the receipt key is still deleted and the file still
        // rewritten.
        if (!sPendingOrderIds.Remove(orderId))
        {
            Debug.Log("[GUIVipStore]: Remove a invalid order id...");
        }
        if (!sPendingOrderIdsInfo.Remove(orderId))
        {
            Debug.Log("[GUIVipStore]: Remove a invalid order id...");
        }
        removePendingOrderReceiptValue(orderId);
        FlushPendingOrderId();
    }

    /// <summary>
    /// 移除平台order
    /// </summary>
    /// <param name="orderId"></param>
    private static void removePendingOrderReceiptValue(string orderId)
    {
        string receiptName = receiptKey + orderId;
        PlayerPrefs.DeleteKey(receiptName);
        sPendingOrderReceiptValue.Remove(receiptName);
    }

    /// <summary>
    /// 获取平台order的值
    /// </summary>
    /// <param name="receiptName"></param>
    private static string getPendingOrderReceiptValue(string receiptName)
    {
        // Reads the cache first, then PlayerPrefs, whose GetString yields an empty string for a
        // missing key; whatever is read is cached for later calls.
        if (sPendingOrderReceiptValue.ContainsKey(receiptName))
        {
            return sPendingOrderReceiptValue[receiptName];
        }
        string changeReceipt = PlayerPrefs.GetString(receiptName);
        sPendingOrderReceiptValue.Add(receiptName, changeReceipt);
        return changeReceipt;
    }

    /// <summary>
    /// 移除并且确认订单编号
    /// </summary>
    public static void ConfirmPendingOrderIds()
    {
        // Reloads the pending orders from the order file, replacing whatever is in memory.
        ReadCommOrderFile();
    }
    #endregion



    #region 文件存储路径

    public static string GetCommOrderFileName()
    {
        // One file per login name under the persistent data folder, for example login "abc" gives
        // ".../abcOrder.sc".
        return Application.persistentDataPath + "/" + GameDefines.Setting_LoginName + "Order.sc";
    }

    static private FileStream smCommOrderFile = null;
    static private StreamWriter smCommOrderWriter = null;
    static private StreamReader smCommOrderReader = null;


    /// <summary>
    /// Closes the writer, reader and stream and nulls all three, so the next FlushPendingOrderId
    /// opens the file again.
    /// </summary>
    public static void CloseFile()
    {
        if (smCommOrderWriter != null)
        {
            smCommOrderWriter.Close();
        }
        if (smCommOrderReader != null)
        {
            smCommOrderReader.Close();
        }
        if (smCommOrderFile != null)
        {
            smCommOrderFile.Close();
        }
        smCommOrderWriter = null;
        smCommOrderReader = null;
        smCommOrderFile = null;
    }

    #endregion

    public static void FlushPendingOrderId()
    {
        // The write stream stays open between flushes; FileMode.Create makes the file or empties
        // an existing one.
        if (smCommOrderFile == null)
        {
            try
            {
                smCommOrderFile = new FileStream(GetCommOrderFileName(), FileMode.Create, FileAccess.Write);
                smCommOrderWriter = new StreamWriter(smCommOrderFile);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning("NotFound the file:" + GetCommOrderFileName() + "\n" + e.Message);
            }
        }
        // Truncating first makes the file hold only the current list, written as five lines per
        // order: id, platform, changeOrder, orderRoleId and receipt key.
        smCommOrderFile.SetLength(0);
        smCommOrderFile.Flush();
        for (int i = 0; i < sPendingOrderIds.Count; ++i)
        {
            smCommOrderWriter.WriteLine(sPendingOrderIds[i]);
            smCommOrderWriter.WriteLine(sPendingOrderIdsInfo[sPendingOrderIds[i]].platform);
            smCommOrderWriter.WriteLine(sPendingOrderIdsInfo[sPendingOrderIds[i]].changeOrder);
            smCommOrderWriter.WriteLine(sPendingOrderIdsInfo[sPendingOrderIds[i]].orderRoleId);
            smCommOrderWriter.WriteLine(sPendingOrderIdsInfo[sPendingOrderIds[i]].changeReceipt);
        }
        // Pushes buffered text to disk while the stream stays open for the next flush.
        smCommOrderWriter.Flush();
    }

    /// <summary>
    /// Writes the full list and then releases the file handle through CloseFile.
    /// </summary>
    public static void WritePendingOrderIds()
    {
        if (smCommOrderFile == null)
        {
            try
            {
                smCommOrderFile = new FileStream(GetCommOrderFileName(), FileMode.Create, FileAccess.Write);
                smCommOrderWriter = new StreamWriter(smCommOrderFile);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning("NotFound the file:" + GetCommOrderFileName() + "\n" + e.Message);
            }
        }

        FlushPendingOrderId();
        CloseFile();
    }
    public static void ReadCommOrderFile()
    {
        try
        {
            // The clears below run only after the open succeeds, so a missing file sends control
            // to the catch and leaves the in-memory orders untouched.
            using (smCommOrderFile = new FileStream(GetCommOrderFileName(), FileMode.Open, FileAccess.Read))
            {
                sPendingOrderIds.Clear();
                sPendingOrderIdsInfo.Clear();
                sPendingOrderReceiptValue.Clear();
                using (smCommOrderReader = new StreamReader(smCommOrderFile))
                {
                    string s = string.Empty;
                    string changeOrder = string.Empty;
                    string changeReceipt = string.Empty;
                    string platform = string.Empty;
                    string orderRoleId = string.Empty;
                    // Reads five-line records; a single blank line before an id is skipped so the
                    // next line is taken as the id.
                    while (!smCommOrderReader.EndOfStream)
                    {
                        s = smCommOrderReader.ReadLine();
                        if (s == string.Empty)
                        {
                            s = smCommOrderReader.ReadLine();
                        }
                        Debug.Log("PendingOrederis orderId" + s);
                        platform = smCommOrderReader.ReadLine();
                        Debug.Log("PendingOrederis platform" + platform);
                        changeOrder = smCommOrderReader.ReadLine();
                        Debug.Log("PendingOrederis changeOredeID" + changeOrder);
                        orderRoleId = smCommOrderReader.ReadLine();
                        Debug.Log("PendingOrederis orderRole" + orderRoleId);
                        changeReceipt = smCommOrderReader.ReadLine();
                        Debug.Log("PendingOrederis changeRecipt" + changeReceipt);
                        // ReadLine gives null past the end, so a cut-off last record is dropped;
                        // for a file of three lines, orderRoleId and changeReceipt are both null
                        // and nothing is added.
                        if (!string.IsNullOrEmpty(s) && changeReceipt != null)
                        {
                            sPendingOrderIds.Add(s);
                            PendingOrderInfo info = new PendingOrderInfo
                            {
                                platform = platform,
                                changeOrder = changeOrder,
                                orderRoleId = orderRoleId,
                                changeReceipt = changeReceipt
                            };
                            sPendingOrderIdsInfo.Add(s, info);
                        }
                    }
                }

                // The load counter goes up once whether the read succeeds or fails.
                GameDefines.ReadConfigFileLoadNum++;
            }
        }
        catch (System.Exception e)
        {
            smCommOrderFile = null;
            GameDefines.ReadConfigFileLoadNum++;
            Debug.LogWarning("NotFound the file:" + GetCommOrderFileName() + "\n" + e.Message);
        }
        // Resets the shared file fields to null after the using blocks have disposed them.
        CloseFile();
    }

    /// <summary>
    /// 定时处理苹果的订单
    /// </summary>
    public static void TimingProcessingPendingOrder()
    {
        // Orders are not removed here; a confirm request is sent on each pass until
        // RemovePendingOrderId is called for that order.
        for (int i = 0; i < sPendingOrderIds.Count; ++i)
        {
            // Skips orders recorded under another player ID.
            if (!sPendingOrderIdsInfo[sPendingOrderIds[i]].orderRoleId.Equals(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString()))
            {
                continue;
            }
            // Only AppStore and AppStoreTW builds send requests; on other builds the loop does
            // nothing.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore || GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreTW)
            {
                // Turns the stored receipt key back into receipt text through the cache or
                // PlayerPrefs.
                string changeReceipt = getPendingOrderReceiptValue(sPendingOrderIdsInfo[sPendingOrderIds[i]].changeReceipt);
                NetSender.Instance.RequestAppStoreChargeConfirm(sPendingOrderIds[i], changeReceipt, sPendingOrderIdsInfo[sPendingOrderIds[i]].changeOrder);
            }
        }
    }

    /// <summary>
    /// 判断还有没有未处理的订单
    /// </summary>
    public static bool getPendingOrderCount()
    {
        // Returns whether any order is pending, not a count.
        if (sPendingOrderIds != null && sPendingOrderIds.Count > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Off by default; with only a setter, the value is read only inside this class.
    /// </summary>
    static bool mIsCheckPendingOrder = false;
    /// <summary>
    /// 是否需要每隔10秒去检查有没有未处理订单
    /// </summary>
    static public bool IsCheckPendingOrder
    {
        set { mIsCheckPendingOrder = value; }
    }


    void Update()
    {
        if (!mIsCheckPendingOrder)
        {
            return;
        }
        if (getPendingOrderCount())
        {
            // Time builds up only while orders are pending and keeps its value while none are. At
            // about 0.0167 seconds per frame, the pass runs on roughly the 600th frame and the
            // timer restarts at zero.
            OrderHandle += Time.deltaTime;
            if (OrderHandle > 10.0f)
            {
                OrderHandle = 0;
                TimingProcessingPendingOrder();
            }
        }
    }
    #region 聊天拉黑黑名单存储

    /// <summary>
    /// Blacklist file handles, separate from the order file's fields so the two files can be open
    /// independently.
    /// </summary>
    static private FileStream BlackFile = null;
    static private StreamWriter BlackWriter = null;
    static private StreamReader BlackReader = null;

    ///拉黑id,聊天信息
    public static Dictionary<string, ChatInfo> blackIdAndNameDic = new Dictionary<string, ChatInfo>();

    public static string GetBlackFileName()
    {
        // Same pattern as the order file, for example login "abc" gives ".../abcBlack.sc".
        return Application.persistentDataPath + "/" + GameDefines.Setting_LoginName + "Black.sc";
    }
    public static void CloseBlackFile()
    {
        if (BlackWriter != null)
        {
            BlackWriter.Close();
        }
        BlackWriter = null;
        if (BlackReader != null)
        {
            BlackReader.Close();
        }
        BlackReader = null;
        if (BlackFile != null)
        {
            BlackFile.Close();
        }
        BlackFile = null;
    }

    /// <summary>
    /// 读取黑名单
    /// </summary>
    public static void ReadChartBlack()
    {
        try
        {
            // As with the order file, a missing file throws before Clear runs, so the dictionary
            // keeps its contents.
            using (BlackFile = new FileStream(GetBlackFileName(), FileMode.Open, FileAccess.Read))
            {
                blackIdAndNameDic.Clear();
                using (BlackReader = new StreamReader(BlackFile))
                {
                    string playerId = string.Empty;
                    string playerName = string.Empty;
                    string icon = string.Empty;

                    // Three-line records: player id, name, avatar; one blank line before an id is
                    // skipped.
                    while (!BlackReader.EndOfStream)
                    {
                        playerId = BlackReader.ReadLine();
                        if (playerId == string.Empty)
                        {
                            playerId = BlackReader.ReadLine();
                        }
                        Debug.Log("playerId = " + playerId);
                        playerName = BlackReader.ReadLine();
                        Debug.Log("playerName = " + playerName);
                        icon = BlackReader.ReadLine();
                        Debug.Log("icon = " + icon);

                        if (!string.IsNullOrEmpty(playerId))
                        {
                            // For an id that appears twice, the first record is kept.
                            if (!blackIdAndNameDic.ContainsKey(playerId))
                            {
                                ChatInfo chatInfo = new ChatInfo();
                                chatInfo.name = playerName;
                                chatInfo.admiralAvatar = icon;
                                blackIdAndNameDic.Add(playerId, chatInfo);
                            }
                        }

                    }
                }
            }
        }
        catch (System.Exception e)
        {
            BlackFile = null;
            Debug.LogWarning("NotFound the file:" + GetBlackFileName() + "\n" + e.Message);
        }
        CloseBlackFile();
    }

    /// <summary>
    /// 更新黑名单
    /// </summary>
    public static void RefreshBlackChatList()
    {
        // The file is closed at the end of each call, so a new stream is normally opened here each
        // time.
        if (BlackFile == null)
        {
            try
            {
                BlackFile = new FileStream(GetBlackFileName(), FileMode.Create, FileAccess.Write);
                BlackWriter = new StreamWriter(BlackFile);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning("NotFound the file:" + GetBlackFileName() + "\n" + e.Message);
            }
        }
        // Truncates so the file mirrors the dictionary exactly, written as three lines per entry
        // in the order ReadChartBlack reads them.
        BlackFile.SetLength(0);
        BlackFile.Flush();
        foreach (var id in blackIdAndNameDic.Keys)
        {
            BlackWriter.WriteLine(id);
            BlackWriter.WriteLine(blackIdAndNameDic[id].name);
            BlackWriter.WriteLine(blackIdAndNameDic[id].admiralAvatar);
        }
        BlackWriter.Flush();
        CloseBlackFile();
    }
    #endregion
}
