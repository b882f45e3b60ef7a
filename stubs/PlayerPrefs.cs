// Unity engine stand-in: PlayerPrefs, whole numbers by key, kept in the plain file PlayerPrefs.txt
// beside the program (one "key=value" a line), so that they outlive the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, int>();
                    if (File.Exists(file))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int equals = line.IndexOf('=');
                            values[line.Substring(0, equals)] = int.Parse(line.Substring(equals + 1));
                        }
                    }
                }
                return values;
            }
        }

        /// <summary>
        /// The stored value, or 0 when the key is missing.
        /// </summary>
        public static int GetInt(string key)
        {
            int value;
            return Values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        public static void Save()
        {
            File.WriteAllLines(file, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
