using System;
using System.Collections.Generic;
using System.IO;

namespace AbFlexTrans
{
    /// <summary>
    /// The translations of a program: every folder of texts beside the program (see LanguageInfo)
    /// is one language.
    /// </summary>
    public class AbFlexTrans
    {
        /// <summary>
        /// Every language that has a folder of texts, by name.
        /// </summary>
        public List<LanguageInfo> GetLanguages()
        {
            var languages = new List<LanguageInfo>();
            if (!Directory.Exists(LanguageInfo.LanguagesFolder))
                return languages;
            var folders = Directory.GetDirectories(LanguageInfo.LanguagesFolder);
            Array.Sort(folders, StringComparer.Ordinal);
            foreach (var folder in folders)
                languages.Add(new LanguageInfo(Path.GetFileName(folder)));
            return languages;
        }

        /// <summary>
        /// The language of that name with its texts.
        /// </summary>
        public LanguageInfo GetLanguage(string name)
        {
            return new LanguageInfo(name);
        }
    }
}
