/*
 * Reads the .NET resources embedded in a type's assembly and serves them per culture, either as
 * single values by name or by copying them onto an object's properties. The first request for a
 * culture reads the invariant resources, then each ancestor culture, then the culture itself, with
 * later reads overwriting earlier keys. The result is cached by culture name. Each cached set has
 * an "" table holding every key unchanged, plus one table per object name for keys of the form
 * "object.property".
 */
namespace PririDex.dotNetProtector
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Resources;

    public class ComponentResourceManager : ResourceManager
    {
        private Type resourceType;
        /// <summary>
        /// Keyed by culture name, then by object name ("" holds all keys), then by resource or
        /// property name.
        /// </summary>
        private Dictionary<string, Dictionary<string, Hashtable>> resourceCache;

        /// <summary>
        /// Merges one culture's embedded resources into the given set, which must already hold the
        /// "" table. A missing resource stream leaves the set unchanged.
        /// </summary>
        private void LoadResources(Dictionary<string, Hashtable> resources, CultureInfo culture)
        {
            Hashtable hashtable = resources[""];
            string str = this.resourceType.FullName + ".resources";
            // The invariant culture reads "Namespace.Type.resources", and a culture such as "fr"
            // reads "fr/Namespace.Type.resources".
            string name = (culture.Name.Length == 0) ? str : (culture.Name + "/" + str);
            Stream manifestResourceStream = this.resourceType.Assembly.GetManifestResourceStream(name);
            if (manifestResourceStream != null)
            {
                ResourceReader reader = new ResourceReader(manifestResourceStream);
                foreach (DictionaryEntry entry in reader)
                {
                    string key = entry.Key.ToString();
                    hashtable[key] = entry.Value;
                    int index = key.IndexOf('.');
                    // Splits at the first dot only when the dot is neither the first nor the last
                    // character: "button1.Text" gives object "button1" and property "Text", while
                    // ".x" and "a." stay only in the "" table.
                    if ((index >= 1) && (index != (key.Length - 1)))
                    {
                        string objectName = key.Substring(0, index);
                        string propertyName = key.Substring(index + 1);
                        if (!resources.ContainsKey(objectName))
                        {
                            resources.Add(objectName, new Hashtable());
                        }
                        resources[objectName][propertyName] = entry.Value;
                    }
                }
                reader.Close();
                manifestResourceStream.Close();
            }
        }

        private Dictionary<string, Hashtable> GetCachedResources(string cultureName)
        {
            if (resourceCache.ContainsKey(cultureName))
            { return resourceCache[cultureName]; }
            return null;
        }

        private void FillResources(Dictionary<string, Hashtable> resources, CultureInfo culture)
        {
            // Recurses to the root first, since the invariant culture is its own parent, so for
            // "fr-CA" the order is invariant, "fr", "fr-CA" and the most specific value wins.
            if (culture.Parent != culture) { FillResources(resources, culture.Parent); }
            LoadResources(resources, culture);
        }

        private void EnsureCulture(CultureInfo culture)
        {
            if (!resourceCache.ContainsKey(culture.Name))
            {
                var resources = new Dictionary<string, Hashtable>();
                Hashtable globalTable = new Hashtable();
                // LoadResources indexes the "" table directly, so it has to exist before filling.
                resources.Add("", globalTable);
                FillResources(resources, culture);
                resourceCache.Add(culture.Name, resources);
            }
        }

        /// <summary>
        /// Returns null when no resource key names this object. For "" it never does, because
        /// EnsureCulture always creates that table.
        /// </summary>
        private Hashtable GetResourceTable(string objectName, CultureInfo culture)
        {
            EnsureCulture(culture);
            var cultureResources = resourceCache[culture.Name];
            if (!cultureResources.ContainsKey(objectName)) { return null; }
            return cultureResources[objectName];
        }

        public ComponentResourceManager(Type t)
        {
            resourceType = t;
            resourceCache = new Dictionary<string, Dictionary<string, Hashtable>>();
        }

        public void ApplyResources(object value, string objectName, CultureInfo culture)
        {
            Hashtable hashtable = GetResourceTable(objectName, culture);
            if (hashtable != null)
            {
                foreach (DictionaryEntry entry in hashtable)
                {
                    PropertyInfo property = value.GetType().GetProperty(entry.Key.ToString(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty);
                    // Skips properties that are missing, read-only or of an incompatible type
                    // without error. A null value is still assigned.
                    if (((property != null) && property.CanWrite) && ((entry.Value == null) || property.PropertyType.IsInstanceOfType(entry.Value)))
                        property.SetValue(value, entry.Value, null);
                }
            }
        }

        public void ApplyResources(object value, string objectName)
        {
            ApplyResources(value, objectName, CultureInfo.CurrentCulture);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            Hashtable hashtable = GetResourceTable("", culture);
            if (hashtable == null)
            {
                return null;
            }
            object value = hashtable[name];
            // Non-string values are returned through ToString rather than rejected.
            return (value == null) ? null : value.ToString();
        }

        public override string GetString(string name)
        {
            return GetString(name, CultureInfo.CurrentCulture);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            Hashtable hashtable = GetResourceTable("", culture);
            if (hashtable != null)
                return hashtable[name];
            return null;
        }

        public override object GetObject(string name)
        {
            return GetObject(name, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so a call through a ResourceManager
        /// reference does not reach this version. Values that are not UnmanagedMemoryStream yield
        /// null.
        /// </summary>
        public new UnmanagedMemoryStream GetStream(string name, CultureInfo culture)
        {
            Hashtable hashtable = GetResourceTable("", culture);
            if (hashtable != null)
            {
                return (hashtable[name] as UnmanagedMemoryStream);
            }
            return null;
        }

        public new UnmanagedMemoryStream GetStream(string name)
        {
            return GetStream(name, CultureInfo.CurrentCulture);
        }
    }
}
