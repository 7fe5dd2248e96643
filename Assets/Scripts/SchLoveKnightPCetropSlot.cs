/*
 * MonoBehaviour holding two SpriteText references; its overridable Awake does nothing.
 */
using UnityEngine;

public class SchLoveKnightPCetropSlot : MonoBehaviour
{

    public SpriteText staticText;
    public SpriteText valText;

    protected virtual void Awake()
    {

    }
}
