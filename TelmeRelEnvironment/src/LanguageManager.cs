using System;

namespace TelmeRelEnvironment {
    /// <summary>
    /// Single shared helper for language lists and translated texts; reached through Instance,
    /// since the constructor is private.
    /// </summary>
    public class LanguageManager {

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private LanguageManager()  {
            // Starts in English, the language whose texts ship with every part.
            aft = new AbFlexTrans.AbFlexTrans();
            CurrentLanguageName = "en";
        }

        /// <summary>
        /// The one instance, made on first use.
        /// </summary>
        public static LanguageManager Instance {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return languageManager ?? (languageManager = new LanguageManager()); }
        }

        private AbFlexTrans.AbFlexTrans aft;
        public AbFlexTrans.AbFlexTrans Aft {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return aft; }
        }

        private AbFlexTrans.LanguageInfo language;
        public AbFlexTrans.LanguageInfo Language {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return language; }
        }

        private static LanguageManager languageManager;

        /// <summary>
        /// Every language whose texts ship beside the program.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<AbFlexTrans.LanguageInfo> GetSupportedLanguages() {
            return aft.GetLanguages();
        }

        private string currentLanguageName;
        /// <summary>
        /// The name of the current language; setting it loads that language's texts into Language.
        /// </summary>
        public string CurrentLanguageName {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return currentLanguageName; }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                language = aft.GetLanguage(value);
                currentLanguageName = value;
            }
        }

        /// <summary>
        /// The current language's text of the key, or defaultValue where it has none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTranslation(string key, string defaultValue) {
            string text;
            return language.Strings.TryGetValue(key, out text) ? text : defaultValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTranslation(string key) {
            return language.getString(key);
        }
    }
}
