/*
 * Maps fixed string keys to UI prefabs assigned in the Inspector and serves them through a static
 * lookup. Awake fills the table from the public fields, each under a key equal to its field name,
 * and only then publishes the instance for the static getter. Keys are matched exactly, without
 * the SchLove or Cet stripping that SchLovePoolMCetanager.getUIWindow applies, so callers must
 * pass the full key.
 */
using UnityEngine;
using System.Collections.Generic;

public class SchLovePrefaCetbLoad : MonoBehaviour {

	/// <summary>
	/// A field left unassigned is still entered in the table with a null value, so getPrefab
	/// returns null for it without logging.
	/// </summary>
	public GameObject UI_ActorModel;
	public GameObject SchLoveUI_ACetrena;
	public GameObject UI_Battle;
	public GameObject SchLoveUI_BuilCetdExplore;
	public GameObject SchLoveUI_BuCetilding;
	public GameObject SchLoveUI_ChanCetgeCloth;
	public GameObject SchLoveUI_CharacterCusCettomizeOne_Camera;
	public GameObject SchLoveUI_CetChat;
	public GameObject UI_CommonResultBox;
	public GameObject SchLoveUI_CreCetatRole;
	public GameObject SchLoveUI_DCetialog;
	public GameObject SchLoveUI_DorCetmitory;
	public GameObject SchLoveUI_DormCetitoryBuy;
	public GameObject SchLoveUI_DormitorCetyChangeGirl;
	public GameObject SchLoveUI_DormitCetoryChoose;
	public GameObject SchLoveUI_CetGirl;
	public GameObject SchLoveUI_IngotBuyMCetoneyOrEnergy;
	public GameObject UI_Ladder;
	public GameObject UI_LadderBattle;
	public GameObject SchLoveUI_LeCetvelUp;
	public GameObject SchLoveUI_LCetogin;
	public GameObject SchLoveUI_LuCetckyBox;
	public GameObject SchLoveUI_MaCetgazine;
	public GameObject SchLoveUI_MCetagic;
	public GameObject SchLoveUI_CetMail;
	public GameObject SchLoveUI_PageanCettAudition;
	public GameObject SchLoveUI_PageanCettBillboard;
	public GameObject SchLoveUI_PagCeteantEnd;
	public GameObject SchLoveUI_PageaCetntHistory;
	public GameObject SchLoveUI_PageCetantJudge;
	public GameObject SchLoveUI_PageanCettRankList;
	public GameObject SchLoveUI_PageantCetSecondStage;
	public GameObject SchLoveUI_PlaCetyerData;
	public GameObject SchLoveUI_CetPot;
	public GameObject SchLoveUI_ShCetipBag;
	public GameObject SchLoveUI_CetShop;
	public GameObject SchLoveUI_ShowCetGirlInfo;
	public GameObject SchLoveUI_CetSpa;
	public GameObject SchLoveUI_SCettage;
	public GameObject SchLoveUI_SCettudy;
	public GameObject SchLoveUI_SCetweep;
	public GameObject SchLoveUI_SynCetthesis;
	public GameObject SchLoveUI_CetTask;
	public GameObject SchLoveUI_CetWork;
	/// <summary>
	/// Uses a UIS prefix unlike the others, and its table key keeps that spelling.
	/// </summary>
	public GameObject SchLoveUIS_CetTown;
	public GameObject SchLoveUI_DaiCetlyDraw;
	public GameObject SchLoveUI_FloCetwerShop;
	public GameObject SchLoveUI_MoCetnthVip;
	public GameObject SchLoveUI_PlayCeterTipsCg;
	public GameObject SchLoveUI_PowCeterLove;
	public GameObject SchLoveUI_BatCettleNew;
	public GameObject SchLoveUI_PageantSCethowBillboard;
	public GameObject SchLoveUI_CoCetmpany;
	public GameObject SchLoveUI_CompCetanyJoin;
	public GameObject SchLoveUI_CompCetanyRank;
	public GameObject SchLoveUI_WeCetlfare;
	public GameObject SchLoveUI_CetHelp;
	public GameObject SchLoveUI_Stage_MaCetgazine_Shop;
	public GameObject SchLoveUI_CetRest;

