using UnityEngine;


public class SchLoveZhenfCetaInfo : MonoBehaviour
{
}
