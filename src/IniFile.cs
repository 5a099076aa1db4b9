using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace WallpaperUpdater
{
    /// <summary>
    /// WallpaperUpdater.ini in the program's folder: [Section] lines, then Key=Value lines. Section
    /// and key names are matched without regard to case; Write saves every key, read or set.
    /// </summary>
    internal class IniFile
    {
        private readonly string _path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WallpaperUpdater.ini");
        private readonly Dictionary<string, Dictionary<string, string>> _sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        internal void Read()
        {
            _sections.Clear();
            if (!File.Exists(_path))
            {
                return;
            }
            Dictionary<string, string> keys = null;
            foreach (string rawLine in File.ReadAllLines(_path))
            {
                string line = rawLine.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    keys = Section(line.Substring(1, line.Length - 2).Trim());
                }
                else if (keys != null && equals > 0)
                {
                    keys[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
        }

        internal T GetParameter<T>(string section, string key, T defaultValue)
        {
            if (!_sections.TryGetValue(section, out Dictionary<string, string> keys)
                || !keys.TryGetValue(key, out string value) || String.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromInvariantString(value);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        internal void SetParameter(string section, string key, object value)
        {
            Section(section)[key] = Convert.ToString(value);
        }

        internal void Write()
        {
            using (StreamWriter writer = new StreamWriter(_path))
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> section in _sections)
                {
                    writer.WriteLine($"[{section.Key}]");
                    foreach (KeyValuePair<string, string> key in section.Value)
                    {
                        writer.WriteLine($"{key.Key}={key.Value}");
                    }
                }
            }
        }

        private Dictionary<string, string> Section(string name)
        {
            if (!_sections.TryGetValue(name, out Dictionary<string, string> keys))
            {
                keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                _sections.Add(name, keys);
            }
            return keys;
        }
    }
}
