/*
 * Write-only int properties that show a stat row's label, old value and new value as text on three
 * UI fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveLevelCetUpItem : MonoBehaviour {

    public UIText textName;
    public UIText textOld;
    public UIText textNew;

    public int Name
    {
        set
        {
            // Appending string.Empty turns the int into its decimal text, so 10009 shows as
            // "10009".
            textName.text = value + string.Empty;
        }
    }
    public int Old
    {
        set
        {
            textOld.text = value + string.Empty;
        }
    }
    public int New
    {
        set
        {
            textNew.text = value + string.Empty;
        }
    }
}
