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
            // Construction always throws ApplicationException, so no instance can be created here.
            throw new ApplicationException();
        }

        /// <summary>
        /// Every member of this class throws ApplicationException when called, so callers get no
        /// value back from any of them.
        /// </summary>
        public static LanguageManager Instance {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }

        private AbFlexTrans.AbFlexTrans aft;
        public AbFlexTrans.AbFlexTrans Aft {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }

        private AbFlexTrans.LanguageInfo language;
        public AbFlexTrans.LanguageInfo Language {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }

        private static LanguageManager languageManager;

        /// <summary>
        /// Throws ApplicationException instead of returning a list, so no caller receives an empty
        /// or null list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<AbFlexTrans.LanguageInfo> GetSupportedLanguages() {
            throw new ApplicationException();
        }

        private string currentLanguageName;
        /// <summary>
        /// Both the getter and the setter throw ApplicationException, so the name can be neither
        /// read nor changed.
        /// </summary>
        public string CurrentLanguageName {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { throw new ApplicationException(); }
        }

        /// <summary>
        /// Throws ApplicationException whatever the key, so defaultValue is never returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTranslation(string key, string defaultValue) {
            throw new ApplicationException();
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTranslation(string key) {
            throw new ApplicationException();
        }
    }
}
