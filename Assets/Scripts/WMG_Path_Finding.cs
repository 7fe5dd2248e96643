using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Finds paths between WMG_Node objects over their links. Both searches keep their working state
/// (BFS_mark, BFS_depth, Dijkstra_depth) on the nodes, so every node under nodesParent is reset
/// before a search.
/// </summary>
public class WMG_Path_Finding : IWMG_Path_Finding
{
    public List<GameObject> nodesParent;

    /// <summary>
    /// Unweighted search in two passes. A forward BFS gives each reachable node its hop count from
    /// fromNode. A backward walk from toNode then collects the links that step down exactly one
    /// level. The links are returned starting from the toNode end.
    /// </summary>
    public List<WMG_Link> FindShortestPathBetweenNodes(WMG_Node fromNode, WMG_Node toNode)
    {
        List<WMG_Link> output = new List<WMG_Link>();
                
        // reset marks and depths on all nodes
        foreach (GameObject nodeGO in nodesParent)
        {
            WMG_Node node = nodeGO.GetComponent<WMG_Node>();
            if (node != null)
            {
                node.BFS_mark = false;
                node.BFS_depth = 0;
            }
        }

        // Mark nodes (BFS) - find connected graph between nodes using links
        Queue<WMG_Node> nodeQueue = new Queue<WMG_Node>();
        nodeQueue.Enqueue(fromNode);
        fromNode.BFS_mark = true;
        while (nodeQueue.Count > 0)
        {
            WMG_Node node = nodeQueue.Dequeue();
            // Stops as soon as toNode is dequeued. Nodes farther out stay unmarked with depth 0.
            if (toNode.id == node.id)
                break;
            for (int i = 0; i < node.numLinks; ++i)
            {
                WMG_Link link = node.links[i].GetComponent<WMG_Link>();
                WMG_Node linkedNode = link.toNode.GetComponent<WMG_Node>();
                // Links have no direction: whichever end is not the current node is the neighbour.
                if (linkedNode.id == node.id)
                    linkedNode = link.fromNode.GetComponent<WMG_Node>();

                if (!linkedNode.BFS_mark)
                {
                    linkedNode.BFS_mark = true;
                    linkedNode.BFS_depth = node.BFS_depth + 1;
                    nodeQueue.Enqueue(linkedNode);
                }
            }
        }

        
        // Find smallest path between nodes (BFS) - number of links between nodes
        // Walk backwards (ignoring links between nodes at the same level) from toNode to fromNode, add links as going back towards the fromNode
        nodeQueue.Clear();
        nodeQueue.Enqueue(toNode);
        while (nodeQueue.Count > 0)
        {
            WMG_Node node = nodeQueue.Dequeue();
            if (fromNode.id == node.id)
                break;
            for (int i = 0; i < node.numLinks; ++i)
            {
                WMG_Link link = node.links[i].GetComponent<WMG_Link>();
                WMG_Node linkedNode = link.toNode.GetComponent<WMG_Node>();
                if (linkedNode.id == node.id)
                    linkedNode = link.fromNode.GetComponent<WMG_Node>();

                // Only links that drop exactly one level are followed. For example, a node at
                // depth 3 accepts neighbours at depth 2 and skips neighbours at the same or a
                // deeper level.
                if (node.BFS_depth == linkedNode.BFS_depth + 1)
                {
                    // Depth 0 means either fromNode or a node the forward pass never reached, so
                    // at that depth only fromNode is accepted.
                    if (linkedNode.BFS_depth == 0 && linkedNode.id != fromNode.id)
                        continue;

                    output.Add(link);
                    // A node reached by several links is queued once, but every such link is still
                    // added.
                    if (!nodeQueue.Contains(linkedNode))
                    {
                        nodeQueue.Enqueue(linkedNode);
                    }
                }
            }
        }

        return output;
    }

    /// <summary>
    /// Weighted variant (Dijkstra). A link costs link.weight, plus both node radii when
    /// includeRadii is true. For example, weight 5 with radii 1 and 2 costs 8.
    /// </summary>
    public List<WMG_Link> FindShortestPathBetweenNodesWeighted(WMG_Node fromNode, WMG_Node toNode, bool includeRadii)
    {
        List<WMG_Link> output = new List<WMG_Link>();
        
        // reset distances on all nodes and save to list
        List<WMG_Node> nodeList = new List<WMG_Node>();
        foreach (GameObject nodeGO in nodesParent)
        {
            WMG_Node node = nodeGO.GetComponent<WMG_Node>();
            if (node != null)
            {
                if (node.id == fromNode.id)
                {
                    node.Dijkstra_depth = 0;
                } else
                {
                    node.Dijkstra_depth = float.PositiveInfinity;
                }
                nodeList.Add(node);
            }
        }

        // Sort by Dijkstra_depth
        nodeList.Sort(delegate(WMG_Node x, WMG_Node y){return x.Dijkstra_depth.CompareTo(y.Dijkstra_depth);});
        
        // set Dijkstra_depths (distance between nodes for weighted edges)
        while (nodeList.Count > 0)
        {
            WMG_Node node = nodeList[0];
            nodeList.RemoveAt(0);
            
            // toNode's distance is final once it reaches the front, so the remaining nodes are
            // skipped.
            if (toNode.id == node.id)
                break;
            
            if (node.Dijkstra_depth == float.PositiveInfinity)      // Checks to see if all remaining nodes are not connected to this graph and cannot be reached
                break;
            
            for (int i = 0; i < node.numLinks; ++i)
            {
                WMG_Link link = node.links[i].GetComponent<WMG_Link>();
                WMG_Node linkedNode = link.toNode.GetComponent<WMG_Node>();
                if (linkedNode.id == node.id)
                    linkedNode = link.fromNode.GetComponent<WMG_Node>();

                float alt = node.Dijkstra_depth + link.weight;
                if (includeRadii)
                    alt += node.radius + linkedNode.radius;
                
                if (alt < linkedNode.Dijkstra_depth)
                {
                    linkedNode.Dijkstra_depth = alt;
                    nodeList.Sort(delegate(WMG_Node x, WMG_Node y){return x.Dijkstra_depth.CompareTo(y.Dijkstra_depth);});
                }
            }
        }
        
        // create list of links that represent the path found between the two nodes - same as BFS's second pass, but with added level of safety attempting to make sure the correct link found on each pass
        Queue<WMG_Node> nodeQueue = new Queue<WMG_Node>();
        nodeQueue.Enqueue(toNode);
        while (nodeQueue.Count > 0)
        {
            WMG_Node node = nodeQueue.Dequeue();
            if (fromNode.id == node.id)
                break;
            for (int i = 0; i < node.numLinks; ++i)
            {
                WMG_Link link = node.links[i].GetComponent<WMG_Link>();
                WMG_Node linkedNode = link.toNode.GetComponent<WMG_Node>();
                if (linkedNode.id == node.id)
                    linkedNode = link.fromNode.GetComponent<WMG_Node>();

                // Uses the same cost rule as the forward pass. A link lies on a shortest path when
                // this node's distance equals the neighbour's distance plus the link cost.
                // Approximately tolerates float rounding in the summed costs.
                float alt = linkedNode.Dijkstra_depth + link.weight;
                if (includeRadii)
                    alt += node.radius + linkedNode.radius;
                
                if (Mathf.Approximately(node.Dijkstra_depth, alt))
                {
                    output.Add(link);
                    if (!nodeQueue.Contains(linkedNode))
                    {
                        nodeQueue.Enqueue(linkedNode);
                    }
                }
            }
        }
        
        return output;
    }
}
