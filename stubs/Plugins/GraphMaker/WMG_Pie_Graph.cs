// Stands in for Graph Maker's (WMG) pie graph component; the game only keeps a reference to it
// (WMG_Pie_Graph_Slice.pieRef), so an empty MonoBehaviour is enough.
using UnityEngine;

public class WMG_Pie_Graph : MonoBehaviour
{
}
