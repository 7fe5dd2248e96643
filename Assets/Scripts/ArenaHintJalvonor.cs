using rennotia;

/// <summary>
/// A hint message telling the player that someone attacked them in the arena.
/// </summary>
public class ArenaHintJalvonor
{
    public GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log AttackedLog;

    public ArenaHintJalvonor(GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log log)
    {
        AttackedLog = log;
    }
}
