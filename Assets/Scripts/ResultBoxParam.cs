using System;

/// <summary>
/// What SchLoveUIWinCetdowMgr.ShowResultBox shows: the box, the number of a rank or floor box,
/// and what runs when it closes.
/// </summary>
public class ResultBoxParam
{
    public BoxType type;
    public int Num;
    public Action callback;
}
