using UnityEngine;

/// <summary>
/// Where an item can be got: the places (buildings) listed by the way-place panel.
/// </summary>
public class SchLoveWayGetICettemInfo : MonoBehaviour
{
	public struct StructPlace
	{
		public int id;
	}
}
