using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The building map, its cities (g_sea) and buildings (g_building).</summary>
public class BuildingMapTests
{
    /// <summary>The guide progress at login (guides 1, 34, the sweep's, and 37, the elite's,
    /// finished), then pushed: the month card that allows five sweeps, the player's base HP and MP,
    /// and the buildings reached (15002 on its first map, 15003 not yet).</summary>
    public static readonly string Login = @"{ ""C2GS_PLAYER_BEGINNERS_REQ"": [
        { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ " + GameSession.Guides((1, 100), (34, 100), (37, 100)) + @" ] } },
        { ""opcode"": ""VIP_GET_PLAYER_INFO_REQ"", ""type"": ""GS2C_Vip_Get_Player_Res"", ""fields"": { ""errorCode"": 10000, ""monthCards"": [ { ""type"": 1, ""status"": true } ] } },
        { ""opcode"": ""MAGIC_ATTRIBUTE_RES"", ""type"": ""GS2C_Magic_Attribute_Info_Res"", ""fields"": { ""errorCode"": 10000, ""type"": 1, ""Attribute"": { ""hp"": 100, ""mp"": 50 } } },
        { ""opcode"": ""BUILDING_POSITION_REQ"", ""type"": ""GS2C_Building_Position_Res"", ""fields"": { ""errorCode"": 10000, ""buildingPosition"": [
          { ""buildingId"": 15001, ""currentMapid"": 0, ""showMapid"": 0 }, { ""buildingId"": 15002, ""currentMapid"": 1, ""showMapid"": 1 },
          { ""buildingId"": 15004, ""currentMapid"": 0, ""showMapid"": 0 }, { ""buildingId"": 15005, ""currentMapid"": 0, ""showMapid"": 0 } ] } } ] }";

    [Fact]
    public void The_map_shows_the_cities_and_their_buildings_and_a_building_opens_its_dialog()
    {
        using (GameSession s = new GameSession(Login))
        {
            SchLoveUI_BuCetilding map = OpenMap(s);
            Assert.Equal(3, map.cityObj_Dic.Count);
            Assert.True(map.cityObj_Dic[1600000001].activeSelf);   // the port the player is in
            Assert.False(map.cityObj_Dic[2].activeSelf);
            Assert.Equal(3, map.cityObj_Dic[1600000001].transform.childCount);
            Assert.Equal(new Vector3(-120, 80, 0), map.building_Dic[15001].transform.localPosition);

            SchLoveBuildiCetngItem library = map.building_Dic[15001], gym = map.building_Dic[15002], roof = map.building_Dic[15003];
            Assert.Equal("Test library", library.uitextName.text);
            Assert.Equal("LV3-6", library.mosterLV.text);
            Assert.False(library.HasTask.activeSelf);
            Assert.True(gym.HasTask.activeSelf);   // a map under way
            Assert.Equal("LV8-12", gym.mosterLV.text);
            Assert.Equal("1007", roof.uitextName.text);   // not reached: its SP price
            Assert.Contains("20", roof.uitextNeedSP.text);

            // a city above the player's SP stays locked
            SchLoveChoseCCetityItem harbour = map.chooseItemDic[2];
            Assert.True(harbour.locked.activeSelf);
            Assert.False(harbour.toggle.interactable);
            harbour.OnclickLock();
            Assert.Equal("14032", GameSession.Tip);

            // a building not reached: a tip, no dialog
            roof.buttonGo.onClick.Invoke();
            Assert.Equal("14032", GameSession.Tip);
            Assert.False(map.messageBox.gameObject.activeSelf);

            library.buttonGo.onClick.Invoke();
            SchLoveMessaCetgeBox box = map.messageBox;
            Assert.True(box.gameObject.activeSelf);
            Assert.Equal("10", box.uitextNeedEngry.text);
            Assert.Equal(5, box.RewardTrans.childCount);   // two rewards, five slots
            box.buttonCancel.onClick.Invoke();
            Assert.False(box.gameObject.activeSelf);

            map.buttonReturn.onClick.Invoke();
            Assert.Null(GameSession.Window<SchLoveUI_BuCetilding>());
        }
    }

    [Fact]
    public void Back_from_the_elite_city_the_map_opened_again_shows_the_town()
    {
        using (GameSession s = new GameSession(Login))
        {
            s.Game.Load(@"{ ""C2GS_ENTER_PORT_REQ"": { ""type"": ""Enter_Port_Res"", ""fields"": { ""errorCode"": 10000, ""seaPort"": { ""seaId"": 3 } } } }");
            SchLoveUI_BuCetilding map = OpenMap(s);
            map.eliteBtn.onClick.Invoke();   // into the elite city
            Assert.True(GameSession.Run(() => Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID == 3), s.ServerLog);
            map.buttonReturn.onClick.Invoke();

            map = OpenMap(s);
            Assert.True(map.cityObj_Dic[1600000001].activeSelf);   // back in the town
            map.eliteBtn.onClick.Invoke();
            map.eliteBtn.onClick.Invoke();   // and the elite toggle's way back to it
            Assert.True(map.chooseItemDic[1600000001].toggle.isOn);
        }
    }

    /// <summary>Opens the building map from a blank prefab, as its prefab has it: the city map an
    /// Image, each building's level label in a row of its own, the dialog hidden.</summary>
    public static SchLoveUI_BuCetilding OpenMap(GameSession s)
    {
        return s.Open<SchLoveUI_BuCetilding>(b =>
        {
            b.cityPrefab.AddComponent<Image>();
            foreach (SchLoveBuildiCetngItem item in new[] { b.buildingItemPrefab, b.eliteBuildingItemPrefab })
            {
                GameObject row = new GameObject("LevelRow");
                row.transform.SetParent(item.transform, false);
                item.mosterLV.transform.SetParent(row.transform, false);
            }
            b.eliteBtn.targetGraphic = b.eliteBtn.gameObject.AddComponent<Image>();
            b.messageBox.gameObject.SetActive(false);
        });
    }
}
