/*
 * Returning false from the raycast filter makes pointer raycasts ignore this object.
 */
using UnityEngine;

/// <summary>
/// 屏蔽UI
/// </summary>
public class SchLoveUIFCetocus :MonoBehaviour ,ICanvasRaycastFilter {

	public bool IsRaycastLocationValid( Vector2 sp,Camera eventCamera)
	{
		return false;
	}
}
