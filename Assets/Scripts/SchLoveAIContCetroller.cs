/*
 * Unity component whose Awake and Start callbacks currently do nothing.
 */
using UnityEngine;

public class SchLoveAIContCetroller : MonoBehaviour {
	void Awake () {
	
	}
	
	void Start () {
		
	}
}
