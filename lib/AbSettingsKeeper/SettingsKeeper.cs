using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AbSettingsKeeper.Managers;

namespace AbSettingsKeeper
{
    /// <summary>
    /// Keeps an application's settings, each key with a list of string values, in a file of the
    /// user on this machine (the application data folder, one folder per application). The parts
    /// that use it add their own members in the other files of this partial class.
    /// </summary>
    public partial class SettingsKeeper
    {
        private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();

        public SettingsKeeper(string applicationName, ManagerType managerType)
        {
            ApplicationName = applicationName;
            FileName = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), applicationName), "settings.xml");
            Load();
        }

        public string ApplicationName { get; private set; }

        /// <summary>
        /// The settings file.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Reads the settings file again; a missing file leaves no values.
        /// </summary>
        public void Load()
        {
            values.Clear();
            if (!File.Exists(FileName))
                return;
            var xml = new XmlDocument();
            xml.Load(FileName);
            foreach (XmlElement entry in xml.DocumentElement.GetElementsByTagName("entry"))
            {
                var list = new List<string>();
                foreach (XmlElement value in entry.GetElementsByTagName("value"))
                    list.Add(value.InnerText);
                values[entry.GetAttribute("key")] = list;
            }
        }

        /// <summary>
        /// Writes every value to the settings file.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            var xml = new XmlDocument();
            var root = xml.AppendChild(xml.CreateElement("settings"));
            foreach (var pair in values)
            {
                var entry = xml.CreateElement("entry");
                entry.SetAttribute("key", pair.Key);
                foreach (var value in pair.Value)
                    entry.AppendChild(xml.CreateElement("value")).InnerText = value;
                root.AppendChild(entry);
            }
            xml.Save(FileName);
        }
    }
}
