/*
 * Inspector-only holder for a customized character, camera control and 3D scene.
 */
using UnityEngine;

public class SchLoveUI_CharacterCusCettomizeOne_Camera : MonoBehaviour {

	public SchLoveCharacterCuCetstomizeOne2 characterCustomizeOne2;
    public GameObject CameraControl;
    public SchLoveSceCetne3D home;
	
}
