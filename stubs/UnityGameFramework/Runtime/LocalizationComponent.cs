// Stand-in for Unity Game Framework: LocalizationComponent, the dictionary of localized strings.
// A dictionary is plain text, one "key=value" per line; blank lines are skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GameFramework;
using GameFramework.Localization;
using UnityEngine;

namespace UnityGameFramework.Runtime
{
    public sealed class LocalizationComponent : GameFrameworkComponent
    {
        readonly Dictionary<string, string> dictionary = new Dictionary<string, string>();

        public Language Language { get; set; }

        // The language of the system's UI culture, Unspecified when the enum lacks it.
        public Language SystemLanguage
        {
            get
            {
                // The framework reads Unity's Application.systemLanguage, while this stub maps the
                // UI culture's English name, such as its neutral parent's, onto the Language enum.
                CultureInfo culture = CultureInfo.CurrentUICulture;
                if (!culture.IsNeutralCulture && culture.Parent != CultureInfo.InvariantCulture)
                {
                    culture = culture.Parent;
                }
                Language language;
                string name = new string(culture.EnglishName.Where(char.IsLetter).ToArray());
                return Enum.TryParse(name, out language) ? language : Language.Unspecified;
            }
        }

        public int DictionaryCount
        {
            get { return dictionary.Count; }
        }

        protected override void Awake()
        {
            base.Awake();
            Language = SystemLanguage;
        }

        public void LoadDictionary(string dictionaryAssetName, string dictionaryName)
        {
            LoadDictionary(dictionaryAssetName, dictionaryName, null);
        }

        // Reads the dictionary file under the read-only path.
        public void LoadDictionary(string dictionaryAssetName, string dictionaryName, object userData)
        {
            // This reads the file at once and throws on failure, while the framework loads the
            // dictionary through its resource system and reports success or failure by events.
            string path = Path.Combine(Application.streamingAssetsPath, dictionaryAssetName);
            if (!File.Exists(path))
            {
                throw new GameFrameworkException(string.Format("Can not load dictionary '{0}' from '{1}'.", dictionaryName, path));
            }
            if (!ParseDictionary(File.ReadAllText(path), userData))
            {
                throw new GameFrameworkException(string.Format("Dictionary '{0}' is invalid.", dictionaryName));
            }
        }

        public bool ParseDictionary(string dictionaryString)
        {
            return ParseDictionary(dictionaryString, null);
        }

        // Adds every "key=value" line; a line without '=' or with an empty key fails the whole parse.
        public bool ParseDictionary(string dictionaryString, object userData)
        {
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            foreach (string line in dictionaryString.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim().Length > 0))
            {
                int split = line.IndexOf('=');
                if (split <= 0)
                {
                    return false;
                }
                entries.Add(new KeyValuePair<string, string>(line.Substring(0, split).Trim(), line.Substring(split + 1)));
            }
            foreach (KeyValuePair<string, string> entry in entries)
            {
                dictionary[entry.Key] = entry.Value;
            }
            return true;
        }

        // The value formatted with the arguments; a missing key answers "<NoKey>key".
        public string GetString(string key, params object[] args)
        {
            string value;
            if (!dictionary.TryGetValue(key, out value))
            {
                return NoKey(key);
            }
            return args.Length == 0 ? value : string.Format(value, args);
        }

        public bool HasRawString(string key)
        {
            return dictionary.ContainsKey(key);
        }

        public string GetRawString(string key)
        {
            string value;
            return dictionary.TryGetValue(key, out value) ? value : NoKey(key);
        }

        public bool RemoveRawString(string key)
        {
            return dictionary.Remove(key);
        }

        static string NoKey(string key)
        {
            return string.Format("<NoKey>{0}", key);
        }
    }
}
