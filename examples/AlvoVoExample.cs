using System;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AlvoVo;

namespace Examples
{
    /// <summary>
    /// AlvoVo: "AlvoVo [application name]" shows the lite registration dialog of the application (TelmeRel
    /// unless given) in English until it is registered; closing it ends the application.
    /// </summary>
    static class AlvoVoExample
    {
        public static int Run(string[] args)
        {
            var appName = args.Length > 0 ? args[0] : "TelmeRel";
            var settings = new SettingsKeeper(appName, ManagerType.Local);
            LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(new LanguageInfo("en"), settings, "aba", appName, true);
            Console.WriteLine("registered: {0} ({1})", new LiteRegistrationManager(new LanguageInfo("en"), settings, "aba", appName).IsRegistered(), settings.FileName);
            return 0;
        }
    }
}
