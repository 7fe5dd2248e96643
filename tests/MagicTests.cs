/*
 * Opens the magic window from the dormitory's bottom button and walks its panels in order: list
 * and memory slots, upgrade, advance, synthesis from the gem bag, then handbook. The Magic replies
 * attach the magic info and magic bag pushes to the login's beginners reply, so both have arrived
 * before the window opens. Prefab builds the children that the panels index into, which Layout's
 * blank fill leaves empty: three memory slots, a max marker under each upgrade slider, a row
 * around each cost text, six gem buttons and three synthesis slots. All steps share one window and
 * session, so each starts from the selection and data left by the one before.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The magic window from the dormitory: list and memory, upgrade, advance, synthesis, handbook.</summary>
public class MagicTests
{
    /// <summary>Pushed after the beginners' reply of the login: two spells (1 in slot 1) and five gems of the magic bag.</summary>
    const string Magic = @"{
      ""C2GS_PLAYER_BEGINNERS_REQ"": [ { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ 100 ] } },
        { ""opcode"": ""MAGIC_INFO_REQ"", ""type"": ""GS2C_Magic_Info_Res"", ""fields"": { ""errorCode"": 10000,
          ""ownMagic"": [ { ""magicId"": 1, ""magicLv"": 1, ""magicRank"": 1 }, { ""magicId"": 2, ""magicLv"": 1, ""magicRank"": 1 } ],
          ""magicSlot"": [ { ""slotId"": 1, ""magicId"": 1 }, { ""slotId"": 2, ""magicId"": -1 }, { ""slotId"": 3, ""magicId"": -1 } ] } },
        { ""opcode"": ""C2GS_GET_BAG_INFO"", ""type"": ""Pack_Get_All_Pack_Res"", ""fields"": { ""errorCode"": 10000, ""itemPackList"": [
          { ""packType"": 13, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 61, ""playerItemBase"": { ""itemId"": 12200101, ""amount"": 2 } } },
          { ""packType"": 13, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 62, ""playerItemBase"": { ""itemId"": 12200201, ""amount"": 1 } } },
          { ""packType"": 13, ""serialNumber"": 3, ""playerItem"": { ""Player_Item_ID"": 63, ""playerItemBase"": { ""itemId"": 12200301, ""amount"": 1 } } },
          { ""packType"": 13, ""serialNumber"": 4, ""playerItem"": { ""Player_Item_ID"": 64, ""playerItemBase"": { ""itemId"": 12200401, ""amount"": 1 } } },
          { ""packType"": 13, ""serialNumber"": 5, ""playerItem"": { ""Player_Item_ID"": 65, ""playerItemBase"": { ""itemId"": 12200501, ""amount"": 1 } } } ] } } ],
      ""COMBINES_MAGIC_REQ"": { ""type"": ""GS2C_Combines_Magic_Res"", ""fields"": { ""errorCode"": 10000, ""magicId"": 1, ""magicLv"": 1, ""magicRank"": 2, ""reqType"": 3 } },
      ""SAVE_MAGIC_SLOT_REQ"": { ""type"": ""GS2C_Save_Magic_Slot_Res"", ""fields"": { ""errorCode"": 10000, ""mapType"": 0,
          ""magicSlot"": [ { ""slotId"": 1, ""magicId"": 1 }, { ""slotId"": 2, ""magicId"": 2 }, { ""slotId"": 3, ""magicId"": -1 } ] } } }";

    /// <summary>
    /// Six gem ids, one button each. The bag reply holds only the first five, so the last one,
    /// clicked at 492, has no stock.
    /// </summary>
    static readonly int[] Gems = { 12200101, 12200201, 12200301, 12200401, 12200501, 12200601 };

    [Fact]
    public void Spells_are_remembered_upgraded_advanced_and_synthesized_from_gems()
    {
        using (GameSession s = new GameSession(Magic))
        {
            // The window is built and registered before the click at 444, which opens it, and
            // GameSession.Window then finds it.
            GameSession.Register(Layout.Prefab<SchLoveUI_MCetagic>(Prefab));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // The click is given the dormitory button whose type is ButtonMagic.
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonMagic));
            // One frame lets the window open before it is looked up.
            EngineLoop.RunFrame();
            SchLoveUI_MCetagic magic = GameSession.Window<SchLoveUI_MCetagic>();
            Assert.Equal(new[] { "Test magic 1", "Test magic 2" }, Names(magic.Group.transform));
            // The first owned spell is selected when the window opens.
            Assert.Equal(1, magic.currentMagicId);
            Assert.True(magic.MemoryPanel.MagicMemoryLst[2].isLock);   // slot 3 opens at level 10

            // memory: spell 1 is in slot 1 already; spell 2 goes to slot 2 and is saved
            magic.OnClickEquip();
            // Spell 1 is already in slot 1, so equipping it gives a tip and changes nothing.
            Assert.Equal("10008", GameSession.Tip);
            // This selects spell 2, the second list item.
            Item(magic.Group.transform, 1).MagicBtn.isOn = true;
            magic.OnClickEquip();
            // Spell 2 lands in slot 2, index 1, and the panel marks the slots as needing a save.
            Assert.Equal(2, magic.MemoryPanel.MagicMemoryLst[1].MagicId);
            Assert.True(magic.MemoryPanel.isMustSave);
            magic.MemoryPanel.OnClickSaveMagic();
            // The saved slots must match the SAVE_MAGIC_SLOT_REQ reply exactly, with -1 for the
            // empty third slot.
            s.Await("<- SAVE_MAGIC_SLOT_REQ C2GS_Save_Magic_Slot_Req {\"magicSlot\":[{\"slotId\":1,\"magicId\":1},{\"slotId\":2,\"magicId\":2},{\"slotId\":3,\"magicId\":-1}]}");
            // Spell 2's list item shows it is in memory once the save reply is handled.
            Assert.True(GameSession.Run(() => Item(magic.Group.transform, 1).ShowMemory.activeSelf), s.ServerLog);

            // upgrade: spell 2 lacks dark points; spell 1 goes to rank 2
            magic.OnClickUpgrade();
            SchLoveUI_MagiCetcUpgrade upgrade = magic.UpgradePanel;
            // Spell 2 is still selected from 454, so this upgrade fails with a tip and sends
            // nothing.
            upgrade.OnClickUpgrade();
            Assert.Equal("测试错误73106", GameSession.Tip);
            Item(upgrade.Group.transform, 0).MagicBtn.isOn = true;
            upgrade.OnClickUpgrade();
            // The request's combinesType 3 matches reqType 3 in the scripted reply, which raises
            // spell 1 to rank 2.
            s.Await("<- COMBINES_MAGIC_REQ C2GS_Combines_Magic_Req {\"magicId\":1,\"combinesType\":3}");
            Assert.True(GameSession.Run(() => magic.currentMagicGameObject.nMagicRank == 2), s.ServerLog);
            // The rank is also updated in the player's magic manager, not only on the window.
            Assert.Equal(2, Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[1].rank);
            upgrade.OnClickBack();
            // One frame lets the upgrade panel close before the next step.
            EngineLoop.RunFrame();

            // advance: spell 2 needs a land gem the bag lacks
            Item(magic.Group.transform, 1).MagicBtn.isOn = true;
            // With spell 2 selected, the advance panel opens for it, and its advance is refused
            // with a tip.
            magic.OnClickAdvance();
            magic.AdvancePanel.OnClickAdvance();
            Assert.Equal("测试错误55001", GameSession.Tip);
            magic.AdvancePanel.OnClickBack();

            // synthesis: two gems are not a recipe; light, dark and wind make the new spell 3
            magic.OnClickAddMagic();
            SchLoveUI_AddMaCetgicPanel add = magic.AddMagicPanel;
            List<SchLoveUI_Magic_AdCetdMagicPerfab> bag = add.MagicSynGemstoneBag.GemstoneLst;
            // The first gem has amount 2 in the bag reply.
            Assert.Equal("2", bag[0].Number.text);
            bag[0].OnBtnClick();
            bag[1].OnBtnClick();
            // Each click moves one gem into a synthesis slot, so the first gem's count drops from
            // 2 to 1.
            Assert.Equal("1", bag[0].Number.text);
            add.OnSynthesisBtnClick();
            // Two gems are not a recipe, so this gives a tip and sends no request.
            Assert.Equal("10037", GameSession.Tip);
            bag[5].OnBtnClick();   // no land gem: nothing is taken
            // The third synthesis slot stays empty after the click on the gem the bag lacks.
            Assert.Equal(-1, add.MagicCombinesSlot.CombinesSlot[2].GemstoneId);
            bag[2].OnBtnClick();
            // The third gem fills the recipe, and its detail is shown.
            Assert.True(add.MagicInfoPanel.detail.activeSelf);
            // The reply is swapped so the next synthesis returns the new spell 3 with reqType 1.
            s.Game.Load(@"{ ""COMBINES_MAGIC_REQ"": { ""type"": ""GS2C_Combines_Magic_Res"", ""fields"": { ""errorCode"": 10000, ""magicId"": 3, ""magicLv"": 1, ""magicRank"": 1, ""reqType"": 1 } } }");
            add.OnSynthesisBtnClick();
            s.Await("<- COMBINES_MAGIC_REQ C2GS_Combines_Magic_Req {\"magicId\":3,\"combinesType\":1}");
            // The wait ends when spell 3 is in the player's magic manager.
            Assert.True(GameSession.Run(() => Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(3)), s.ServerLog);
            Assert.Equal(-1, add.MagicCombinesSlot.CombinesSlot[0].GemstoneId);   // cleared for the next one

            // handbook: every spell, the owned ones first
            magic.OpenMainPanel();
            EngineLoop.RunFrame();
            // The list now shows three spells, including the one just made.
            Assert.Equal(3, magic.Group.transform.childCount);
            magic.OnClickHandbook();
            EngineLoop.RunFrame();
            // The handbook also lists three spells.
            Assert.Equal(3, magic.HandbookPanel.Group.transform.childCount);
            magic.OnClickClose();
            EngineLoop.RunFrame();
            // After the close and one frame, the window is gone.
            Assert.Null(GameSession.Window<SchLoveUI_MCetagic>());
            // No message about a failing opcode handler reached the client log during the whole
            // run.
            Assert.DoesNotContain("handler of opcode", s.ClientLog);
        }
    }

    static void Prefab(SchLoveUI_MCetagic m)
    {
        // The memory panel gets a SaveMagicBtn child.
        Layout.Child<Button>(m.MemoryPanel, "SaveMagicBtn");
        // This replaces the empty array from Layout with three entries, one per slot description.
        m.MemoryPanel.MagicDesPanel.SlotDes = new UIText[3];
        for (int i = 0; i < 3; i++)
        {
            SchLoveUI_MagicMeCetmory_perfab slot = Layout.Child<SchLoveUI_MagicMeCetmory_perfab>(m.MemoryPanel, "Slot" + (i + 1));
            // Slot ids run from 1 to 3, as in the magicSlot lists of the replies.
            slot.SlotId = i + 1;
            slot.UIMagicMemory = m.MemoryPanel;
            m.MemoryPanel.MagicMemoryLst.Add(slot);
            m.MemoryPanel.MagicDesPanel.SlotDes[i] = Layout.Child<UIText>(m.MemoryPanel.MagicDesPanel, "Des" + (i + 1));
        }
        // Each of the six upgrade sliders gets a child named "max".
        foreach (Image slider in new[] { m.UpgradePanel.lightSlider, m.UpgradePanel.darkSlider, m.UpgradePanel.windSlider,
            m.UpgradePanel.fireSlider, m.UpgradePanel.waterSlider, m.UpgradePanel.landSlider })
            new GameObject("max").transform.SetParent(slider.transform, false);
        foreach (UIText need in new[] { m.UpgradePanel.needLight, m.UpgradePanel.needDark, m.UpgradePanel.needWind,
            m.UpgradePanel.needFire, m.UpgradePanel.needWater, m.UpgradePanel.needLand })   // each cost in a row of its own
        {
            // Each cost text is moved into its own row object under the upgrade panel.
            Transform row = new GameObject(need.name + "Row").transform;
            row.SetParent(m.UpgradePanel.transform, false);
            need.transform.SetParent(row, false);
        }
        SchLoveUI_AddMaCetgicPanel add = m.AddMagicPanel;
        foreach (int gem in Gems)
        {
            // Gem buttons are named by their item id and added in the order of Gems, so bag[i] is
            // Gems[i].
            SchLoveUI_Magic_AdCetdMagicPerfab g = Layout.Child<SchLoveUI_Magic_AdCetdMagicPerfab>(add.MagicSynGemstoneBag, gem.ToString());
            g.MagicItemId = gem;
            g.MagicPanel = add;
            add.MagicSynGemstoneBag.GemstoneLst.Add(g);
        }
        // Three synthesis slots are added to the combines panel, each pointing back to the
        // synthesis panel.
        for (int i = 0; i < 3; i++)
        {
            SchLoveUI_MagiCetc_Choice c = Layout.Child<SchLoveUI_MagiCetc_Choice>(add.MagicCombinesSlot, "Choice" + (i + 1));
            c.MagicPanel = add;
            add.MagicCombinesSlot.CombinesSlot.Add(c);
        }
    }

    /// <summary>
    /// Reads the list item component from the i-th child of a list group.
    /// </summary>
    static SchLoveUI_MagicLCetist_perfab Item(Transform group, int i) { return group.GetChild(i).GetComponent<SchLoveUI_MagicLCetist_perfab>(); }

    /// <summary>
    /// Collects the names of a group's list items in child order.
    /// </summary>
    static string[] Names(Transform group)
    {
        string[] names = new string[group.childCount];
        for (int i = 0; i < names.Length; i++)
            names[i] = Item(group, i).Name.text;
        return names;
    }
}
