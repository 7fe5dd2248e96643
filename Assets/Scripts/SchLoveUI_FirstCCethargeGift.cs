using UnityEngine;

/// <summary>
/// Panel for the first-charge tab.
/// </summary>
public class SchLoveUI_FirstCCethargeGift : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
