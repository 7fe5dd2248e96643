/*
 * A settings panel that copies stored options onto its toggles and sends toggle changes to the
 * sound manager, the localization language and the config file. Awake sets the toggles first and
 * only then sets isAwake. Every toggle handler checks that flag, so the change events fired while
 * the toggles are being filled are ignored. Font changes also rerun translation on every UIText
 * under the window manager root.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLovePlayerCetSetting : MonoBehaviour
{
	
	public Button BackBtn;

	
	public Toggle toggleBGMusic;

	
	public Toggle toggleEffectMusic;

	
	public Toggle toggleLanguageMusic;

	
	public Toggle toggleFont;

	
	public GameObject Bg;

	
	public GameObject Bg2;

	
	public Transform transSet;

	
	/// <summary>
	/// Stays false until Awake has set the starting toggle states; each toggle handler returns
	/// early while it is false.
	/// </summary>
	private bool isAwake;

	
	public void Awake()
	{
		// Any nonzero stored value shows the toggle as on. The handlers below write back only full
		// volume 1 or 0.
		this.toggleBGMusic.isOn = (GameDefines.Setting_MusicVol != 0);
		this.toggleEffectMusic.isOn = (GameDefines.Setting_SoundVol != 0);
		this.toggleLanguageMusic.isOn = (GameDefines.Setting_Language != 0);
		this.isAwake = true;
	}

	
	public void OnClickReStartBtn()
	{
		// One output version sets the auto-restart flag before switching account, so the flag is
		// already set when SwitchAccount runs. Every other version restarts directly.
		if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
		{
			SchLoveGameDatCetaManager.IsAutoSwitchRestart = true;
			Singleton<Globals>.Instance.SwitchAccount();
		}
		else
		{
			Singleton<Globals>.Instance.Restart();
		}
	}

	
	public void OnToogleFont(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		// On selects English with font setting 1 and off selects Chinese with 0. Either choice is
		// written to the config file at once.
		if (isOn)
		{
			Localization.lang = Localization.Lang.English;
			GameDefines.SettingFont = 1;
			GameDefines.WriteConfigFile();
		}
		else
		{
			Localization.lang = Localization.Lang.Chinese;
			GameDefines.SettingFont = 0;
			GameDefines.WriteConfigFile();
		}
		UIText[] componentsInChildren = SchLoveUIWinCetdowMgr._inst.transform.GetComponentsInChildren<UIText>(true);
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			// Assigning translate to itself runs its property setter on each UIText. Inactive ones
			// are included because GetComponentsInChildren is given true.
			componentsInChildren[i].translate = componentsInChildren[i].translate;
		}
	}

	
	public void OnToogleBGMusic(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		// Volume is all or nothing: on sets 1 and off sets 0 for the background channel.
		if (isOn)
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(1f, GameEnumManager.SoundType.BGMusic);
		}
		else
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(0f, GameEnumManager.SoundType.BGMusic);
		}
	}

	
	public void OnToogleEffectMusic(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		if (isOn)
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(1f, GameEnumManager.SoundType.EffectMusic);
		}
		else
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(0f, GameEnumManager.SoundType.EffectMusic);
		}
	}

	
	/// <summary>
	/// Sets the LanguageMusic sound channel to volume 1 or 0; the localization language is not
	/// changed here.
	/// </summary>
	public void OnToogleLanguage(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		if (isOn)
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(1f, GameEnumManager.SoundType.LanguageMusic);
		}
		else
		{
			Singleton<Globals>.Instance.MSoundManager.SetSoundVoice(0f, GameEnumManager.SoundType.LanguageMusic);
		}
	}

	
	public void OnToggleziti(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		if (isOn)
		{
			Localization.lang = Localization.Lang.English;
			GameDefines.SettingFont = 1;
		}
		else
		{
			Localization.lang = Localization.Lang.Chinese;
			GameDefines.SettingFont = 0;
		}
		// Written once after either branch, whereas OnToogleFont writes inside each branch; the
		// stored result is the same.
		GameDefines.WriteConfigFile();
		UIText[] componentsInChildren = SchLoveUIWinCetdowMgr._inst.transform.GetComponentsInChildren<UIText>(true);
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			componentsInChildren[i].translate = componentsInChildren[i].translate;
		}
	}

	
	public void OnTogglezidiqu(bool isOn)
	{
		if (!this.isAwake)
		{
			return;
		}
		// On and off choose between two output versions and their matching Platform strings. The
		// choice is then saved and the tip with key 1111 is shown.
		if (isOn)
		{
			GameDefines.OutputVerDefs = OutputVersionDefs.Android_HuaWei;
			GameDefines.Platform = "Android_HuaWei";
		}
		else
		{
			GameDefines.OutputVerDefs = OutputVersionDefs.Android_Alipay;
			GameDefines.Platform = "Android_Alipay";
		}
		GameDefines.WriteConfigFile();
		SchLoveUIWinCetdowMgr.showTips("1111", true);
	}
}
