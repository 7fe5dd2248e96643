// Stands in for Graph Maker's (WMG) path finding interface, which the game's WMG_Path_Finding
// implements: both searches return the links of a shortest path between two nodes.
using System.Collections.Generic;

public interface IWMG_Path_Finding
{
    List<WMG_Link> FindShortestPathBetweenNodes(WMG_Node fromNode, WMG_Node toNode);
    List<WMG_Link> FindShortestPathBetweenNodesWeighted(WMG_Node fromNode, WMG_Node toNode, bool includeRadii);
}
