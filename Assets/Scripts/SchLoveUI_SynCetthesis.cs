using UnityEngine;
using rennotia;
using DG.Tweening;

/// <summary>
/// Empty component with no fields; the sg and DOTween imports are not used here.
/// </summary>
public class SchLoveUI_SynCetthesis : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
