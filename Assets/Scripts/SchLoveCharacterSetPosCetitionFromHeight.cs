/*
 * Places this object vertically using the character's offset from the ship table, falls back to
 * the parent origin when there is no entry, and always clears its local rotation.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveCharacterSetPosCetitionFromHeight : MonoBehaviour
{

    public SchLoveCharacterCuCetstomizeOne2 CharacterCustomize;
    public void SetPositionFromHeight(int girlId)
    {
        if (GameMgr.inst.g_war_ship_k[girlId] != null)
        {
            // Only Y is set, from the string OffsetPosition; 0f is passed to the parser as its
            // second argument.
            transform.localPosition = new Vector3(0,StrParser.ParseFloat(GameMgr.inst.g_war_ship_k[girlId].OffsetPosition, 0f),0);

        }
        else
        {
            transform.localPosition = Vector3.zero;
        }

        transform.localEulerAngles = Vector3.zero;

    }
}
