/*
 * Publishes reward-package events through EventManager under the name NetRewardPackage. Each
 * Notify method sends a one-element array holding only the int error code. Check and receive
 * events exist for both normal and diamond rewards, plus a hint event.
 */
using UnityEngine;

public class NetRewardPackagePublisher : EventManager.Publisher
{
	/// <summary>
	/// Returned by Name for every instance; it differs from the NetReceiver publisher name.
	/// </summary>
	public static string NAME = "NetRewardPackage";
	
	public NetRewardPackagePublisher() : base() {}
	
	public override string Name
	{
		get { return NAME; }
	}
	
	public static string EventRewardCheck = "RewardCheck";
	public void NotifyRewardCheck(int errorcode)
	{
		Notify(EventRewardCheck, new object[]{errorcode});
	}
	public static string EventRewardReceive = "RewardReceive";
	public void NotifyRewardReceive(int errorcode)
	{
		Notify(EventRewardReceive, new object[]{errorcode});
	}
	
	public static string EventDiamonRewardCheck = "DiamonRewardCheck";
	public void NotifyDiamonRewardCheck(int errorcode)
	{
		Notify(EventDiamonRewardCheck, new object[]{errorcode});
	}
	
	public static string EventDiamonRewardReceive = "DiamonRewardReceive";
	public void NotifyDiamonRewardReceive(int errorcode)
	{
		Notify(EventDiamonRewardReceive, new object[]{errorcode});
	}
	
	public static string EventHintJalvonor = "HintJalvonor";
	public void NotifyHintJalvonor(int errorcode)
	{
		Notify(EventHintJalvonor, new object[]{errorcode});
	}
}
