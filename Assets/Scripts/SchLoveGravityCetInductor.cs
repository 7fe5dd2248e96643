/*
 * Turns the device's vertical accelerometer tilt into a vertical vector scaled by force when the
 * gravity setting is enabled.
 */
using UnityEngine;
using DG.Tweening;

public class SchLoveGravityCetInductor : MonoBehaviour {

	private bool simulateAccelerometer;

	private float force = 4f;

	// Update is called once per frame
	void Update () {
		bool isPortState = Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT;
		isPortState = false;
		if(!isPortState){
			return;
		}

		Vector3 temp = Vector3.zero;

		if (GameDefines.Setting_Gravity) {
			if( Mathf.Abs(Input.acceleration.y) > 0.1f){
				temp.y = -Input.acceleration.y;

				// Readings with |y| at or below about 0.775 drop to zero; for example y = 0.9
				// gives -1 after normalizing, then -4.
				if (temp.sqrMagnitude > 0.6f) {
					temp.Normalize();
				} else {
					temp = Vector3.zero;
				}
			}
		}

		if (!temp.Equals(Vector3.zero)) {
			temp *= force;
		}
	}
}
