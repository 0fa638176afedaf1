using System;
using System.Data;
using System.IO;

using AbSettingsKeeper;
using AbCommons;

namespace TelmeRelEnvironment {
    /// <summary>
    /// Settings holder for the chosen sound, the reminder message and the sound file list; reached
    /// through Instance.
    /// </summary>
    public class ApplicationSettings {
        private static ApplicationSettings appSettings;
        private static SettingsKeeper settingsKeeper;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ApplicationSettings() {
        }

        public static ApplicationSettings Instance {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return appSettings ?? (appSettings = new ApplicationSettings()); }
        }

        /// <summary>
        /// Static, so it can be read without Instance: the program's settings file, kept by
        /// Constants.ManagerType.
        /// </summary>
        public static SettingsKeeper SettingsKeeper {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return settingsKeeper ?? (settingsKeeper = new SettingsKeeper(Constants.ApplicationKeyName, Constants.ManagerType)); }
        }
        
        private DataTable soundFilesInstance;

        /// <summary>
        /// Flag paired with InitializeSounds and soundFilesInstance; set once the table is filled.
        /// </summary>
        private bool initializedSounds;

        /// <summary>
        /// Fills the sound table from the wav files of the Sounds folder beside the program:
        /// id (1, 2, ... in name order), name (the file name) and priority (0, a plain sound).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeSounds() {
            soundFilesInstance = new DataTable("Sounds");
            soundFilesInstance.Columns.Add("id", typeof(int));
            soundFilesInstance.Columns.Add("name", typeof(string));
            soundFilesInstance.Columns.Add("priority", typeof(int));
            string folder = Path.Combine(Path.GetDirectoryName(typeof(ApplicationSettings).Assembly.Location), "Sounds");
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.wav") : new string[0];
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
                soundFilesInstance.Rows.Add(soundFilesInstance.Rows.Count + 1, Path.GetFileName(file), 0);
            initializedSounds = true;
        }

        /// <summary>
        /// The name of the chosen sound, stored under Constants.SoundKey; empty until one is chosen.
        /// </summary>
        public string ChoosenSound {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return SettingsKeeper.GetValue(Constants.SoundKey, ""); }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { SettingsKeeper.Set(Constants.SoundKey, value); }
        }

        /// <summary>
        /// The reminder text of a scheduled alarm, stored under Constants.ScheduledTextMessageKey;
        /// empty until one is set.
        /// </summary>
        public string ScheduledTextMessage {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return SettingsKeeper.GetValue(Constants.ScheduledTextMessageKey, ""); }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { SettingsKeeper.Set(Constants.ScheduledTextMessageKey, value); }
        }

        /// <summary>
        /// The sound table (columns id, name, priority), filled on first use.
        /// </summary>
        public DataTable SoundFiles {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                if (!initializedSounds)
                    InitializeSounds();
                return soundFilesInstance;
            }
        }
    }
}
