/*
 * Serializable settings and state for a chain of transforms running from firstTransform to
 * lastTransform. Public fields are Inspector-tunable limits. Internal fields are working values
 * that only code in the same assembly can reach.
 */
using System;


using UnityEngine;

[Serializable]
public class BendingSegment
{
    public Transform firstTransform;
    public Transform lastTransform;
    public float bendingMultiplier = 0.6f;
    public float maxAngleDifference = 30f;
    public float maxBendingAngle = 80f;
    public float responsiveness = 5f;
    /// <summary>
    /// Has no initializer, so it starts at zero.
    /// </summary>
    public float thresholdAngleDifference;
    internal float angleH = 0f;
    internal float angleV = 0f;
    internal Vector3 dirUp;
    internal Vector3 referenceLookDir;
    internal Vector3 referenceUpDir;
    internal int chainLength;
    internal Quaternion[] origRotations;
}
