// Stands in for Graph Maker's (WMG) link component: the two node objects it joins and its weight.
using UnityEngine;

public class WMG_Link : MonoBehaviour
{
    public GameObject fromNode;
    public GameObject toNode;
    public float weight;
}
