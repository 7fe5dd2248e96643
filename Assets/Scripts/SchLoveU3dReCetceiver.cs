using UnityEngine;
using System;
using LitJson;
#if UNITY_IPHONE
#endif

public class SchLoveU3dReCetceiver : MonoBehaviour   {

	public static readonly string KEY_GOOGLE_ORDER_ID = "GooglePurchaaseOrderId";
	public static readonly string KEY_GOOGLE_PURCHASE_DATA = "GooglePurchaaseData";
	public static readonly string KEY_GOOGLE_PURCHASE_SIGNATURE = "GooglePurchaaseSignature";

	private const string majorDelimiter = "&";
	private const string assignDelimiter = "#";

	private void getChannleId(string channelId)
	{
		GameDefines.OutputVerDefs = GameDefines.GetChannelsIdentity(channelId);
		SchLoveUIWinCetdowMgr.showPlatformLogo(()=>
		{
			GameMgr.inst.LoadGameInfo();
		});
	}


	private void  ReceiveGooglePurchase(string args)
	{
			
			JsonData jsonData = JsonMapper.ToObject(args);
			JsonData orderId = jsonData[KEY_GOOGLE_ORDER_ID];
			JsonData purchaseData = jsonData[KEY_GOOGLE_PURCHASE_DATA];
			JsonData signature = jsonData[KEY_GOOGLE_PURCHASE_SIGNATURE];
			string orderIdString = orderId.ToString();
			string purchaseDataString = purchaseData.ToString();
			string signatureString = signature.ToString();
			NetSender.Instance.RequestGooglePalyPayTest(orderIdString,purchaseDataString,signatureString);
	}

	private void  ReceivePurchaseFail (string args)
	{
			if (!string.IsNullOrEmpty(args))
						SchLoveUIWinCetdowMgr.showTips (args, false);
			SchLoveUIWinCetdowMgr.hideWaiting ();
	}

	//oppo开放平台
	private void OppoReceiveLoginInfo(string str)
	{	   
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData loginToken = jsonData["token"];
		if(loginToken!=null && !loginToken.ToString().Equals("0"))
		{
			Globals.Instance.MGameDataManager.MPlayerData.OppoTokenID = WWW.EscapeURL(loginToken.ToString());
		}
		JsonData loginSsoid = jsonData["ssoid"];
		if(loginSsoid!=null && !loginSsoid.ToString().Equals("0"))
		{
			Globals.Instance.MGameDataManager.MPlayerData.OppoSsoid = loginSsoid.ToString();
		}
		 Globals.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin = true;
	}

	private void OppoReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void HuaWeiReceiveLoginInfo(string str)
	{
		   
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData playerId = jsonData["playerId"];
		if(playerId!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId = playerId.ToString();
		}
		JsonData ts = jsonData["ts"];
		if(ts!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiTs = ts.ToString();
		}
		JsonData gameAuthSign = jsonData["gameAuthSign"];
		if(gameAuthSign!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiGameAuthSign = gameAuthSign.ToString();
		}
		JsonData playerLevel = jsonData["playerLevel"];
		if(playerLevel!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerLevel = playerLevel.ToString();
		}
		Globals.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin = true;
	}

