using UnityEngine;

/// <summary>
/// Holds the tip panels of the window manager's canvas; the window manager shows error and plain
/// tips through SchLoveErroCetrTips.
/// </summary>
public class SchLoveTipsMCetanager : MonoBehaviour
{
    public SchLoveErroCetrTips SchLoveErroCetrTips;
}
