/*
 * Editor and runtime component that places an instance of a prefab under the transform of a
 * PrefabInstance and then disables that component.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PrefabInstance : MonoBehaviour {

	public GameObject prefab;
	bool isInstance;
	
	public void BakeInstance(PrefabInstance pi)
	{
		pi.enabled = false;
		GameObject instance = (GameObject)GameObject.Instantiate(pi.prefab);
		// Setting parent keeps world pose, so the prefab's own rotation and scale are saved first
		// and restored as local values.
		Quaternion rotation = instance.transform.localRotation;
		Vector3 scale = instance.transform.localScale;
		instance.transform.parent = pi.transform;
		instance.transform.localPosition = Vector3.zero;
		instance.transform.localScale = scale;
		instance.transform.localRotation = rotation;
	}
}
