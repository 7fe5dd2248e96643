/*
 * Holds a selected package item and the nNeedYuanbaoProduct count, both hidden from the Inspector.
 */
using UnityEngine;
using rennotia;

public class SchLoveProduceCetManager : MonoBehaviour {

    [HideInInspector]
    public ItemSlotData packageSelectItem;

    [HideInInspector]
    public int nNeedYuanbaoProduct;
    void Awake()
    {
    }
}
