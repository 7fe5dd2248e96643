using System;
using UnityEngine;

/// <summary>
/// A 3D room of the dormitory (made by MGUIManager.CreateGUIWindow): its camera, the orbit rig the
/// camera hangs on, and the girl standing under CharacterParent.
/// </summary>
public class SchLoveSceCetne3D : MonoBehaviour
{
	/// <summary>
	/// The rig the room camera orbits on; IsPitching says whether finger drags may tilt it.
	/// </summary>
	public class OrbitCameraControl : MonoBehaviour
	{
		public bool IsPitching;
	}

	public Camera camera;
	public Transform CharacterParent;
	public OrbitCameraControl orbitCameraControl;

	private SchLoveCharacterCuCetstomizeOne2 mGirl;
	private bool mGirlFromPool;
	private bool mDestroyed;

	/// <summary>
	/// The girl of the room: one placed under CharacterParent in the prefab, else a pooled one.
	/// </summary>
	public SchLoveCharacterCuCetstomizeOne2 GetMygirl()
	{
		if (mGirl == null)
		{
			SchLoveCharacterCuCetstomizeOne2[] placed = CharacterParent.GetComponentsInChildren<SchLoveCharacterCuCetstomizeOne2>(true);
			mGirl = placed.Length > 0 ? placed[0] : null;
			mGirlFromPool = false;
			if (mGirl == null)
			{
				mGirl = SchLovePoolMCetanager.inst.getCharacterCustomOne();
				mGirl.transform.SetParent(CharacterParent, false);
				mGirl.transform.localPosition = Vector3.zero;
				mGirl.transform.localEulerAngles = Vector3.zero;
				mGirlFromPool = true;
			}
		}
		return mGirl;
	}

	public void LoadGirl(GirlData girl, Action callback)
	{
		SchLoveCharacterCuCetstomizeOne2 character = GetMygirl();
		character.gameObject.SetActive(true);
		character.generageCharacterFormGirlDataChoise(girl, string.Empty, callback);
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Gives a pooled girl back and removes the room; safe to call before Unity's own call.
	/// </summary>
	public void OnDestroy()
	{
		if (mDestroyed)
		{
			return;
		}
		mDestroyed = true;
		if (mGirl != null && mGirlFromPool)
		{
			mGirl.transform.SetParent(SchLovePoolMCetanager.inst.CharacterCustomizeOneTrans, false);
			SchLovePoolMCetanager.inst.DestoryCharacterCustomOne(mGirl);
		}
		mGirl = null;
		Destroy(gameObject);
	}
}
