/// <summary>
/// The player's magic slot set.
/// </summary>
public enum MagicSlotType
{
    Default = 0,
}
