// Stand-in for the Unity engine: WWW as a real HTTP GET, and PlayerPrefs kept in a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>A GET of the URL, started at once; HttpClient honours the http_proxy setting.</summary>
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<string> request;

        public WWW(string url)
        {
            request = Get(url);
        }

        async Task<string> Get(string url)
        {
            try { return await client.GetStringAsync(url.Trim()); }
            catch (Exception e) { error = e.Message; return ""; }
        }

        /// <summary>A coroutine that waits on the request resumes once it is done: the network takes no game time.</summary>
        internal void Wait() { request.Wait(); }

        public string text { get { return request.IsCompleted ? request.Result : ""; } }

        /// <summary>Why the request failed; null while it is pending or once it succeeded.</summary>
        public string error { get; private set; }

        public void Dispose() { }

        public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
    }

    /// <summary>Key-value store kept in a file: PlayerPrefs.txt in the working folder, or the file the
    /// PLAYERPREFS setting names. Ints, floats and strings are kept apart, as in Unity.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, (char type, string value)> store;
        static bool dirty;

        static string FilePath { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

        static Dictionary<string, (char type, string value)> Store
        {
            get
            {
                if (store == null)
                {
                    store = new Dictionary<string, (char, string)>();
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            string[] p = line.Split('\t');
                            if (p.Length == 3) store[Uri.UnescapeDataString(p[0])] = (p[1][0], Uri.UnescapeDataString(p[2]));
                        }
                }
                return store;
            }
        }

        static string Get(string key, char type) { return Store.TryGetValue(key, out var v) && v.type == type ? v.value : null; }
        static void Set(string key, char type, string value) { Store[key] = (type, value); dirty = true; }

        public static string GetString(string key, string defaultValue) { return Get(key, 's') ?? defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static int GetInt(string key, int defaultValue) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static float GetFloat(string key, float defaultValue) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
        public static void SetString(string key, string value) { Set(key, 's', value ?? ""); }
        public static void SetInt(string key, int value) { Set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture)); }
        public static bool HasKey(string key) { return Store.ContainsKey(key); }
        public static void Save() { dirty = true; Flush(); }
        internal static void Reload() { store = null; dirty = false; }

        /// <summary>Writes what was set; the host calls it at the end of every frame.</summary>
        internal static void Flush()
        {
            if (!dirty) return;
            dirty = false;
            File.WriteAllLines(FilePath, Store.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + kv.Value.type + "\t" + Uri.EscapeDataString(kv.Value.value)));
        }
    }
}
