/*
 * Plays the shared button sound, of the type chosen in the inspector, when the assigned Button is
 * clicked or the assigned Toggle changes; either control may be left unassigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveButtoCetnSound : MonoBehaviour {
    //use to control ui sound when we make ui events sense
    public Button btn;
    public Toggle toggle;
    public GameEnumManager.ButtonSoundType soundType = GameEnumManager.ButtonSoundType.SoundFunctionSwitch;

    void Start() {
        if(null != btn) {
            btn.onClick.AddListener(delegate { OnButtonClick(true); });
        }
        if(null != toggle) {
            // The toggle's new value is passed on, but OnButtonClick ignores it, so the sound
            // plays when switching both on and off.
            toggle.onValueChanged.AddListener(delegate(bool value) { OnButtonClick(value); });
        }
    }

    void OnButtonClick(bool isOn) {
        Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(soundType);
    }
}
