using System;
using System.IO;
using System.Collections.Generic;

using System.Net;
using System.Xml;
using System.Xml.Serialization;

using AbUpdater.GUI;
using AbUpdater.Model;
using AbUpdater.Model.Consts;
using AbFlexTrans;

using AbSettingsKeeper;

using AbCommons.Utils;
using AbCommons.Language;
using AbCommons.Enums;

namespace AbUpdater
{
	/// <summary>
	/// Class which manages all update related activity when it is called explicitly.
	/// </summary>
	public class ManualUpdateCheck {
		private string appName;
		private float currentAppVersion;
		private float currentSettingsVersion;
		private LicenseTypeEnum licenseType;
		private LanguageSelection languageSelection;
		private SettingsKeeper settingsKeeper;

		private UpdateInfo updateInfo;
		
		public ManualUpdateCheck(string appName, float currentAppVersion, LicenseTypeEnum licenseType, LanguageInfo language, SettingsKeeper settingsKeeper) {
			this.appName = appName;
			this.currentAppVersion = currentAppVersion;
			this.licenseType = licenseType;
			this.languageSelection = language.LanguageSelection;
			this.settingsKeeper = settingsKeeper;
		}
		
		#region Public methods
		
		public static bool IsOnline() {
			int desc;
			
			return NativeMethods.InternetGetConnectedState(out desc, 0);
		}
	
		public bool IsUpdateServiceAvailable() {
			bool success = false;

			string url = GetUpdateInfoUrl();

			// determine if the service can be reached: request the update info URL, if a response is
			// returned, we assume the update service is online
			try {
				WebRequest req = WebRequest.Create(url);

				WebResponse response = req.GetResponse();
				response.Close();
				success = true;
			} catch (Exception ex) {
				// do nothing
			}

			return success;
		}
		
		/// <summary>
		/// Downloads the latest settings file from the update servers and stores the result into
		/// the member variable.
		/// Must be called before evaluating if an update is possible or wanted.
		/// </summary>
		public void DownloadUpdateInfo() {
			WebClient cl = new WebClient();
			string serializedObject = cl.DownloadString(GetUpdateInfoUrl());
			
			XmlSerializer serializer = new XmlSerializer(typeof(UpdateInfo));
			updateInfo = (UpdateInfo) serializer.Deserialize(XmlReader.Create(new StringReader(serializedObject)));
		}
		
		public bool HasSettingsUpdate()
		{
			Nullable<float> maybeNewVersion = GetLatestSettingsVersion();
			
			return maybeNewVersion != null && maybeNewVersion > settingsKeeper.Get("Update.Check.Version.Settings");
		}
		
		public Nullable<float> GetLatestSettingsVersion()
		{
			if (updateInfo == null)
				return null;
			return updateInfo.LatestSettingsVersion;
		}
		
		public Nullable<float> GetLatestAppVersion()
		{
			if (updateInfo == null)
				return null;
			return updateInfo.LatestApplicationVersion;
		}

		public bool HasMajorUpdate()
		{
			Nullable<float> maybeNewVersion = GetLatestAppVersion();
			
			if (maybeNewVersion == null)
				return false;
			
			return maybeNewVersion > currentAppVersion && maybeNewVersion > settingsKeeper.Get("Update.Check.Version.App");
		}
		
		/// <summary>
		/// Performes all settings changes and notes it.
		/// </summary>
		/// <returns>The number of successfully processed changes</returns>
		public float PerformSettingsUpdate()
		{
			if (!HasSettingsUpdate())
				return 0;
			
			List<SettingChanges> changes = updateInfo.SettingChanges;

			int successCount = 0;

			foreach (SettingChanges change in changes) {
				if (change.RemoveAllEntriesOfThisCategoryFirst)
					settingsKeeper.RemoveCategory(change.Category);
				
				foreach (NameValuePair changeEntry in change.Entries) {
					settingsKeeper.Set(changeEntry.Name, changeEntry.Value);
					successCount++;
				}
			}
			
			settingsKeeper.Set("Update.Check.Version.Settings", updateInfo.LatestSettingsVersion);
			
			return successCount;
		}
		
		public WebAddress PerformMajorUpdate()
		{
			if (!HasMajorUpdate())
				return null;
			
			List<WebAddress> addresses = updateInfo.WebAddresses;
			
			if (addresses.Count == 0)
			{				
				settingsKeeper.Set("Update.Check.Version.App", updateInfo.LatestApplicationVersion);
				return null;
			}
			
			// list with only applicable addresses to the current installation
			List<WebAddress> validAddresses = new List<WebAddress>();
			foreach (WebAddress adr in addresses)
				if (adr.IgnoreType || adr.Type == this.licenseType)
					validAddresses.Add(adr);
			
			if (validAddresses.Count == 0) {
				return null;
			}
			
			// find the ideal address, one that fits the language
			List<WebAddress> finalAddresses = GetFinalAddresses(validAddresses, languageSelection);
			
			if (finalAddresses.Count == 0) {
				return null;
			}
			
			WebAddress url = finalAddresses[0];

			Uri pageUri;
			if (!TryGetWebUri(url.Url, out pageUri)) {
				return null;
			}

			try {
				System.Diagnostics.Process.Start(pageUri.AbsoluteUri);
			} catch (System.ComponentModel.Win32Exception) {
				// Mono's shell execute opens no web address: hand it to the desktop's opener
				System.Diagnostics.Process.Start("xdg-open", pageUri.AbsoluteUri);
			}
			
			settingsKeeper.Set("Update.Check.Version.App", updateInfo.LatestApplicationVersion);
			return url;
		}
		
		#endregion

		#region Private methods
		/// <summary>
		/// Parses the given text as an absolute http or https address.
		/// </summary>
		private static bool TryGetWebUri(string url, out Uri uri)
		{
			return Uri.TryCreate(url, UriKind.Absolute, out uri)
				&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		private List<WebAddress> GetFinalAddresses(List<WebAddress> validAddresses, LanguageSelection li)
		{
			// first take all web addresses that fit the language as whole (en-ww)
			IList<WebAddress> byWholeLanguage = ListUtils.Filter(validAddresses, web => web.Language == li);
			// then take all web addresses that only fit the first part of the language (en)
			IList<WebAddress> byPartLanguage = ListUtils.Filter(validAddresses, web => web.Language.Culture == li.Culture);
			
			List<WebAddress> finalAddresses = new List<WebAddress>();
			finalAddresses.AddRange(byWholeLanguage);
			// add only one of each language
			foreach (WebAddress adr in byPartLanguage) {
				bool contains = false;

				// do not add twice
				foreach (WebAddress other in byWholeLanguage)
					if (other.Language == adr.Language)
						contains = true;
				
				if (!contains)
					finalAddresses.Add(adr);
			}
			
			return finalAddresses;
		}


		/// <summary>
		/// Encapsulates the computation of the standard update info URL
		/// </summary>
		private string GetUpdateInfoUrl()
		{
			return Constants.UPDATE_SITE_PREFIX + appName + Constants.UPDATE_SITE_SUFFIX;
		}
		#endregion
	}
}
