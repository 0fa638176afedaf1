/*
 * XML-serialized description of what the update server offers: latest settings and application
 * versions, the settings changes to apply and the download pages per license and language.
 * ManualUpdateCheck deserializes it from the server, while LoadFromFile and WriteToFile read and
 * write the same format on disk.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace AbUpdater.Model
{
	public class UpdateInfo
	{
		private string applicationName;
		/// <summary>
		/// Applied only when greater than the stored "Update.Check.Version.Settings" value, then
		/// written back as the new stored value.
		/// </summary>
		private float latestSettingsVersion;
		/// <summary>
		/// Counts as a program update only when above both the running version and the stored
		/// "Update.Check.Version.App" value.
		/// </summary>
		private float latestApplicationVersion;
		private List<SettingChanges> settingChanges;
		/// <summary>
		/// An empty list marks the application version as seen without opening any page.
		/// </summary>
		private List<WebAddress> webAddresses;
		
		#region Properties		
		public List<SettingChanges> SettingChanges {
			get {
				return settingChanges;
			}
			set {
				settingChanges = value;
			}
		}
		public List<WebAddress> WebAddresses {
			get {
				return webAddresses;
			}
			set {
				webAddresses = value;
			}
		}
		
		public string ApplicationName {
			get {
				return applicationName;
			}
			set {
				applicationName = value;
			}
		}

		public float LatestSettingsVersion {
			get {
				return latestSettingsVersion;
			}
			set {
				latestSettingsVersion = value;
			}
		}

		public float LatestApplicationVersion {
			get {
				return latestApplicationVersion;
			}
			set {
				latestApplicationVersion = value;
			}
		}
		#endregion
		
		#region File-based serialization etc stuff
		public static UpdateInfo LoadFromFile(string filename)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(UpdateInfo));
			XmlDocument doc = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the file are not fetched
			// while loading.
			doc.XmlResolver = null;
			doc.Load(filename);	
			return (UpdateInfo) serializer.Deserialize(new XmlNodeReader(doc.DocumentElement));
		}
		
		public static bool WriteToFile(UpdateInfo ui, string filename)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(UpdateInfo));
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			
			// Disposing the writer commits the serialized nodes into doc; Save must come after
			// this block.
			using (XmlWriter writer = doc.CreateNavigator().AppendChild())
				serializer.Serialize(writer, ui);
			doc.Save(filename);	
			
			// Always true; any serialization or write error is thrown instead of returned.
			return true;
		}
		#endregion
	}
}
