/*
 * Tests the bag window against canned replies: logging in pushes five item slots, and use, sell,
 * open and combine each answer with a Send_Item_Pack slot update followed by their result. The
 * single test runs in order, each step starting from the bag the previous one left. It uses one
 * snack (3 to 2), sells the remaining 2 although 9 is typed, has synthesis refused with one cloth,
 * opens the gift pack, which raises the materials to 3 and 2, and then combines the blueprint. The
 * helpers read item ids and amount texts from the grid rows in child order.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>The bag's item list and detail, use, sell, open a package, and synthesis.</summary>
public class BagTests
{
    // the first guide done, guide 30 (synthesis) reached, and the bag the server pushes at login: a snack, a gift pack, a blueprint and its materials
    static readonly string Replies = @"{
      ""C2GS_PLAYER_BEGINNERS_REQ"": [ { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ " + GameSession.Guides((1, 100), (30, 1)) + @" ] } },
        { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          " + Slot1 + @", " + Slot2 + @",
          { ""packType"": 11, ""serialNumber"": 3, ""playerItem"": { ""Player_Item_ID"": 503, ""playerItemBase"": { ""itemId"": 12003, ""amount"": 1 } } },
          { ""packType"": 11, ""serialNumber"": 4, ""playerItem"": { ""Player_Item_ID"": 504, ""playerItemBase"": { ""itemId"": 12004, ""amount"": 1 } } },
          { ""packType"": 11, ""serialNumber"": 5, ""playerItem"": { ""Player_Item_ID"": 505, ""playerItemBase"": { ""itemId"": 12005, ""amount"": 1 } } } ] } } ],
      ""C2GS_USE_ITEM"": [ { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 501, ""playerItemBase"": { ""itemId"": 12001, ""amount"": 2 } } } ] } },
        { ""type"": ""Pack_Use_Item_Res"", ""fields"": { ""errorCode"": 10000, ""itemId"": 12001 } } ],
      ""C2GS_SELL_ITEM"": [ { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 1 } ] } },
        { ""type"": ""Pack_Sell_Item_Res"", ""fields"": { ""errorCode"": 10000, ""itemId"": 12001, ""itemNum"": 2 } } ],
      ""OPEN_ITEMPACKAGE_REQ"": [ { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 2 },
          { ""packType"": 11, ""serialNumber"": 4, ""playerItem"": { ""Player_Item_ID"": 504, ""playerItemBase"": { ""itemId"": 12004, ""amount"": 3 } } },
          { ""packType"": 11, ""serialNumber"": 5, ""playerItem"": { ""Player_Item_ID"": 505, ""playerItemBase"": { ""itemId"": 12005, ""amount"": 2 } } } ] } },
        { ""type"": ""Open_ItemPackage_Res"", ""fields"": { ""errorCode"": 10000, ""giftId"": 12002, ""giftcount"": 1, ""rewardList"": [
          { ""type"": 901, ""id"": 12004, ""num"": 2 }, { ""type"": 901, ""id"": 12005, ""num"": 1 } ] } } ],
      ""COMBINES_ITEM_REQ"": [ { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 3 },
          { ""packType"": 11, ""serialNumber"": 4, ""playerItem"": { ""Player_Item_ID"": 504, ""playerItemBase"": { ""itemId"": 12004, ""amount"": 1 } } },
          { ""packType"": 11, ""serialNumber"": 5 },
          { ""packType"": 11, ""serialNumber"": 6, ""playerItem"": { ""Player_Item_ID"": 506, ""playerItemBase"": { ""itemId"": 12006, ""amount"": 1 } } } ] } },
        { ""type"": ""GS2C_Combines_Item_Res"", ""fields"": { ""errorCode"": 10000, ""itemId"": [ 12006 ] } } ] }";
    /// <summary>
    /// Slot1 and Slot2 are const, so the static Replies initializer can use them even though they
    /// are declared after it.
    /// </summary>
    const string Slot1 = @"{ ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 501, ""playerItemBase"": { ""itemId"": 12001, ""amount"": 3 } } }";
    const string Slot2 = @"{ ""packType"": 11, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 502, ""playerItemBase"": { ""itemId"": 12002, ""amount"": 1 } } }";

    [Fact]
    public void Items_are_used_sold_opened_and_a_blueprint_combines_its_materials()
    {
        using (GameSession s = new GameSession(Replies))
        {
            SchLoveUI_ShCetipBag bag = s.Open<SchLoveUI_ShCetipBag>(b =>
            {
                b.GiftBox.SetActive(false);
                b.SynthesisSuccess.SetActive(false);
                // Gives the synthesis item prefab an Image child named ItemIcon and a UIText child
                // named ItemName.
                Layout.Child<UnityEngine.UI.Image>(b.SynthesisItemPrefab.transform, "ItemIcon");
                Layout.Child<UIText>(b.SynthesisItemPrefab.transform, "ItemName");
            });
            SchLoveUI_ShipBagCet_ItemPanel items = bag.ItemPanel;
            bag.OpenItemPanel();
            // Runs one frame so the grid rows exist before they are read.
            EngineLoop.RunFrame();
            Assert.Equal(new[] { 12001, 12002, 12003, 12004, 12005 }, Ids(items.ItemGrid.transform));
            // The rows are expected in slot order, with the snack 12001 first. Use shows for it
            // and Open stays hidden.
            Assert.True(items.UseBtn.gameObject.activeSelf);
            Assert.False(items.OpenBtn.gameObject.activeSelf);

            // use one snack: the request carries the slot with the amount used
            items.OnClickUse();
            s.Await("<- C2GS_USE_ITEM Pack_Use_Item_Req");
            // The use request names item 12001 with amount 1, the single snack used.
            Assert.Contains("\"itemId\":12001,\"amount\":1", s.ServerLog);
            // The slot update sets 12001 to amount 2, which its row shows as text.
            Assert.True(GameSession.Run(() => Count(items, 12001) == "2"), s.ServerLog);

            // sell: a typed amount beyond the stack is clamped to it
            items.OnClickSell();
            SchLoveSellDCetialog sell = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.MSellDialog;
            Assert.True(sell.gameObject.activeSelf);
            // The sell dialog's maximum is the stack left after using one, 2.
            Assert.Equal("2", sell.ItemMaxNum.text);
            sell.SellNumText.text = "9";
            sell.OnClickOkBtn();
            s.Await("<- C2GS_SELL_ITEM Pack_Sell_Item_Req");
            // The typed 9 is sent as itemNum 2, the whole stack.
            Assert.Contains("\"itemNum\":2}", s.ServerLog);
            // The update empties slot 1, so its row goes away.
            Assert.True(GameSession.Run(() => !Ids(items.ItemGrid.transform).Contains(12001)), s.ServerLog);

            // synthesis, its tab button open since guide 30 is reached: one cloth of the two the blueprint needs is refused
            bag.SynthesisBtn.onClick.Invoke();
            EngineLoop.RunFrame();
            SchLoveUI_ShipBagCet_Synthesis synthesis = bag.SynthesisPanel;
            Assert.Equal("1", synthesis.ItemNum.text);
            // The cloth 12004 shows "1/2", one held of two needed; 12005 shows "1/1".
            Assert.Equal(new[] { "1/2", "1/1" }, Nums(synthesis.MaterialGrid));
            synthesis.OnClickSynthesis();
            Assert.Contains("55001", GameSession.Tip);

            // the gift pack opens rather than being used, and brings the materials
            bag.OpenItemPanel();
            EngineLoop.RunFrame();
            // With 12001 gone, the gift pack 12002 is first, so Open shows instead of Use.
            Assert.Equal(new[] { 12002, 12003, 12004, 12005 }, Ids(items.ItemGrid.transform));
            Assert.False(items.UseBtn.gameObject.activeSelf);
            Assert.True(items.OpenBtn.gameObject.activeSelf);
            items.OnClickOpen();
            s.Await("<- OPEN_ITEMPACKAGE_REQ Open_ItemPackage_Req");
            Assert.True(GameSession.Run(() => bag.GiftBox.activeSelf), s.ServerLog);
            // One reward row for each of the two rewardList entries.
            Assert.Equal(2, bag.Grid.childCount);
            Assert.Equal(new[] { 12003, 12004, 12005 }, Ids(items.ItemGrid.transform));

            // now it combines
            bag.SynthesisBtn.onClick.Invoke();
            EngineLoop.RunFrame();
            // The open update raised 12004 to 3 and 12005 to 2, enough for the blueprint.
            Assert.Equal(new[] { "3/2", "2/1" }, Nums(synthesis.MaterialGrid));
            synthesis.OnClickSynthesis();
            s.Await("<- COMBINES_ITEM_REQ C2GS_Combines_Item_Req {\"blueprintId\":12003}");
            Assert.True(GameSession.Run(() => bag.SynthesisSuccess.activeSelf), s.ServerLog);
            // One entry for the one item id, 12006, in the combine reply.
            Assert.Equal(1, bag.SynthesisUIGrid.childCount);
            Assert.Equal("0", synthesis.ItemNum.text);
            // The combine update empties slot 3, the blueprint's, so the count drops to 0 and the
            // no-blueprint note shows.
            Assert.True(synthesis.NoBlueprint.activeSelf);
        }
    }

    /// <summary>
    /// Collects the LogicID of each row's item in child order; a row without
    /// SchLoveBagIteCetmPrefab fails with a null reference.
    /// </summary>
    static List<int> Ids(Transform grid)
    {
        List<int> ids = new List<int>();
        for (int i = 0; i < grid.childCount; i++)
            ids.Add(grid.GetChild(i).GetComponent<SchLoveBagIteCetmPrefab>().Data.MItemData.BasicData.LogicID);
        return ids;
    }

    /// <summary>
    /// Collects each row's amount text, in child order, for the material grid.
    /// </summary>
    static string[] Nums(Transform grid)
    {
        string[] nums = new string[grid.childCount];
        for (int i = 0; i < nums.Length; i++)
            nums[i] = grid.GetChild(i).GetComponent<SchLoveBagIteCetmPrefab>().Num.text;
        return nums;
    }

    /// <summary>
    /// Returns the amount text of the first row holding item id, or null when no row does.
    /// </summary>
    static string Count(SchLoveUI_ShipBagCet_ItemPanel items, int id)
    {
        for (int i = 0; i < items.ItemGrid.transform.childCount; i++)
        {
            SchLoveBagIteCetmPrefab item = items.ItemGrid.transform.GetChild(i).GetComponent<SchLoveBagIteCetmPrefab>();
            if (item.Data.MItemData.BasicData.LogicID == id) return item.Num.text;
        }
        return null;
    }
}
