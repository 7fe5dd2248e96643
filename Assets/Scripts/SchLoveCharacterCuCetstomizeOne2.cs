using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The dressable 3D girl: which character it is, the worn clothes, the model part in each body slot
/// and the animation controller it plays. It keeps that state and drives the Animator; the meshes
/// are not built here.
/// </summary>
public class SchLoveCharacterCuCetstomizeOne2 : MonoBehaviour
{
	public enum SpecificControllType
	{
		Idle,
	}

	public class PartInfo
	{
		public string PartName;
		public string PartID;
		public string Texture0;
		public string Texture1;
		public string Texture2;
	}

	// Body slots that a swimsuit replaces (clothes, skirt, trousers, suit trousers, suit, short clothes).
	private static readonly int[] SwimsuitCovers = new int[] { 2, 3, 10, 11, 12, 13 };

	public GameObject ChangeClothParticle;

	public int CharacterID = -1;
	public string ControllerName = string.Empty;
	public List<int> Clothes = new List<int>();
	public Dictionary<int, PartInfo> Parts = new Dictionary<int, PartInfo>();

	private string mBaseController = string.Empty;
	private Animator mAnimator;
	private SchLoveCharacterCetProcessor mProcessor;

	public Animator getCharacterAnimator()
	{
		if (mAnimator == null)
		{
			mAnimator = GetComponentInChildren<Animator>();
			if (mAnimator == null)
			{
				mAnimator = gameObject.AddComponent<Animator>();
			}
		}
		return mAnimator;
	}

	public SchLoveCharacterCetProcessor GetgCharacterProcessor()
	{
		if (mProcessor == null)
		{
			mProcessor = GetComponent<SchLoveCharacterCetProcessor>();
		}
		return mProcessor;
	}

	/// <summary>
	/// Dresses the character in the given clothes (none for null) and plays the controller, then
	/// runs the callback.
	/// </summary>
	public void generateCharacterFromConfig(int characterId, string controllerName, List<int> cloths, Action callback = null)
	{
		Build(characterId, controllerName, cloths);
		if (callback != null)
		{
			callback();
		}
	}

	/// <summary>
	/// Like generateCharacterFromConfig with the clothes as a list of ids in a string; with
	/// nextFrame the build and the callback wait one frame, as a loading coroutine does.
	/// </summary>
	public void IEgenerateCharacterFromConfig(int characterId, string controllerName, string cloths, bool nextFrame = false, Action callback = null)
	{
		List<int> clothList = ParseCloths(cloths);
		if (nextFrame && gameObject.activeInHierarchy)
		{
			StartCoroutine(GenerateNextFrame(characterId, controllerName, clothList, callback));
		}
		else
		{
			generateCharacterFromConfig(characterId, controllerName, clothList, callback);
		}
	}

	private IEnumerator GenerateNextFrame(int characterId, string controllerName, List<int> cloths, Action callback)
	{
		yield return null;
		generateCharacterFromConfig(characterId, controllerName, cloths, callback);
	}

	/// <summary>
	/// Builds the girl of a player's GirlData in the clothes she wears.
	/// </summary>
	public void generageCharacterFormGirlDataChoise(GirlData girl, string controllerName = "", Action callback = null)
	{
		List<int> cloths = new List<int>();
		foreach (ItemSlotData slot in girl.ClothDatas.Values)
		{
			if (slot != null && slot.MItemData != null)
			{
				cloths.Add(slot.MItemData.BasicData.LogicID);
			}
		}
		generateCharacterFromConfig(girl.BasicData.LogicID, controllerName, cloths, callback);
	}

	private void Build(int characterId, string controllerName, List<int> cloths)
	{
		if (CharacterID != characterId)
		{
			Parts.Clear();
		}
		CharacterID = characterId;
		Clothes.Clear();
		if (cloths != null)
		{
			foreach (int id in cloths)
			{
				if (!Clothes.Contains(id))
				{
					Clothes.Add(id);
				}
			}
		}
		mBaseController = controllerName ?? string.Empty;
		changeCharacterAnimationController(mBaseController);
	}

	private static List<int> ParseCloths(string cloths)
	{
		List<int> list = new List<int>();
		if (string.IsNullOrEmpty(cloths))
		{
			return list;
		}
		foreach (string s in cloths.Split(new char[] { ',', ';', '|', '#', ' ' }, StringSplitOptions.RemoveEmptyEntries))
		{
			int id;
			if (int.TryParse(s, out id))
			{
				list.Add(id);
			}
		}
		return list;
	}

	/// <summary>
	/// Plays the controller from its start at normal speed; an empty name keeps the current one.
	/// </summary>
	public void changeCharacterAnimationController(string controllerName)
	{
		if (!string.IsNullOrEmpty(controllerName))
		{
			ControllerName = controllerName;
		}
		Animator animator = getCharacterAnimator();
		animator.speed = 1f;
		if (!string.IsNullOrEmpty(ControllerName))
		{
			animator.Play(ControllerName, 0, 0f);
		}
	}

	/// <summary>
	/// A touch reaction: the action id goes to the animator's TouchID parameter.
	/// </summary>
	public void changeCharacterAnimationControllerFromTounchGirl(g_girlactionandsoundconfig config)
	{
		getCharacterAnimator().SetInteger("TouchID", config.ID);
	}

	/// <summary>
	/// The pose for trying on an item of the given small type.
	/// </summary>
	public void changeCharacterAnimation(short itemTypeSmall)
	{
		getCharacterAnimator().SetInteger("ChangeCloth", itemTypeSmall);
	}

	/// <summary>
	/// The previous line's action is over; the next one plays its controller.
	/// </summary>
	public void FinshedController(string controllerName)
	{
		changeCharacterAnimationController(controllerName);
	}

	/// <summary>
	/// Back to the controller the character was built with, from its start.
	/// </summary>
	public void ResetAnimator()
	{
		Animator animator = getCharacterAnimator();
		animator.SetInteger("TouchID", 0);
		animator.SetInteger("ChangeCloth", 0);
		ControllerName = mBaseController;
		changeCharacterAnimationController(mBaseController);
	}

	public void PlaySpecificControll(SpecificControllType type)
	{
		switch (type)
		{
		case SpecificControllType.Idle:
			ResetAnimator();
			break;
		}
	}

	/// <summary>
	/// Puts model part partName + partId in the body slot; a swimsuit also empties the slots it
	/// covers.
	/// </summary>
	public void ChangePart(string partName, string partId, int smallCategory, bool rebuild, string texture0, string texture1, string texture2, bool isSwimsuit)
	{
		if (isSwimsuit)
		{
			foreach (int slot in SwimsuitCovers)
			{
				Parts.Remove(slot);
			}
		}
		Parts[smallCategory] = new PartInfo { PartName = partName, PartID = partId, Texture0 = texture0, Texture1 = texture1, Texture2 = texture2 };
	}

	public void takeOffPart(int smallCategory, bool rebuild)
	{
		Parts.Remove(smallCategory);
	}

	/// <summary>
	/// Restarts the change-clothes particle effect when the prefab has one.
	/// </summary>
	public void playeChangeParticleChangeCloth()
	{
		if (ChangeClothParticle != null)
		{
			ChangeClothParticle.SetActive(false);
			ChangeClothParticle.SetActive(true);
		}
	}
}
