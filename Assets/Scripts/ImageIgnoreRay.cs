/*
 * Image whose raycast check always fails, so clicks pass through it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageIgnoreRay : Image
{

    public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        return false;
    }
}
