/*
 * Keeps one application's registration state in a SettingsKeeper and offers two ways to set it.
 * Register validates a key against the app name with KeyManagerCheck and, on success, stores
 * "performed" under the registration key, which IsRegistered reads back.
 * PerformInstantOnlineRegistration posts the customer details to a URL built from translated
 * strings, then reports that stored entry.
 */
using System;
using System.Windows.Forms;
using AbCommons;
using AbFlexTrans;
using AbSettingsKeeper;
using AlvoVo.Consts;
using AlvoVo.Logic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AlvoVo {
	/// <summary>
	/// Summary description for LiteRegistrationManager.
	/// </summary>
	public class LiteRegistrationManager {
		private LanguageInfo language;
		private SettingsKeeper settingsKeeper;
		private string appName;
		private string affiliate;

		/// <summary>
		/// With NoInlining on this constructor, GetCallingAssembly names the assembly that
		/// constructed the manager.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LiteRegistrationManager(LanguageInfo language, SettingsKeeper settingsKeeper, string affiliate) : this(language, settingsKeeper, affiliate, AppInfo.GetAppName(Assembly.GetCallingAssembly())) { 
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LiteRegistrationManager(LanguageInfo language, SettingsKeeper settingsKeeper, string affiliate, string appName) {
			this.language = language;
			this.settingsKeeper = settingsKeeper;
			this.appName = appName;
			this.affiliate = affiliate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsRegistered() {
			// Short-circuit order matters: Retrieve is only called once IsPresent confirms the key
			// exists.
			return this.settingsKeeper.IsPresent(Constants.SETTINGS_LITEREG_KEY) && settingsKeeper.Retrieve(Constants.SETTINGS_LITEREG_KEY)[0] == Constants.SETTINGS_LITEREG_VALUE_PERFORMED;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Register(string registrationKey) {
			if (KeyManagerCheck.IsValid(registrationKey, appName)) {
				settingsKeeper.Store(Constants.SETTINGS_LITEREG_KEY, Constants.SETTINGS_LITEREG_VALUE_PERFORMED);
				return true;
			} else {
				return false;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetRegistrationURL() {
			return language.tr("lite.register.1");
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool RequestRegistrationKeyViaEmail(string customerEmail, string customerFirstName, string customerLastName) {
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool PerformInstantOnlineRegistration(string customerEmail, string customerFirstName, string customerLastName) {
			string USER = customerFirstName;
			string PASS = customerLastName;
			string AFFILIATE = affiliate;
			string APPLICATION_NAME = appName;
			// Trailing slashes are trimmed from the host before one is added, so host "h/" or "h"
			// with path "p" both give "h/p".
			string remoteURLstr = language.tr("lite.register.host").TrimEnd('/') + "/" + language.tr("lite.register.3");
			try {
				// Form body with each value URL-escaped and null sent as empty; the first name
				// goes as USER and the last name as PASS.
				HttpWebResponse response = HTTPPost.GetResponseOfPOST2(new Uri(remoteURLstr), "sendNewUser=1" + "&USER=" + Uri.EscapeDataString(USER ?? "") + "&PASS=" + Uri.EscapeDataString(PASS ?? "") + "&EMAIL=" + Uri.EscapeDataString(customerEmail ?? "") + "&AF=" + Uri.EscapeDataString(AFFILIATE ?? "") + "&APP_NAME=" + Uri.EscapeDataString(APPLICATION_NAME ?? ""), "", "");
				Console.WriteLine("Localsubmit := " + "true" + " (" + response.StatusCode + ")");
				Console.WriteLine("Localanswer := " + new StreamReader(response.GetResponseStream()).ReadToEnd());
				// The result reflects the stored registration entry, not the server's answer: true
				// only if that entry already holds "performed".
				return settingsKeeper.Retrieve(Constants.SETTINGS_LITEREG_KEY)[0] == Constants.SETTINGS_LITEREG_VALUE_PERFORMED;
			} catch (Exception ex) {
				ex.ToString();
				// Any exception from the request or the lookups yields false.
				return false;
			}
		}
	}
}
