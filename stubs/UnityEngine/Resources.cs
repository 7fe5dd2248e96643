// Stand-in for the Unity engine (UnityEngine): Resources (files under Application.dataPath/Resources),
// TextAsset and WWW (a real HTTP GET, or a file:// read).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>
    /// Load(path) looks for Application.dataPath/Resources/&lt;path&gt;.* : a .bytes/.txt/.xml/.json/.csv/.html/.htm/.yaml/.fnt
    /// file gives a TextAsset, a .png/.jpg a Texture2D (its size only), a .anim an AnimationClip (no curves);
    /// anything else (prefabs, sounds ...) is not there and gives null, as a missing asset does in Unity.
    /// </summary>
    public static class Resources
    {
        static readonly string[] s_TextExt = { ".bytes", ".txt", ".xml", ".json", ".csv", ".html", ".htm", ".yaml", ".fnt" };
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (systemTypeInstance == null) systemTypeInstance = typeof(Object);
            string root = Path.Combine(Application.dataPath, "Resources");
            string rel = path.Replace('\\', '/').Trim('/');
            string dir = root;
            foreach (string part in (Path.GetDirectoryName(rel) ?? "").Split('/', '\\'))
            {
                if (part.Length == 0) continue;
                if (!Directory.Exists(dir)) return null;
                string next = Path.Combine(dir, part);
                if (!Directory.Exists(next))
                    foreach (string d in Directory.GetDirectories(dir))
                        if (string.Equals(Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase)) { next = d; break; }
                dir = next;
            }
            string stem = Path.GetFileName(rel);
            if (!Directory.Exists(dir)) return null;
            foreach (string file in Directory.GetFiles(dir))
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(file), stem, StringComparison.OrdinalIgnoreCase)) continue;
                string ext = Path.GetExtension(file).ToLowerInvariant();
                Object asset = null;
                string key = file + "|" + systemTypeInstance.FullName;
                if (s_Cache.TryGetValue(key, out asset) && asset) return asset;
                if (Array.IndexOf(s_TextExt, ext) >= 0 && systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
                    asset = new TextAsset(File.ReadAllBytes(file));
                else if ((ext == ".png" || ext == ".jpg") && systemTypeInstance.IsAssignableFrom(typeof(Texture2D)))
                    asset = Texture2D.FromFile(file);
                else if (ext == ".anim" && systemTypeInstance.IsAssignableFrom(typeof(AnimationClip)))
                    asset = new AnimationClip();
                if (asset == null) continue;
                asset.name = stem;
                s_Cache[key] = asset;
                return asset;
            }
            return null;
        }

        /// <summary>
        /// UnloadUnusedAssets only returns a new AsyncOperation and frees nothing, unlike Unity,
        /// which unloads assets that nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return DecodeText(m_Bytes); } }

        internal static string DecodeText(byte[] b)
        {
            if (b == null) return null;
            int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
            return System.Text.Encoding.UTF8.GetString(b, skip, b.Length - skip);
        }
    }

    /// <summary>Fetches a URL in the background; yield it in a coroutine to wait until isDone.</summary>
    public class WWW
    {
        static readonly HttpClient s_Http = new HttpClient();
        readonly Task m_Task;
        byte[] m_Bytes;
        string m_Error;

        public WWW(string url)
        {
            m_Task = Task.Run(async () =>
            {
                try
                {
                    if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                        m_Bytes = File.ReadAllBytes(new Uri(url).LocalPath);
                    else
                        using (HttpResponseMessage r = await s_Http.GetAsync(url).ConfigureAwait(false))
                        {
                            m_Bytes = await r.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                            if (!r.IsSuccessStatusCode) m_Error = (int)r.StatusCode + " " + r.ReasonPhrase;
                        }
                }
                catch (Exception e) { m_Error = e.InnerException?.Message ?? e.Message; }
            });
        }

        public bool isDone { get { return m_Task.IsCompleted; } }
        public string error { get { return isDone ? m_Error : null; } }
        public byte[] bytes { get { return isDone ? m_Bytes ?? new byte[0] : new byte[0]; } }
        public string text { get { return TextAsset.DecodeText(bytes); } }

        public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
    }
}
