/*
 * Each time the Text's vertices are marked dirty, ordinary spaces are swapped for no-break spaces,
 * so line wrapping no longer splits the text at them.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

[RequireComponent(typeof(Text))]
public class SchLoveNonBreakingSpaCetceTextComponent : MonoBehaviour
{
    public static readonly string no_breaking_space = "\u00A0";
    protected Text text;
    void Awake()
    {
        text = GetComponent<Text>();
        text.RegisterDirtyVerticesCallback(OnTextChange);
    }

    /// <summary>
    /// Replacing text marks the vertices dirty again, but the second pass finds no plain spaces and
    /// makes no change.
    /// </summary>
    public void OnTextChange()
    {
        if (text.text.Contains(" "))
        {
            text.text = text.text.Replace(" ", no_breaking_space);
        }
    }
}
