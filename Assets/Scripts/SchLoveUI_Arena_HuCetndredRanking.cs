/*
 * Shows the hundred-player ranking, ten rows per page. Init stores the response, splits
 * playerRanking into pages keyed from 1 and opens currentPage, which keeps its value between
 * calls. OpenPageRankingInfo greys the page buttons by position, clears Group and adds one row per
 * entry. The page buttons step currentPage within 1 and the page count.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;
using System.Collections.Generic;
public class SchLoveUI_Arena_HuCetndredRanking : MonoBehaviour {

	public SchLoveUI_Arena_PCetlayerPerfab perfab;
	public Transform Group;
	Dictionary<int,List<GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking>> rankingnfoDic = new Dictionary<int, List<GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking>>();
	GS2C_Arena_Magic_Hundred_Res Res;
	public Button pageUp;
	public Button pageNext;
	/// <summary>
	/// Kept across Init calls, so a reopened view shows the last page again if that page still
	/// exists.
	/// </summary>
	int currentPage = 1;
	public  void Init(GS2C_Arena_Magic_Hundred_Res res)
	{
		Res = res;
		GetRankingDic(res);
        OpenPageRankingInfo(currentPage);
		gameObject.SetActive(true);

	}
	
	public void OnClickBack(){
		gameObject.SetActive(false);
	}
	public void GetRankingDic(GS2C_Arena_Magic_Hundred_Res res){
		rankingnfoDic.Clear();
		int piceCount = 10;
		int lenth = 0;
		for (int i = 0; i <res.playerRanking.Count; i++) {
			// Integer division gives 1-based pages: indices 0–9 go to page 1 and 10–19 to page 2.
			// So 25 entries make pages 1, 2 and 3 with 10, 10 and 5 rows.
			int page = (int)i/piceCount+1;
			if(rankingnfoDic.ContainsKey(page)){
				rankingnfoDic[page].Add(res.playerRanking[i]);
			}else{
				List<GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking> infoLst = new List<GS2C_Arena_Magic_Hundred_Res.Arena_Magic_Role_HundredRanking>();
				infoLst.Add(res.playerRanking[i]);
				rankingnfoDic.Add(page,infoLst);
			}
		}

	
	}

	/// <summary>
	/// Opens the page ranking info.
	/// </summary>
	/// <param name="page">Page.</param>
	public void OpenPageRankingInfo(int page)
	{
		currentPage = page;
		// With zero or one page, both buttons are greyed.
		if(rankingnfoDic.Count<=1){
			UITools.SetButtonGreyYN(pageUp,true);
			UITools.SetButtonGreyYN(pageNext,true);
		}else{
			if(currentPage==1){
				UITools.SetButtonGreyYN(pageUp,true);
				UITools.SetButtonGreyYN(pageNext,false);
			}else if(currentPage>1&&currentPage<rankingnfoDic.Count){
				UITools.SetButtonGreyYN(pageUp,false);
				UITools.SetButtonGreyYN(pageNext,false);
			}else if(currentPage>=rankingnfoDic.Count){
				UITools.SetButtonGreyYN(pageUp,false);
				UITools.SetButtonGreyYN(pageNext,true);
			}
		}
		HelpUtil.DelListInfo(Group);
		if(rankingnfoDic.Count<=0){
			return;
		}
		
		// A page that is not in the dictionary, such as a stale currentPage after a shorter
		// response, falls back to page 1. The page == 1 guard stops the fallback from recursing.
		if (!rankingnfoDic.ContainsKey (page)) {
			if(page==1)return;
			OpenPageRankingInfo(1);
			return;
		}
		HelpUtil.DelListInfo(Group);
        for (int i = 0; i < rankingnfoDic[page].Count; i++)
        {
            SchLoveUI_Arena_PCetlayerPerfab go = UnityEngine.Object.Instantiate(perfab) as SchLoveUI_Arena_PCetlayerPerfab;
            go.Init2(rankingnfoDic[page][i]);
            go.gameObject.SetActive(true);
            go.transform.SetParent(Group, false); ;
        }
	}

	public void OnclickPageUp(){
		// Does nothing on the first page.
		if((currentPage-1)<=0)return;
		OpenPageRankingInfo(currentPage-1);
	}
	public void OnclickPageNext(){
		// Pages run without gaps from 1, so Count is the last page number.
		if((currentPage+1)>rankingnfoDic.Count)return;
		OpenPageRankingInfo(currentPage+1);
	}
}
