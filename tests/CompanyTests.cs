/*
 * Drives the company window with canned server replies, starting from a player outside any company
 * who opens it from the dormitory. The player lists companies, applies to the one that is not
 * full, is refused creation for lack of diamonds, and then creates a company. The company pages,
 * the staff list and the liveness boxes are then checked. Replies is keyed by request name, and
 * the array under CREATE_COMPANY_REQ answers with the creation reply followed by a company-info
 * reply carrying the new company. Await matches the logged outgoing request, so the exact request
 * body is part of each check.
 */
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>The company window, from the join panel to the company's own pages.</summary>
public class CompanyTests
{
    /// <summary>
    /// Every company in the replies carries these two departments, hence the two department entries
    /// expected on the company page.
    /// </summary>
    const string Dept = @"""departmentInfo"": [ { ""departmentId"": 26501, ""departmentGrade"": 1 }, { ""departmentId"": 26503, ""departmentGrade"": 1 } ]";
    const string Replies = @"{
      ""PLAYER_COMPANY_INFO_REQ"": { ""type"": ""GS2C_Player_Company_Info_Res"", ""fields"": { ""errorCode"": 10000, ""isJoin"": false } },
      ""GET_COMPANY_LIST_REQ"": { ""type"": ""GS2C_Get_Company_List_Res"", ""fields"": { ""errorCode"": 10000, ""pageNum"": 1, ""companyList"": [
        { ""companyId"": 601, ""companyName"": ""Full Co"", ""companyRank"": 1, ""staffNum"": 2, ""isAllowJoin"": true, " + Dept + @" },
        { ""companyId"": 602, ""companyName"": ""Open Co"", ""companyRank"": 2, ""staffNum"": 1, ""isAllowJoin"": true, " + Dept + @" } ] } },
      ""JOIN_COMPANY_REQ"": { ""type"": ""GS2C_Join_Company_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""CREATE_COMPANY_REQ"": [ { ""type"": ""GS2C_Create_Company_Res"", ""fields"": { ""errorCode"": 10000, ""companyName"": ""Tester Inc"" } },
        { ""opcode"": ""PLAYER_COMPANY_INFO_REQ"", ""type"": ""GS2C_Player_Company_Info_Res"", ""fields"": { ""errorCode"": 10000, ""isJoin"": true,
          ""companyInfo"": { ""companyId"": 777, ""companyName"": ""Tester Inc"", ""companyRank"": 1, ""staffNum"": 1, ""capitalNum"": 300, ""chairmanName"": ""Mika Test"", ""notice"": """", " + Dept + @" },
          ""playerInfo"": { ""contribution"": 60, ""Liveness"": 55, ""myRank"": 1, ""identity"": 1, ""signType"": [ 1 ], ""rewardLiveness"": [ 20 ] } } } ],
      ""GET_COMPANY_STAFF_REQ"": { ""type"": ""GS2C_Get_Company_Staff_Res"", ""fields"": { ""errorCode"": 10000, ""staffLst"": [
        { ""roleId"": 7001, ""roleName"": ""Mika Test"", ""roleRank"": 7, ""staffRank"": 1, ""identify"": 1, ""avatar"": ""avatar_02"" },
        { ""roleId"": 7002, ""roleName"": ""Ren"", ""roleRank"": 5, ""staffRank"": 2, ""identify"": 2, ""avatar"": ""avatar_01"", ""downTime"": 1000 } ] } },
      ""RECEIVE_LIVENESS_REWARD_REQ"": { ""type"": ""GS2C_Receive_Liveness_Reward_Res"", ""fields"": { ""errorCode"": 10000, ""rewardMoney"": 100 } } }";

    [Fact]
    public void A_player_without_company_applies_to_one_that_is_not_full_and_creates_one_at_its_price()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // The prefab gets a comma-separated name asset, three sign items and four liveness
            // boxes. The liveness scene and its salary panel start hidden, so showing the salary
            // later can be observed.
            GameSession.Register(Layout.Prefab<SchLoveUI_CoCetmpany>(c =>
            {
                c.Join.CompanyNameAsset = new TextAsset(Encoding.UTF8.GetBytes("Alpha,Beta,Gamma"));
                for (int i = 0; i < 3; i++) c.LstSign.Add(Layout.Child<SchLoveCompanyCetSignItem>(c.CompanySignScene.transform, "Sign" + i));
                for (int i = 0; i < 4; i++) c.SchLoveLiveNeCetssScene.BoxLst.Add(Layout.Child<SchLoveLivenCetessBox>(c.SchLoveLiveNeCetssScene, "Box" + i));
                c.SchLoveLiveNeCetssScene.gameObject.SetActive(false);
                c.SchLoveLiveNeCetssScene.rewardSalaryShow.SetActive(false);
            }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.BottomGongsi));
            SchLoveUI_CoCetmpany company = GameSession.Window<SchLoveUI_CoCetmpany>();
            SchLoveUI_CompCetanyJoin join = company.Join;
            // Waits until the creation price is filled in, reporting the server log if it never
            // is.
            Assert.True(GameSession.Run(() => join.CreateCompanySpend.text != ""), s.ServerLog);
            Assert.Equal("100", join.CreateCompanySpend.text);   // g_system_property 62

            // the list: a full company can't be applied to
            join.OnclickJoinCompanyBtn();
            Assert.True(GameSession.Run(() => join.CompanyListGrid.transform.childCount == 2), s.ServerLog);
            SchLoveCompanyCetJoinItem full = join.CompanyListGrid.transform.GetChild(0).GetComponent<SchLoveCompanyCetJoinItem>();
            SchLoveCompanyCetJoinItem open = join.CompanyListGrid.transform.GetChild(1).GetComponent<SchLoveCompanyCetJoinItem>();
            // Full Co has staffNum 2 and Open Co has 1, both shown against a capacity of 2, so
            // only Open Co's button stays usable.
            Assert.Equal(new[] { "2/2", "1/2" }, new[] { full.CompanyEmployeeCount.text, open.CompanyEmployeeCount.text });
            Assert.False(full.btn.interactable);
            Assert.Equal("26016", full.TextBtn.text);
            Assert.True(open.btn.interactable);
            open.OnClickJoin();
            // The apply request must carry companyId 602, the company that is not full.
            s.Await("<- JOIN_COMPANY_REQ C2GS_Join_Company_Req {\"isJoin\":true,\"companyId\":602}");

            // creating costs 100 diamonds; the player has 88
            join.InputCompanyName.text = "Tester Inc";
            join.CreateCompanyBtn();
            Assert.Equal("50004", GameSession.Tip);
            // Raised to 150, above the price of 100, so the next press asks for confirmation in
            // the shared message box instead of showing the tip.
            s.Player.playerWealthData.wealthlyDetailData.Diamond = 150;
            join.CreateCompanyBtn();
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            s.Await("<- CREATE_COMPANY_REQ C2GS_Create_Company_Req {\"companyName\":\"Tester Inc\"}");
            Assert.True(GameSession.Run(() => company.CompanyDetail.activeSelf), s.ServerLog);
            SchLoveCompaCetnyMain main = company.SchLoveCompaCetnyMain;
            Assert.Equal("1/2", main.CompanyEmployeeCount.text);
            // capitalNum 300 is shown against 5000, and the player's Liveness 55 against 100.
            Assert.Equal("300/5000", main.CompanySalary.text);
            Assert.Equal("55/100", main.Liveness.text);
            Assert.Equal(2, company.DepartmentGrop.transform.childCount);
            // signType [1] marks the first sign as taken, while the third sign shows its cost
            // panel instead.
            Assert.False(company.LstSign[0].Sign.interactable);   // signed today
            Assert.True(company.LstSign[2].SpentInfo.activeSelf);

            company.OnClickCompanyEmployee();
            Assert.True(GameSession.Run(() => company.EmployeeLstGrop.transform.childCount == 2), s.ServerLog);
            // One staff entry has identify 1 and two entries are listed in all, which gives 1/1
            // and 2/2.
            Assert.Equal("1/1", company.DongShiNum.text);
            Assert.Equal("2/2", company.ChengYuanNum.text);

            // liveness 55: the 20 box is claimed, the 50 box can be opened, the 150 box is above staff rank 1
            company.OnClickopenLivenessScence();
            SchLoveLiveNeCetssScene live = company.SchLoveLiveNeCetssScene;
            // Boxes follow liveness order. The first box, 20, is already in rewardLiveness, and
            // the last needs a higher staff rank. Only the 50 box sends a request, and its
            // rewardMoney of 100 then shows as the salary.
            live.BoxLst[0].OnclickOpenBox();
            Assert.Equal("26700", GameSession.Tip);
            live.BoxLst[3].OnclickOpenBox();
            Assert.Equal("8022", GameSession.Tip);
            live.BoxLst[1].OnclickOpenBox();
            s.Await("<- RECEIVE_LIVENESS_REWARD_REQ C2GS_Receive_Liveness_Reward_Req {\"liveness\":50}");
            Assert.True(GameSession.Run(() => live.rewardSalaryShow.activeSelf), s.ServerLog);
            Assert.Equal("100", live.salary.text);
        }
    }
}