	/// <summary>
	/// Kept apart from the fields above but registered in the table the same way.
	/// </summary>
	public GameObject SchLoveUI_TCetower;

	/// <summary>
	/// Holds the last instance to awake; getPrefab reads it directly and throws a
	/// NullReferenceException if no instance has awoken yet.
	/// </summary>
	private static SchLovePrefaCetbLoad _inst;
	/// <summary>
	/// Per-instance table, built once in Awake and only read afterwards.
	/// </summary>
	private Dictionary<string, GameObject> prefabsDic = new Dictionary<string, GameObject>();
	/// <summary>
	/// The table is filled before _inst is published. If LoadPrefab throws, such as on a repeated
	/// key that Dictionary.Add rejects, _inst keeps its previous value.
	/// </summary>
	void Awake () {
		LoadPrefab();
		_inst = this;
	}

	/// <summary>
	/// Adds one entry per public field, 60 in all, each keyed by the field's exact name. A new
	/// prefab field needs a matching line here, or getPrefab will not find it.
	/// </summary>
	private void LoadPrefab()
	{
		prefabsDic.Add("UI_ActorModel", UI_ActorModel);
		prefabsDic.Add("SchLoveUI_ACetrena", SchLoveUI_ACetrena);
		prefabsDic.Add("UI_Battle", UI_Battle);
		prefabsDic.Add("SchLoveUI_BuilCetdExplore", SchLoveUI_BuilCetdExplore);
		prefabsDic.Add("SchLoveUI_BuCetilding", SchLoveUI_BuCetilding);
		prefabsDic.Add("SchLoveUI_ChanCetgeCloth", SchLoveUI_ChanCetgeCloth);
		prefabsDic.Add("SchLoveUI_CharacterCusCettomizeOne_Camera", SchLoveUI_CharacterCusCettomizeOne_Camera);
		prefabsDic.Add("SchLoveUI_CetChat", SchLoveUI_CetChat);
		prefabsDic.Add("UI_CommonResultBox", UI_CommonResultBox);
		prefabsDic.Add("SchLoveUI_CreCetatRole", SchLoveUI_CreCetatRole);
		prefabsDic.Add("SchLoveUI_DCetialog", SchLoveUI_DCetialog);
		prefabsDic.Add("SchLoveUI_DorCetmitory", SchLoveUI_DorCetmitory);
		prefabsDic.Add("SchLoveUI_DormCetitoryBuy", SchLoveUI_DormCetitoryBuy);
		prefabsDic.Add("SchLoveUI_DormitorCetyChangeGirl", SchLoveUI_DormitorCetyChangeGirl);
		prefabsDic.Add("SchLoveUI_DormitCetoryChoose", SchLoveUI_DormitCetoryChoose);
		prefabsDic.Add("SchLoveUI_CetGirl", SchLoveUI_CetGirl);
		prefabsDic.Add("SchLoveUI_IngotBuyMCetoneyOrEnergy", SchLoveUI_IngotBuyMCetoneyOrEnergy);
		prefabsDic.Add("UI_Ladder", UI_Ladder);
		prefabsDic.Add("UI_LadderBattle", UI_LadderBattle);
		prefabsDic.Add("SchLoveUI_LeCetvelUp", SchLoveUI_LeCetvelUp);
		prefabsDic.Add("SchLoveUI_LCetogin", SchLoveUI_LCetogin);
		prefabsDic.Add("SchLoveUI_LuCetckyBox", SchLoveUI_LuCetckyBox);
		prefabsDic.Add("SchLoveUI_MaCetgazine", SchLoveUI_MaCetgazine);
		prefabsDic.Add("SchLoveUI_MCetagic", SchLoveUI_MCetagic);
		prefabsDic.Add("SchLoveUI_CetMail", SchLoveUI_CetMail);
		prefabsDic.Add("SchLoveUI_PageanCettAudition", SchLoveUI_PageanCettAudition);
		prefabsDic.Add("SchLoveUI_PageanCettBillboard", SchLoveUI_PageanCettBillboard);
		prefabsDic.Add("SchLoveUI_PagCeteantEnd", SchLoveUI_PagCeteantEnd);
		prefabsDic.Add("SchLoveUI_PageaCetntHistory", SchLoveUI_PageaCetntHistory);
		prefabsDic.Add("SchLoveUI_PageCetantJudge", SchLoveUI_PageCetantJudge);
		prefabsDic.Add("SchLoveUI_PageanCettRankList", SchLoveUI_PageanCettRankList);
		prefabsDic.Add("SchLoveUI_PageantCetSecondStage", SchLoveUI_PageantCetSecondStage);
		prefabsDic.Add("SchLoveUI_PlaCetyerData", SchLoveUI_PlaCetyerData);
		prefabsDic.Add("SchLoveUI_CetPot", SchLoveUI_CetPot);
		prefabsDic.Add("SchLoveUI_ShCetipBag", SchLoveUI_ShCetipBag);
		prefabsDic.Add("SchLoveUI_CetShop", SchLoveUI_CetShop);
		prefabsDic.Add("SchLoveUI_ShowCetGirlInfo", SchLoveUI_ShowCetGirlInfo);
		prefabsDic.Add("SchLoveUI_CetSpa", SchLoveUI_CetSpa);
		prefabsDic.Add("SchLoveUI_SCettage", SchLoveUI_SCettage);
		prefabsDic.Add("SchLoveUI_SCettudy", SchLoveUI_SCettudy);
		prefabsDic.Add("SchLoveUI_SCetweep", SchLoveUI_SCetweep);
		prefabsDic.Add("SchLoveUI_SynCetthesis", SchLoveUI_SynCetthesis);
		prefabsDic.Add("SchLoveUI_CetTask", SchLoveUI_CetTask);
		prefabsDic.Add("SchLoveUI_CetWork", SchLoveUI_CetWork);
		prefabsDic.Add("SchLoveUIS_CetTown", SchLoveUIS_CetTown);
		prefabsDic.Add("SchLoveUI_DaiCetlyDraw", SchLoveUI_DaiCetlyDraw);
		prefabsDic.Add("SchLoveUI_FloCetwerShop", SchLoveUI_FloCetwerShop);
		prefabsDic.Add("SchLoveUI_MoCetnthVip", SchLoveUI_MoCetnthVip);
		prefabsDic.Add("SchLoveUI_PlayCeterTipsCg", SchLoveUI_PlayCeterTipsCg);
		prefabsDic.Add("SchLoveUI_PowCeterLove", SchLoveUI_PowCeterLove);
		prefabsDic.Add("SchLoveUI_BatCettleNew", SchLoveUI_BatCettleNew);
		prefabsDic.Add("SchLoveUI_PageantSCethowBillboard", SchLoveUI_PageantSCethowBillboard);
		prefabsDic.Add("SchLoveUI_CoCetmpany", SchLoveUI_CoCetmpany);
		prefabsDic.Add("SchLoveUI_CompCetanyJoin", SchLoveUI_CompCetanyJoin);
		prefabsDic.Add("SchLoveUI_CompCetanyRank", SchLoveUI_CompCetanyRank);
		prefabsDic.Add("SchLoveUI_WeCetlfare", SchLoveUI_WeCetlfare);
		prefabsDic.Add("SchLoveUI_CetHelp", SchLoveUI_CetHelp);
		prefabsDic.Add("SchLoveUI_Stage_MaCetgazine_Shop", SchLoveUI_Stage_MaCetgazine_Shop);
		prefabsDic.Add("SchLoveUI_CetRest", SchLoveUI_CetRest);
		prefabsDic.Add("SchLoveUI_TCetower", SchLoveUI_TCetower);
	}

	/// <summary>
	/// Lookup is case-sensitive under the default string comparer. For example, "SchLoveUI_CetShop"
	/// returns that field's prefab, while "UI_Shop" misses, logs and returns null.
	/// </summary>
	public static GameObject getPrefab(string str)
	{
		// A null str throws ArgumentNullException from ContainsKey.
		if (_inst.prefabsDic.ContainsKey(str)) {
			return _inst.prefabsDic[str];		
		} else {
			// The message says the client has no Prefab reference dragged in. It is logged only
			// for unknown keys, not for known keys whose field is null.
			Debug.LogError("客户端没有拖入Prefab引用");
			return null;
		}
	}


}