	private void QihooReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
			return;
		}
		Globals.Instance.MGameDataManager.MPlayerData.QihooAccessToken = str;
		Globals.Instance.MGameDataManager.MPlayerData.QihooId = string.Empty;
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = true;
	}

	private void QihooReceiveLoginSwitchInfo(string str)
	{
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void QihooNoLogin()
	{
		Globals.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void QihooReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void XiaoMiReceiveLoginInfo(string str)
	{
		   
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData uid = jsonData["uid"];
		if(uid!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.XiaoMiUID = uid.ToString();
		}
		JsonData session = jsonData["session"];
		if(session!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.XiaoMiSession = session.ToString();
		}
		Globals.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = true;
	}

	private void UcReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = false;
			return;
		}
		Globals.Instance.MGameDataManager.MPlayerData.UcSid = str;
		Globals.Instance.MGameDataManager.MPlayerData.UcAccountId = string.Empty;
		Globals.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = true;
	}

	private void UcReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void JinLiReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void DLReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData umid = jsonData["umid"];
		if(umid!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.DLUmid = umid.ToString();
		}
		JsonData token = jsonData["token"];
		if(token!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.DLToken = token.ToString();
		}
		Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = true;
	}

	private void DLNoLogin()
	{
		Globals.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void DLReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void LYReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isLYSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData username = jsonData["username"];
		if(username!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.LYUsername = username.ToString();
		}
		JsonData sign = jsonData["sign"];
		if(sign!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.LYSign = sign.ToString();
		}
		JsonData memkey = jsonData["memkey"];
		if(memkey!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.LYMemkey = memkey.ToString();
		}

		Globals.Instance.MGameDataManager.MPlayerData.isLYSdkLogin = true;
	}

	private void LYNoLogin()
	{
		Globals.Instance.MGameDataManager.MPlayerData.isLYSdkLogin = false;
		Globals.Instance.Restart();
	}

	private void LYReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void YYBReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.MPlayerData.isYybSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData loginType = jsonData["logintype"];
		if(loginType!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.YybLoginType = StrParser.ParseDecInt(loginType.ToString(), 0);
		}
		if(Globals.Instance.MGameDataManager.MPlayerData.YybLoginType == 0)
		{
			Globals.Instance.MGameDataManager.MPlayerData.isYybSdkLogin = false;
			return;
		}
		JsonData openid = jsonData["openid"];
		if(openid!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.YybOpenId = openid.ToString();
		}
		JsonData openkey = jsonData["openkey"];
		if(openkey!=null)
		{
			Globals.Instance.MGameDataManager.MPlayerData.YybOpenKey = openkey.ToString();
		}
		Globals.Instance.MGameDataManager.MPlayerData.isYybSdkLogin = true;

		SchLoveUI_LCetogin mainmenu = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin> ();
		if (mainmenu != null) {
		}

	}

	private void YYBReceiveNoInstallQQ(string str)
	{
		SchLoveUIWinCetdowMgr.hideWaiting ();
		Globals.Instance.MGUIManager.ShowSimpleCenterTips(1092);
	}
	private void YYBReceiveNoInstallWX(string str)
	{
		SchLoveUIWinCetdowMgr.hideWaiting ();
		Globals.Instance.MGUIManager.ShowSimpleCenterTips(1093);
	}

	private void YYBReceiveUserLogout(string str)
	{
		SchLoveUI_LCetogin mainmenu = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
		if (mainmenu != null) {
		} else {
			Globals.Instance.MGameDataManager.MPlayerData.isYybSdkLogin = false;
			Globals.Instance.Restart();
		}
	}

	private void M4399ReceiveLoginInfo(string str)
	{
		SchLoveGameDatCetaManager.IsAutoSwitchRestart = false;
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.isM4399SdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData uid = jsonData["uid"];
		if(uid!=null)
		{
			Globals.Instance.MGameDataManager.M4399Uid = uid.ToString();
		}
		JsonData state = jsonData["state"];
		if(state!=null)
		{
			Globals.Instance.MGameDataManager.M4399Token = state.ToString();
		}
		Globals.Instance.MGameDataManager.isM4399SdkLogin = true;
	}

	private void M4399SwitchAccountFinished(string str)
	{
		SchLoveGameDatCetaManager.IsAutoSwitchRestart = false;

		SchLoveUI_LCetogin selectRole = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
		if (selectRole == null)
		{
			Globals.Instance.SwitchAccount();
		}
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.isM4399SdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData uid = jsonData["uid"];
		if(uid!=null)
		{
			Globals.Instance.MGameDataManager.M4399Uid = uid.ToString();
		}
		JsonData state = jsonData["state"];
		if(state!=null)
		{
			Globals.Instance.MGameDataManager.M4399Token = state.ToString();
		}
		Globals.Instance.MGameDataManager.isM4399SdkLogin = true;
	}

	private void M4399ReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

	private void MeiZuReceiveLoginInfo(string str)
	{
		if(string.IsNullOrEmpty(str))
		{
			Globals.Instance.MGameDataManager.isMeiZuSdkLogin = false;
			return;
		}
		JsonData jsonData = JsonMapper.ToObject(str);
		JsonData uid = jsonData["uid"];
		if(uid!=null)
		{
			Globals.Instance.MGameDataManager.MeiZuUid = uid.ToString();
		}
		JsonData state = jsonData["session"];
		if(state!=null)
		{
			Globals.Instance.MGameDataManager.MeiZuSession = state.ToString();
		}
		Globals.Instance.MGameDataManager.isMeiZuSdkLogin = true;
	}

	private void MeiZuReceiveNoLogin(string str)
	{
		SchLoveUIWinCetdowMgr.hideWaiting ();
		Globals.Instance.MGUIManager.ShowSimpleCenterTips(str);
	}

	private void VivoReceiveQuitGame()
	{
		Globals.Instance.QuitGame();
	}

    private static Action alu;
}
