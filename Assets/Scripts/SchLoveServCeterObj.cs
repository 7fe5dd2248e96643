/*
 * Holds the parts of a server-list entry and an untyped data payload; setting serverName only
 * writes the label text.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveServCeterObj : MonoBehaviour
{
    public Button buttonServer;
    public Text textServerName;
    public Image hotSprite;
    public Image newSprite;
    object _data;

    public string serverName { set { textServerName.text = value; } }
    public object data { get { return _data; } set { _data = value; } }

}
