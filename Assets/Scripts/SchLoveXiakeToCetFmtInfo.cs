using UnityEngine;

public class SchLoveXiakeToCetFmtInfo : MonoBehaviour
{
}
