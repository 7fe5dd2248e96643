/*
 * Plain data holder that pairs SpriteText and PackedSprite display references with per-entry
 * engineer data: an id, a cooldown time, an engineer record and a free-draw flag.
 */
using rennotia;




using System.Runtime.CompilerServices;


using UnityEngine;

public class ShipProduceItemContainer
{
    public SpriteText Ships;
    public SpriteText EngineerNameTxt;
    public SpriteText EngineerTipsTxt;
    public SpriteText QualityDesTxt;
    public SpriteText EngineerCostTxt;
    public PackedSprite IconWeiwang;
    public PackedSprite IconDiamon;
    /// <summary>
    /// The fields below stay public but are hidden from the Unity Inspector.
    /// </summary>
    [HideInInspector]
    public int shipBlueprintEngineerId;
    [HideInInspector]
    public float cdTime;
    [HideInInspector]
    public Ship_Blueprint_Engineer EngineerData;
    [HideInInspector]
    public bool hasFreeDraw;
}
