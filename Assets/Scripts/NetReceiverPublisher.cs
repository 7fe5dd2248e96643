/*
 * Publishes network-result events through EventManager under the publisher name NetReceiver. Each
 * event has a public static name string and a Notify method that packs its arguments into an
 * object array in a fixed order. Subscribers must therefore read the arguments by index and cast
 * them to the types that were sent. The shop, IAP and recharge request events carry no arguments.
 */
using UnityEngine;

public class NetReceiverPublisher : EventManager.Publisher 
{
	/// <summary>
	/// Returned by Name, so every instance reports the same name.
	/// </summary>
	public static string NAME = "NetReceiver";

	public NetReceiverPublisher() : base() {}
	
	public override string Name
	{
		get { return NAME; }
	}
	
	public static string EVENT_CHANGE_EQUIPMENT = "ChangeEquipment";
	public void NotifyChangeEquipment(int errorcode, ItemSlotData src, ItemSlotData dest)
	{
		// Subscribers get args[0] as the int error code, args[1] as the source slot and args[2] as
		// the destination. NotifySwapItem uses the same layout under its own event name.
		Notify(EVENT_CHANGE_EQUIPMENT, new object[]{errorcode, src, dest});
	}
	
	public static string EVENT_SWAP_ITEM = "SwapItem";
	public void NotifySwapItem(int errorcode, ItemSlotData src, ItemSlotData dest)
	{
		Notify(EVENT_SWAP_ITEM, new object[]{errorcode, src, dest});
	}
	
	public static string EVENT_UPDATE_PACKAGE_ITEM = "UpdatePackageItem";
	public void NotifyUpdatePackageItem(int errorcode, ItemSlotData data)
	{
		Notify(EVENT_UPDATE_PACKAGE_ITEM, new object[]{errorcode, data});
	}
	
	public static string EVENT_OPEN_EQUIP_SLOT = "OpenEquipSlot";
	public void NotifyOpenEquipSlot(int errorcode, ItemSlotData data)
	{
		// Only the error code is packed, so subscribers receive a one-element array and no slot.
		Notify(EVENT_OPEN_EQUIP_SLOT, new object[]{errorcode});
	}
	
	public static string EVENT_OPEN_PACKAGE_SLOT = "OpenPackageSlot";
	public void NotifyOpenPackageSlot(int errorcode, ItemSlotData data)
	{
		Notify(EVENT_OPEN_PACKAGE_SLOT, new object[]{errorcode});
	}
	
	public static string EVENT_CHANGE_GENERAL = "ChangeGeneral";
	public void NotifyChangeGeneral(int errorcode, GirlData ship)
	{
		Notify(EVENT_CHANGE_GENERAL, new object[]{errorcode, ship});
	}
	
	public static string EVENT_GENERAL_LEAVE = "GeneralLeave";
	public void NotifyGeneralLeave(int errorcode, int glId)
	{
		Notify(EVENT_GENERAL_LEAVE, new object[]{errorcode, glId});
	}
	
	public static string EVENT_SELL_SHIP = "SellShip";
	public void NotifySellShip(int errorcode, long shipId)
	{
		// shipId is boxed as a long, so a subscriber must unbox it as long; unboxing it to int
		// throws InvalidCastException. glId above is boxed as an int.
		Notify(EVENT_SELL_SHIP, new object[]{errorcode, shipId});
	}
	
	public static string EVENT_FORMATION_APPLY = "FormationApply";
	public void NotifyFormationApply(int errorcode)
	{
		Notify(EVENT_FORMATION_APPLY, new object[]{errorcode});
	}
	
	public static string EVENT_BUY_COMMODITY = "BuyCommodity";
	public void NotifyBuyCommodity(int errorcode)
	{		
		Notify(EVENT_BUY_COMMODITY, new object[]{errorcode});
	}
	
	public static string EVENT_REQ_SHOP_INFO = "ReqShopInfo";
	public void NotifyReqShopInfo()
	{		
		// Uses the Notify overload without an argument array, so subscribers get no error code for
		// this event.
		Notify(EVENT_REQ_SHOP_INFO);
	}
	
	public static string EVENT_REQ_IAP_INFO = "ReqIAPInfo";
	public void NotifyReqIAPInfo()
	{		
		Notify(EVENT_REQ_IAP_INFO);
	}
	
	public static string EVENT_REQ_RECHARGE_INFO = "ReqRechargeInfo";
	public void NotifyReqRechargeInfo()
	{
		Notify(EVENT_REQ_RECHARGE_INFO);
	}
}
