/*
 * Caches and recycles character objects and UI window prefabs through a static instance set in
 * Awake. A character prefab requested by name is instantiated once, kept inactive under
 * CharacterPrefab and timestamped, and a check every 60 seconds destroys entries older than
 * SetTimeOut minutes. Three component pools either hand out a parked instance or make a new clone,
 * and on return they park up to three inactive ones and destroy the rest.
 * UnloadUnusedCharacterAssets destroys every child under the four parents and empties all caches.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SchLovePoolMCetanager : MonoBehaviour {

	[Header("Base Character")]
	public SchLoveCharacterCuCetstomizeOne2 MCharacterCustomizeOne;
	public Transform CharacterCustomizeOneTrans;

	[Header("Rotation Character")]
	public SchLoveCharacterCuCetstomizeOne2 MCharacterCustomizeOneProcessor;
	public Transform CharacterCustomizeOneProcessorTrans;

	[Header("SetHeight Character")]
	public SchLoveCharacterSetPosCetitionFromHeight MCharacterSetPositionFromHeight;
	public Transform CharacterSetPositionTrans;

	[Header("Character Prefab")]
	public Transform CharacterPrefab;

	[Header("Check OverTime Prefab (minutes)")]
	public int SetTimeOut = 5;

	private struct PoolStruct
	{
		public GameObject CharacterObj;
		public DateTime AddTime;
	}
	/// <summary>
	/// Keyed by the exact name passed to getCharacterPrefab.
	/// </summary>
	private Dictionary<string, PoolStruct> _mCurrentCharacterPrefab = new Dictionary<string, PoolStruct>();

	/// <summary>
	/// Parked inactive instances, at most three per list, taken from the front.
	/// </summary>
	private List<SchLoveCharacterCuCetstomizeOne2> _mCharacterCustomizeOneList = 
		new List<SchLoveCharacterCuCetstomizeOne2>();
	private List<SchLoveCharacterCuCetstomizeOne2> _mCharacterCustomizeOneProcessorList = 
		new List<SchLoveCharacterCuCetstomizeOne2>();
	private List<SchLoveCharacterSetPosCetitionFromHeight> _mCharacterSetPositionList = 
		new List<SchLoveCharacterSetPosCetitionFromHeight>();


	/// <summary>
	/// Holds loaded assets, not instances, keyed by the name after SchLove and Cet are removed.
	/// </summary>
	private Dictionary<string, GameObject> _mCurrentUIWindows = new Dictionary<string, GameObject>();

	/// <summary>
	/// Set in Awake; the most recent instance to awake replaces any earlier one.
	/// </summary>
	public static SchLovePoolMCetanager inst;
	void Awake () {
		inst = this;
	}
	
	// Use this for initialization
	void Start () {
		// The first expiry check runs 60 seconds after Start, then every 60 seconds.
		InvokeRepeating("CheckCharacterPrefab",60, 60);
	}

	/// <summary>
	/// Replace removes every occurrence, so SchLoveUI_CetShop becomes UI_Shop and loads Resources
	/// path Scenes/UI_Shop once. A failed load is not cached, so each later call retries it and
	/// returns null.
	/// </summary>
	public GameObject getUIWindow(string name) {
		if (name.Contains("SchLove")) {
			name = name.Replace("SchLove", string.Empty);
		}
		if (name.Contains("Cet")) {
			name = name.Replace("Cet", string.Empty);
		}
		if (!_mCurrentUIWindows.ContainsKey(name)) {
			GameObject window = Resources.Load("Scenes/" + name) as GameObject;
			if (window != null) {
				_mCurrentUIWindows.Add(name, window);
			}
		}
		GameObject result;
		_mCurrentUIWindows.TryGetValue(name, out result);
		return result;
	}
	
	/// <summary>
	/// Callers share one hidden instance per name until it expires; it is created inactive at
	/// position (1,1,1) under CharacterPrefab.
	/// </summary>
	public GameObject getCharacterPrefab(string name)
	{
		if (_mCurrentCharacterPrefab.ContainsKey(name)) {
			return _mCurrentCharacterPrefab [name].CharacterObj;		
		} else {
			UnityEngine.Object prefab = Globals.Instance.MResourceManager.Load("Character/Prefabs/" + name, 1);
			GameObject ins = GameObject.Instantiate (prefab, Vector3.one, Quaternion.identity) as GameObject;
			ins.SetActive(false);
			ins.transform.SetParent(CharacterPrefab);
			PoolStruct p = new PoolStruct();
			p.CharacterObj = ins;
			// Stamped only at creation, and a later cache hit does not refresh it, so even a
			// frequently used entry expires.
			p.AddTime = DateTime.Now;
			_mCurrentCharacterPrefab.Add(name, p );
			return ins;
		}
	}
	/// <summary>
	/// Takes the oldest parked instance and reactivates it. If that entry was destroyed, it is
	/// dropped without trying the next one, and a new clone of MCharacterCustomizeOne is made under
	/// CharacterCustomizeOneTrans.
	/// </summary>
	public SchLoveCharacterCuCetstomizeOne2 getCharacterCustomOne()
	{
		if (_mCharacterCustomizeOneList.Count > 0) {
			SchLoveCharacterCuCetstomizeOne2 o=_mCharacterCustomizeOneList[0];
			_mCharacterCustomizeOneList.RemoveAt(0);
			if(o != null)
			{
				o.gameObject.SetActive(true);
				return o;
			}
		}
		SchLoveCharacterCuCetstomizeOne2 newO = GameObject.Instantiate(MCharacterCustomizeOne);
		newO.transform.SetParent(CharacterCustomizeOneTrans);
		return newO;
	}
	
	/// <summary>
	/// The pool parks returns while it holds zero to two objects; once three are parked, further
	/// returns are destroyed.
	/// </summary>
	public void DestoryCharacterCustomOne(SchLoveCharacterCuCetstomizeOne2 character)
	{
		if (_mCharacterCustomizeOneList.Count >= 3) {
			GameObject.Destroy (character.gameObject);		
		} else {
			character.gameObject.SetActive(false);
			_mCharacterCustomizeOneList.Add(character);		
		}
	}

	/// <summary>
	/// Works like getCharacterCustomOne but also re-enables finger events on reuse; new clones come
	/// from MCharacterCustomizeOneProcessor.
	/// </summary>
	public SchLoveCharacterCuCetstomizeOne2 getCharacterCustomOneProcessor()
	{
		if (_mCharacterCustomizeOneProcessorList.Count > 0) {
			SchLoveCharacterCuCetstomizeOne2 o=_mCharacterCustomizeOneProcessorList[0];
			_mCharacterCustomizeOneProcessorList.RemoveAt(0);
			if(o != null)
			{
				o.gameObject.SetActive(true);
				o.GetgCharacterProcessor().SetFingerEventActive(true);
				return o;
			}
		}
		SchLoveCharacterCuCetstomizeOne2 newO = GameObject.Instantiate(MCharacterCustomizeOneProcessor);
		newO.transform.SetParent(CharacterCustomizeOneProcessorTrans);
		return newO;
	}
	
	/// <summary>
	/// Finger events are switched off along with deactivation, so parked objects stop reacting to
	/// input.
	/// </summary>
	public void DestoryCharacterCustomOneProcessor(SchLoveCharacterCuCetstomizeOne2 character)
	{
		if (_mCharacterCustomizeOneProcessorList.Count >= 3) {
			GameObject.Destroy (character.gameObject);		
		} else {
			character.gameObject.SetActive(false);
			character.GetgCharacterProcessor().SetFingerEventActive(false);
			_mCharacterCustomizeOneProcessorList.Add(character);		
		}
	}
	/// <summary>
	/// Works like the other getters, cloning MCharacterSetPositionFromHeight under
	/// CharacterSetPositionTrans when the pool is empty.
	/// </summary>
	public SchLoveCharacterSetPosCetitionFromHeight getCharacterSetPosition()
	{
		if (_mCharacterSetPositionList.Count > 0) {
			SchLoveCharacterSetPosCetitionFromHeight o=_mCharacterSetPositionList[0];
			_mCharacterSetPositionList.RemoveAt(0);
			if(o != null)
			{
				o.gameObject.SetActive(true);
				return o;
			}
		}
		SchLoveCharacterSetPosCetitionFromHeight newO = GameObject.Instantiate(MCharacterSetPositionFromHeight);
		newO.transform.SetParent(CharacterSetPositionTrans);
		return newO;
	}
	
	public void DestoryCharacterSetPosition(SchLoveCharacterSetPosCetitionFromHeight character)
	{
		if (_mCharacterSetPositionList.Count >= 3) {
			GameObject.Destroy (character.gameObject);		
		} else {
			character.gameObject.SetActive(false);
			_mCharacterSetPositionList.Add(character);		
		}
	}

	private void CheckCharacterPrefab()
	{
		DateTime now = DateTime.Now;
		// Keys are gathered first, because removing from the dictionary while enumerating it
		// throws.
		List<string> removeList = new List<string>();
		foreach(var item in _mCurrentCharacterPrefab)
		{
			// With the default of 5, an entry that is 4.9 minutes old stays and one that is 5.0
			// minutes old goes.
			if(now.Subtract(item.Value.AddTime).TotalMinutes >= SetTimeOut)
			{
				removeList.Add(item.Key);
			}
		}
		foreach(string key in removeList)
		{
			GameObject.Destroy(_mCurrentCharacterPrefab[key].CharacterObj);
			_mCurrentCharacterPrefab.Remove(key);
		}
		// Asks Unity to unload assets with no remaining references; the call runs asynchronously.
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Destroys every child of the four parents, including handed-out objects still parented there,
	/// not just parked ones. Emptying the caches afterwards makes later getters rebuild from
	/// scratch.
	/// </summary>
	public void UnloadUnusedCharacterAssets()
	{
		List<Transform> removeList = new List<Transform>();
		foreach(Transform child in CharacterCustomizeOneTrans)
		{
			removeList.Add(child);
		}
		foreach(Transform child in removeList)
		{
			GameObject.Destroy(child.gameObject);
		}
		List<Transform> removeList1 = new List<Transform>();
		foreach(Transform child in CharacterCustomizeOneProcessorTrans)
		{
			removeList1.Add(child);
		}
		foreach(Transform child in removeList1)
		{
			GameObject.Destroy(child.gameObject);
		}
		List<Transform> removeList2 = new List<Transform>();
		foreach(Transform child in CharacterSetPositionTrans)
		{
			removeList2.Add(child);
		}
		foreach(Transform child in removeList2)
		{
			GameObject.Destroy(child.gameObject);
		}
		List<Transform> removeList3 = new List<Transform>();
		foreach(Transform child in CharacterPrefab)
		{
			removeList3.Add(child);
		}
		foreach(Transform child in removeList3)
		{
			GameObject.Destroy(child.gameObject);
		}
		_mCurrentCharacterPrefab.Clear();
		_mCharacterCustomizeOneList.Clear();
		_mCharacterCustomizeOneProcessorList.Clear();
		_mCharacterSetPositionList.Clear();
		// After this, the next getUIWindow for any name reloads from Resources.
		_mCurrentUIWindows.Clear();
		Resources.UnloadUnusedAssets();
	}
	
}
