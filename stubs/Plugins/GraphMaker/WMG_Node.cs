// Stands in for Graph Maker's (WMG) node component: the fields that the game's path finding
// (WMG_Path_Finding.cs) reads and writes on each node.
using System.Collections.Generic;
using UnityEngine;

public class WMG_Node : MonoBehaviour
{
    public int id;
    /// <summary>The link objects (each with a WMG_Link) attached to this node.</summary>
    public List<GameObject> links = new List<GameObject>();
    public int numLinks;
    public float radius;
    public bool BFS_mark;
    public int BFS_depth;
    public float Dijkstra_depth;
}
