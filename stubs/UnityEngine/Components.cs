// Stand-in for the Unity engine (UnityEngine): built-in components that keep state without output
// (Camera, AudioSource, AudioListener, Animation, Animator, CanvasGroup, Rigidbody) and the attributes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.All)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute { internal readonly Type m_Type; public RequireComponent(Type requiredComponent) { m_Type = requiredComponent; } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }

    public interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    /// <summary>Renders nothing.</summary>
    public sealed class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object (there are no tags here).</summary>
        public static Camera main
        {
            get
            {
                foreach (Object o in Scene.ActiveObjectsOfType(typeof(Camera))) if (((Camera)o).enabled) return (Camera)o;
                return null;
            }
        }
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public RenderTexture targetTexture { get; set; }
        public void Render() { }
    }

    public sealed class AudioListener : Behaviour { }

    /// <summary>Plays silently: isPlaying stays true for the clip's length (or until Stop when looping).</summary>
    public sealed class AudioSource : Behaviour
    {
        float m_PlayedFor;
        bool m_Playing;
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float volume { get; set; } = 1f;
        public bool isPlaying { get { return m_Playing; } }

        public void Play() { m_PlayedFor = 0f; m_Playing = clip != null; }
        /// <summary>
        /// This stub ignores the clip and plays nothing, unlike Unity, where PlayOneShot plays the
        /// given clip once on this source.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
        public void Pause() { m_Playing = false; }
        public void Stop() { m_Playing = false; m_PlayedFor = 0f; }

        void OnEnable() { if (playOnAwake && clip != null) Play(); }
        void Update()
        {
            if (!m_Playing) return;
            m_PlayedFor += Time.deltaTime;
            if (!loop && (clip == null || m_PlayedFor >= clip.length)) Stop();
        }
    }

    public sealed class AnimationState
    {
        internal readonly AnimationClip m_Clip;
        internal float m_Time;
        internal AnimationState(AnimationClip clip) { m_Clip = clip; }

        /// <summary>True while the state plays (Animation.IsPlaying).</summary>
        public bool enabled { get; set; }
        public float weight { get; set; }
        public float length { get { return m_Clip.length; } }
        public float normalizedTime
        {
            get { return length > 0f ? m_Time / length : 0f; }
            set { m_Time = value * length; }
        }
    }

    /// <summary>Keeps clip states; a played state runs for its clip's length and then stops.</summary>
    public sealed class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

        public AnimationState this[string name] { get { return m_States.TryGetValue(name, out AnimationState s) ? s : null; } }

        public void AddClip(AnimationClip clip, string newName)
        {
            if (clip == null) throw new NullReferenceException("Animation.AddClip: the clip is null.");
            m_States[newName] = new AnimationState(clip);
        }

        public bool Play(string animation)
        {
            AnimationState s = this[animation];
            if (s == null) return false;
            foreach (AnimationState other in m_States.Values) if (other != s) { other.enabled = false; other.m_Time = 0f; }
            s.enabled = true;
            return true;
        }

        public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.enabled; }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) { s.enabled = false; s.m_Time = 0f; } }
        /// <summary>
        /// This stub does nothing here, unlike Unity, where Sample applies the animations at their
        /// current state to the object.
        /// </summary>
        public void Sample() { }

        void Update()
        {
            foreach (AnimationState s in m_States.Values)
            {
                if (!s.enabled) continue;
                s.m_Time += Time.deltaTime;
                if (s.m_Time >= s.length) { s.enabled = false; s.m_Time = 0f; }
            }
        }
    }

    public struct AnimatorStateInfo
    {
        internal int m_Hash;
        public int shortNameHash { get { return m_Hash; } }
    }

    /// <summary>Parameters and state names without a controller: one layer, no transitions.</summary>
    public sealed class Animator : Behaviour
    {
        readonly Dictionary<string, int> m_Ints = new Dictionary<string, int>();
        readonly List<string> m_Layers = new List<string> { "Base Layer" };
        readonly Dictionary<int, float> m_Weights = new Dictionary<int, float>();
        readonly Dictionary<int, int> m_StateHash = new Dictionary<int, int>();

        public float speed { get; set; } = 1f;
        public int layerCount { get { return m_Layers.Count; } }
        public int GetLayerIndex(string layerName) { return m_Layers.IndexOf(layerName); }
        public void SetLayerWeight(int layerIndex, float weight) { if (layerIndex >= 0 && layerIndex < m_Layers.Count) m_Weights[layerIndex] = weight; }
        public void SetInteger(string name, int value) { m_Ints[name] = value; }
        public int GetInteger(string name) { return m_Ints.TryGetValue(name, out int v) ? v : 0; }
        /// <summary>
        /// The normalizedTime argument is ignored in this stub, and only the state's hash is
        /// stored; in Unity, normalizedTime sets the point in the state at which playback starts.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) { m_StateHash[Math.Max(layer, 0)] = StringToHash(stateName); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { m_Hash = m_StateHash.TryGetValue(layerIndex, out int h) ? h : 0 };
        }
        public static int StringToHash(string name) { return (int)Crc32.Compute(System.Text.Encoding.UTF8.GetBytes(name)); }
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }

    public sealed class Rigidbody : Component { }
}
