using System;
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AbUpdater;
using AbUpdater.GUI;

namespace Examples
{
    /// <summary>
    /// AbUpdater: "AbUpdater [application name] [Lite|Full]" runs the update check of the application
    /// (TelmeRel, Lite unless given) in English with its dialog, against the update site, and prints what it
    /// found and stored.
    /// </summary>
    static class AbUpdaterExample
    {
        public static int Run(string[] args)
        {
            var appName = args.Length > 0 ? args[0] : "TelmeRel";
            var licenseType = args.Length > 1 ? (LicenseTypeEnum)Enum.Parse(typeof(LicenseTypeEnum), args[1], true) : LicenseTypeEnum.Lite;
            var language = new LanguageInfo("en");
            var settings = new SettingsKeeper(appName, ManagerType.Local);
            var check = new ManualUpdateCheck(appName, 1.0f, licenseType, language, settings);
            Console.WriteLine("online: {0}, update service available: {1}", ManualUpdateCheck.IsOnline(), check.IsUpdateServiceAvailable());
            using (var dialog = new GuiBasedUpdateCheck(check, language))
            {
                Application.Run(dialog);
                Console.WriteLine("settings changes applied: {0}", dialog.MinorVersion);
            }
            Console.WriteLine("stored settings version {0}, application version {1} ({2})", settings.Get("Update.Check.Version.Settings"), settings.Get("Update.Check.Version.App"), settings.FileName);
            return 0;
        }
    }
}
