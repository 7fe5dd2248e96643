/*
 * Plays UI sounds and music through AudioSources added to whichever enabled, active AudioListener
 * it finds, adding a listener to a camera when there is none. Each source is rebuilt when the
 * listener changes GameObject. Sound clips are cached by name, while music is loaded again on
 * every play.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UISoundMgr
{
    static AudioClip music_;
    static AudioListener listener_;
    static AudioSource soundSource_;
    static AudioSource musicSource_;
    static Dictionary<string, AudioClip> clips_ = new Dictionary<string, AudioClip>();

    /// <summary>
    /// Searches again when the cached listener is missing, inactive or disabled, taking the first
    /// enabled, active one; failing that, one is added to Camera.main or to any camera found. It
    /// returns null unless the result is enabled and active.
    /// </summary>
    static AudioListener listener
    {
        get
        {
            if (listener_ == null || !listener_.gameObject.activeInHierarchy || !listener_.enabled)
            {
                AudioListener[] audios = UnityEngine.Object.FindObjectsOfType(typeof(AudioListener)) as AudioListener[];
                if (audios != null)
                {
                    for(int i=0;i<audios.Length;++i)
                    {
                        if(audios[i].enabled && audios[i].gameObject.activeInHierarchy)
                        {
                            listener_ = audios[i];
                            break;
                        }
                    }
                }

                if (listener_ == null)
                {
                    Camera cam = Camera.main;
                    if (cam == null)
                    {
                        cam = UnityEngine.Object.FindObjectOfType(typeof(Camera)) as Camera;
                    }

                    if (cam != null)
                    {
                        listener_ = cam.gameObject.AddComponent<AudioListener>();
                    }
                }
            }
            return (listener_ != null && listener_.enabled && listener_.gameObject.activeInHierarchy) ? listener_ : null;
        }
    }

    static AudioSource soundSource
    {
        get
        {
            if (listener != null)
            {
                // A listener on a different GameObject gets a new source, and the old one is left
                // where it was.
                if (soundSource_ == null || soundSource_.gameObject != listener.gameObject)
                {
                    soundSource_ = listener.gameObject.AddComponent<AudioSource>();
                    soundSource_.playOnAwake = false;
                }
                return soundSource_;
            }
            return null;
        }
    }

    static AudioSource musicSource
    {
        get
        {
            if (listener != null)
            {
                if (musicSource_ == null || musicSource_.gameObject != listener.gameObject)
                {
                    musicSource_ = listener.gameObject.AddComponent<AudioSource>();
                    musicSource_.playOnAwake = false;
                    // Music plays at 0.7 volume and sound effects at the default.
                    musicSource_.volume = 0.7f;
                }
                return musicSource_;
            }
            return null;
        }
    }

    public static void PlaySound(string sound)
    {
        if (soundSource == null) return;
        // PlayOneShot lets overlapping effects play together on one source.
        soundSource.PlayOneShot(GetSound(sound));
    }

    public static void PlayMusic(string music,bool loop=true)
    {
        if (musicSource == null) return;

        // The current track stops before the new clip and loop setting are applied.
        StopMusic();
        musicSource.loop = loop;
        musicSource.clip = GetMusic(music);
        musicSource.Play();
    }

    public static void PauseMusic()
    {
        if(musicSource.isPlaying)
        {
            musicSource.Pause();
        }
    }
    public static void PlayMusic()
    {
        if (musicSource.clip != null)
        {
            musicSource.Play();
        }
    }

    public static void StopMusic()
    {
        if(musicSource.isPlaying)
        {
            musicSource.Stop();
        }
    }

    /// <summary>
    /// Missing clips are cached as null too, so a missing sound logs its error once, and later
    /// calls return null silently.
    /// </summary>
    static AudioClip GetSound(string name)
    {
        if(clips_.ContainsKey(name))
        {
            return clips_[name];
        }
        AudioClip clip = Resources.Load("Sound/" + name) as AudioClip;
        if (clip == null)
        {
            Debug.LogError("no such sound:"+name);
        }
        clips_.Add(name, clip);
        return clip;
    }

    static AudioClip GetMusic(string name)
    {
        // Not cached; each call loads from Resources "Music/" again.
        AudioClip clip = Resources.Load("Music/" + name) as AudioClip;
        if (clip == null)
        {
            Debug.LogError("no such music:" + name);
        }
        return clip;
    }
}
