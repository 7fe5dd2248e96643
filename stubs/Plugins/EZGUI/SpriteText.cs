// Stands in for EZ GUI's (AnBSoft) SpriteText component: the game only declares fields of this
// type, so an empty MonoBehaviour is enough.
public class SpriteText : UnityEngine.MonoBehaviour
{
}
