using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Graph Maker's hierarchical tree as the game changed it: Creat takes cells that the caller has
/// already placed under nodeParent and joins them into a tree, one WMG_Link from each from[i] cell
/// to the to[i] cell (by cellNum), each link drawn as a bar between the two cells under linkParent.
/// </summary>
public class WMG_Hierarchical_Tree : MonoBehaviour
{
	public GameObject nodeParent;
	public GameObject linkParent;
	public GameObject defaultLinkPrefab;

	public List<GameObject> treeNodes = new List<GameObject>();
	public List<GameObject> treeLinks = new List<GameObject>();

	public void Creat(List<int> from, List<int> to, List<SchLoveBuildExpCetloreCell> nodes)
	{
		foreach (GameObject link in treeLinks)
		{
			if (link != null)
			{
				Destroy(link);
			}
		}
		treeLinks.Clear();
		treeNodes.Clear();

		Dictionary<int, WMG_Node> byCell = new Dictionary<int, WMG_Node>();
		foreach (SchLoveBuildExpCetloreCell cell in nodes)
		{
			WMG_Node node = cell.GetComponent<WMG_Node>();
			if (node == null)
			{
				node = cell.gameObject.AddComponent<WMG_Node>();
			}
			node.id = cell.cellNum;
			node.links.Clear();
			node.numLinks = 0;
			byCell[cell.cellNum] = node;
			treeNodes.Add(cell.gameObject);
		}

		int count = System.Math.Min(from.Count, to.Count);
		for (int i = 0; i < count; i++)
		{
			WMG_Node fromNode;
			WMG_Node toNode;
			if (!byCell.TryGetValue(from[i], out fromNode) || !byCell.TryGetValue(to[i], out toNode))
			{
				continue;
			}
			GameObject link = CreateLink(fromNode, toNode);
			fromNode.links.Add(link);
			fromNode.numLinks++;
			toNode.links.Add(link);
			toNode.numLinks++;
			treeLinks.Add(link);
		}
	}

	private GameObject CreateLink(WMG_Node fromNode, WMG_Node toNode)
	{
		GameObject link = defaultLinkPrefab != null ? Instantiate(defaultLinkPrefab) : new GameObject("Link");
		link.name = "Link_" + fromNode.id + "_" + toNode.id;
		Transform parent = linkParent != null ? linkParent.transform : nodeParent.transform;
		link.transform.SetParent(parent, false);
		link.transform.SetAsFirstSibling();

		WMG_Link wmgLink = link.GetComponent<WMG_Link>();
		if (wmgLink == null)
		{
			wmgLink = link.AddComponent<WMG_Link>();
		}
		wmgLink.fromNode = fromNode.gameObject;
		wmgLink.toNode = toNode.gameObject;

		Vector3 a = fromNode.transform.localPosition;
		Vector3 b = toNode.transform.localPosition;
		float length = Vector3.Distance(a, b);
		wmgLink.weight = length;
		link.transform.localPosition = new Vector3((a.x + b.x) / 2f, (a.y + b.y) / 2f, 0f);
		link.transform.localEulerAngles = new Vector3(0f, 0f, (float)(System.Math.Atan2(b.y - a.y, b.x - a.x) * 180.0 / System.Math.PI));
		RectTransform rt = link.transform as RectTransform;
		if (rt != null)
		{
			rt.sizeDelta = new Vector2(length, rt.sizeDelta.y);
		}
		return link;
	}
}
