namespace AbSettingsKeeper
{
    public partial class SettingsKeeper
    {
        /// <summary>
        /// Whether a value is kept under the key.
        /// </summary>
        public bool IsPresent(string key)
        {
            return values.ContainsKey(key);
        }

        /// <summary>
        /// The values kept under the key, or null where there are none.
        /// </summary>
        public string[] Retrieve(string key)
        {
            return IsPresent(key) ? values[key].ToArray() : null;
        }

        /// <summary>
        /// Keeps the value as the only one of the key and writes the settings file.
        /// </summary>
        public void Store(string key, string value)
        {
            Set(key, value);
        }
    }
}
