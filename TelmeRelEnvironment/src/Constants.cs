/*
 * Holds the program's fixed names and values: the keys ApplicationSettings reads and writes, the
 * name and manager type its settings file is opened with, and shared window sizes.
 */
using System.Drawing;
using AbCommons;
using AbSettingsKeeper.Managers;

namespace TelmeRelEnvironment {
    public static class Constants {
        /// <summary>
        /// ApplicationSettings stores the chosen sound under this key; renaming it makes saved
        /// choices read back as empty.
        /// </summary>
        public const string SoundKey = "Soundfile";
        public const string ScheduledTextMessageKey = "ScheduledTextMessage";
        public const string ApplicationTitle = "TelmeRel";
        public const int DefaultAutoUpdateInXDays = 31;
        public static readonly Size medSize;
        /// <summary>
        /// Unlike the sizes around them, these four can be reassigned at run time.
        /// </summary>
        public static Size bigSize, smallSize, bigTabControl, smallTabControl;
        public static readonly Size bigFontBigSize;
        public static readonly Size bigFontSmallSize;
        public static readonly Size bigFontBigTabControl;
        public static readonly Size bigFontSmallTabControl;

        public static readonly float majorVersion;

        // The manager used for registering the settings
        public const ManagerType ManagerType = ManagerType.Local;

        /// <summary>
        /// Passed with ManagerType to the SettingsKeeper constructor.
        /// </summary>
        public const string ApplicationKeyName = "TelmeRel";
        public const string SchedulerTaskName = "TelmeRel Alarm";

        public static readonly AbCommons.Enums.LicenseTypeEnum license;
        public const string affiliate = "aba";
    }
}
