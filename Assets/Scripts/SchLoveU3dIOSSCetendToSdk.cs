/*
 * Bridges in-app purchases to native iOS code: BuyProductClick asks the native side whether
 * products are available, then either shows a tip and clears the waiting indicator or forwards the
 * product and order ids.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;

public class SchLoveU3dIOSSCetendToSdk : MonoBehaviour {
	
	/// <summary>
	/// __Internal binds these externs to functions linked statically into the iOS build, so calls
	/// resolve only on that platform.
	/// </summary>
	[DllImport ("__Internal")]
	private static extern void InitIAPManager();

	[DllImport ("__Internal")]
	private static extern bool IsProductAvailable();

	[DllImport ("__Internal")]
	private static extern void RequstProductInfo(string s,string b);


	// Use this for initialization
	void Start ()
	{
	}

	public static void BuyProductClick(string priductid,string orderid)
	{
			if (!IsProductAvailable()) {
					SchLoveUIWinCetdowMgr.showTips("无法购买此商品！请联系客服！", false);
					SchLoveUIWinCetdowMgr.hideWaiting();
					return;
			}
			RequstProductInfo (priductid, orderid);
	}
	#region 封装CopyToClipBoard()
	public static void CopyToClipBoard(string content){
	}
	#endregion
	#region 封装SdkLogin()
	public static void SdkLogin(){

	}
	#endregion

	#region 封装SdkPay()
	public static void SdkPay(String goodsname, int price, String goodsdesc, String cporder,String productId){
	}
	#endregion
	#region 封装SdkLogout()
	public static void SdkLogout(){

	}
	#endregion

}
