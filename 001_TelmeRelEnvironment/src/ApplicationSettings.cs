using System;
using System.Data;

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
            // Construction always throws ApplicationException, so no settings object can be
            // created.
            throw new ApplicationException();
        }

        public static ApplicationSettings Instance {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }

        /// <summary>
        /// Static, so it can be read without Instance, but it throws ApplicationException like
        /// every other member.
        /// </summary>
        public static SettingsKeeper SettingsKeeper {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }
        
        private DataTable soundFilesInstance;

        /// <summary>
        /// Flag paired with InitializeSounds and soundFilesInstance; nothing shown here sets it.
        /// </summary>
        private bool initializedSounds;

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeSounds() {
            throw new ApplicationException();
        }

        /// <summary>
        /// Both accessors throw ApplicationException, so the sound can be neither read nor stored.
        /// </summary>
        public string ChoosenSound {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { throw new ApplicationException(); }
        }

        /// <summary>
        /// Both accessors throw ApplicationException, so the message can be neither read nor
        /// stored.
        /// </summary>
        public string ScheduledTextMessage {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { throw new ApplicationException(); }
        }

        /// <summary>
        /// Throws ApplicationException, so callers never receive a table, not even an empty one.
        /// </summary>
        public DataTable SoundFiles {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { throw new ApplicationException(); }
        }
    }
}
