using UnityEngine;

/// <summary>
/// Pie graph slice covering slicePercentPosition up to slicePercentPosition + slicePercent of the
/// full circle.
/// </summary>
public class WMG_Pie_Graph_Slice : WMG_Node {
    public GameObject objectToMask;
    public float slicePercent;              // Slice size in percentage of the pie graph
    public float slicePercentPosition;      // Starting pie graph angle percentage
    public WMG_Pie_Graph pieRef;            // Reference to Pie Graph object
    public int sliceIndex;                  // Index of this slice, 0 - last index
}
