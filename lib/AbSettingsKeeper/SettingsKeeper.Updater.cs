using System.Collections.Generic;
using System.Globalization;

namespace AbSettingsKeeper
{
    public partial class SettingsKeeper
    {
        /// <summary>
        /// The number kept under the key (its first value), or 0 where there is none.
        /// </summary>
        public float Get(string key)
        {
            List<string> list;
            float number;
            return values.TryGetValue(key, out list) && list.Count > 0
                && float.TryParse(list[0], NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        /// <summary>
        /// Keeps the value as the only one of the key and writes the settings file.
        /// </summary>
        public void Set(string key, string value)
        {
            values[key] = new List<string> { value };
            Save();
        }

        public void Set(string key, float value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Removes every key of the category (the keys that begin with "&lt;category&gt;.") and writes the
        /// settings file.
        /// </summary>
        public void RemoveCategory(string category)
        {
            foreach (var key in new List<string>(values.Keys))
                if (key.StartsWith(category + "."))
                    values.Remove(key);
            Save();
        }
    }
}
