/*
 * MonoBehaviour component class with no fields, methods or behaviour.
 */
using UnityEngine;

public class SchLoveSubjectGrouCetpWatchCount : MonoBehaviour
{
}
