using System;
using System.Data;
using TelmeRelEnvironment;

namespace Examples
{
    /// <summary>
    /// TelmeRelEnvironment: the languages, a translation, the sound table and the chosen sound
    /// (stored as the first argument, when one is given).
    /// </summary>
    static class TelmeRelEnvironmentExample
    {
        public static int Run(string[] args)
        {
            var languages = LanguageManager.Instance;
            Console.WriteLine("Languages: " + string.Join(", ", languages.GetSupportedLanguages()));
            Console.WriteLine("Current: " + languages.CurrentLanguageName + "; Sched_Daily = " + languages.GetTranslation("Sched_Daily"));
            foreach (DataRow sound in ApplicationSettings.Instance.SoundFiles.Rows)
                Console.WriteLine("Sound " + sound["id"] + ": " + sound["name"] + " (priority " + sound["priority"] + ")");
            if (args.Length > 0)
                ApplicationSettings.Instance.ChoosenSound = args[0];
            Console.WriteLine("Chosen sound: " + ApplicationSettings.Instance.ChoosenSound + " (in " + ApplicationSettings.SettingsKeeper.FileName + ")");
            return 0;
        }
    }
}
