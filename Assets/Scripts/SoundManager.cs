using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Music, sound effects and voices (Globals.MSoundManager), played through three AudioSources on
/// an object of its own; clips come from Resources by path and are kept once loaded.
/// </summary>
public class SoundManager
{
    private const string SceneSoundPath = "Sounds/SceneSounds/";
    private const string ButtonSoundPath = "Sounds/UISounds/";

    private AudioSource mMusicSource;
    private AudioSource mEffectSource;
    private AudioSource mVoiceSource;
    private float mMusicVolume = 1f;
    private float mEffectVolume = 1f;
    private float mVoiceVolume = 1f;
    private readonly Dictionary<string, AudioClip> mClips = new Dictionary<string, AudioClip>();

    public void PlaySoundEffect(string path)
    {
        AudioClip clip = GetClip(path);
        if (clip == null)
        {
            return;
        }
        EnsureSources();
        mEffectSource.volume = mEffectVolume;
        mEffectSource.PlayOneShot(clip);
    }

    public void PlayButtonSound(GameEnumManager.ButtonSoundType type)
    {
        PlaySoundEffect(ButtonSoundPath + type.ToString());
    }

    /// <summary>
    /// Plays a task line's voice, stopping the one before; null when the clip is missing.
    /// </summary>
    public AudioSource PlayTaskSoundEffect(string path)
    {
        AudioClip clip = GetClip(path);
        if (clip == null)
        {
            return null;
        }
        EnsureSources();
        mVoiceSource.Stop();
        mVoiceSource.clip = clip;
        mVoiceSource.volume = mVoiceVolume;
        mVoiceSource.Play();
        return mVoiceSource;
    }

    /// <summary>
    /// Switches the music to the one of a scene or window; names without a g_sound_config entry
    /// keep the music that plays.
    /// </summary>
    public void PlaySceneSound(string sceneName)
    {
        if (string.IsNullOrEmpty(sceneName) || GameMgr.inst == null || !GameMgr.inst.g_sound_config_k.ContainsKey(sceneName))
        {
            return;
        }
        AudioClip clip = GetClip(SceneSoundPath + sceneName);
        if (clip == null)
        {
            return;
        }
        EnsureSources();
        if (mMusicSource.clip == clip && mMusicSource.isPlaying)
        {
            return;
        }
        mMusicSource.Stop();
        mMusicSource.clip = clip;
        mMusicSource.loop = true;
        mMusicSource.volume = mMusicVolume;
        mMusicSource.Play();
    }

    /// <summary>
    /// Sets the volume (0 to 1) of the music, the effects, the voices or all of them, and keeps
    /// each as on or off in the player's settings (GameDefines.Setting_*, the config file).
    /// </summary>
    public void SetSoundVoice(float volume, GameEnumManager.SoundType type)
    {
        volume = Mathf.Clamp01(volume);
        if (type == GameEnumManager.SoundType.BGMusic || type == GameEnumManager.SoundType.AllSound)
        {
            mMusicVolume = volume;
            GameDefines.Setting_MusicVol = volume > 0f ? 1 : 0;
        }
        if (type == GameEnumManager.SoundType.EffectMusic || type == GameEnumManager.SoundType.AllSound)
        {
            mEffectVolume = volume;
            GameDefines.Setting_SoundVol = volume > 0f ? 1 : 0;
        }
        if (type == GameEnumManager.SoundType.LanguageMusic || type == GameEnumManager.SoundType.AllSound)
        {
            mVoiceVolume = volume;
            GameDefines.Setting_Language = volume > 0f ? 1 : 0;
        }
        if (mMusicSource != null)
        {
            mMusicSource.volume = mMusicVolume;
            mEffectSource.volume = mEffectVolume;
            mVoiceSource.volume = mVoiceVolume;
        }
        GameDefines.WriteConfigFile();
    }

    private AudioClip GetClip(string path)
    {
        // A missing clip is kept as null too, so it is reported once.
        AudioClip clip;
        if (!mClips.TryGetValue(path, out clip))
        {
            clip = Resources.Load(path) as AudioClip;
            if (clip == null)
            {
                Debug.LogWarning("no sound " + path);
            }
            mClips.Add(path, clip);
        }
        return clip;
    }

    private void EnsureSources()
    {
        if (mMusicSource != null)
        {
            return;
        }
        GameObject host = new GameObject("SoundManager");
        Object.DontDestroyOnLoad(host);
        mMusicSource = host.AddComponent<AudioSource>();
        mEffectSource = host.AddComponent<AudioSource>();
        mVoiceSource = host.AddComponent<AudioSource>();
        mMusicSource.playOnAwake = false;
        mEffectSource.playOnAwake = false;
        mVoiceSource.playOnAwake = false;
    }
}
