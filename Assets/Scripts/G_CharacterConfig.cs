/// <summary>
/// A character's row of the character table; g_charter is null when the id is not in it.
/// </summary>
public class G_CharacterConfig
{
    public g_character g_charter;

    public G_CharacterConfig(int characterId)
    {
        if (GameMgr.inst != null)
            GameMgr.inst.g_character_k.TryGetValue(characterId, out g_charter);
    }
}
