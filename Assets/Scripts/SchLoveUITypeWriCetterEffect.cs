/*
 * Attaching this component adds no behaviour; both lifecycle methods are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUITypeWriCetterEffect : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
