using System;
using System.Collections.Generic;
using System.IO;

namespace AbFlexTrans
{
    /// <summary>
    /// One language and its texts. The texts are plain data: every file in the folder
    /// Languages/&lt;Name&gt; beside the program holds lines "key=value" ("#" starts a comment,
    /// "\n" in a value is a line break); each part of the program ships its own file there.
    /// </summary>
    public partial class LanguageInfo
    {
        public LanguageInfo(string name)
        {
            Name = name;
            Strings = new Dictionary<string, string>();
            var folder = Path.Combine(LanguagesFolder, name);
            if (!Directory.Exists(folder))
                return;
            var files = Directory.GetFiles(folder, "*.txt");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (var file in files)
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var separator = line.IndexOf('=');
                    if (line.TrimStart().StartsWith("#") || separator < 1)
                        continue;
                    Strings[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim().Replace("\\n", "\n");
                }
            }
        }

        /// <summary>
        /// The folder that holds one folder of texts per language.
        /// </summary>
        public static string LanguagesFolder
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(LanguageInfo).Assembly.Location), "Languages"); }
        }

        /// <summary>
        /// The language's name, such as "en".
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Every text of the language by its key.
        /// </summary>
        public Dictionary<string, string> Strings { get; private set; }

        /// <summary>
        /// The text of the key, or the key itself where the language has none.
        /// </summary>
        public string getString(string key)
        {
            string text;
            return Strings.TryGetValue(key, out text) ? text : key;
        }

        public string tr(string key)
        {
            return getString(key);
        }

        public string GetMessage(string key)
        {
            return getString(key);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
