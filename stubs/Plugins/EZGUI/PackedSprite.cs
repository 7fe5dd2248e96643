// Stands in for EZ GUI's (AnBSoft) PackedSprite component: the game only declares fields of this
// type, so an empty MonoBehaviour is enough.
public class PackedSprite : UnityEngine.MonoBehaviour
{
}
