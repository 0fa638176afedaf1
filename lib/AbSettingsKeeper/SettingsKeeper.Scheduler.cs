using System;
using System.Collections.Generic;
using System.Globalization;

namespace AbSettingsKeeper
{
    public partial class SettingsKeeper
    {
        /// <summary>
        /// Raised when a registered property has changed; the owner saves then.
        /// </summary>
        public event EventHandler SaveEvent;

        /// <summary>
        /// Keeps a property of a control under the key: the stored value, if any, is put into the
        /// property at once, and each time the control raises the change event the property's
        /// value is stored and SaveEvent raised.
        /// </summary>
        public void Register(string key, object control, string propertyName, string changeEventName)
        {
            var property = control.GetType().GetProperty(propertyName);
            var stored = GetValue(key, null);
            if (stored != null)
                property.SetValue(control, Convert.ChangeType(stored, property.PropertyType, CultureInfo.InvariantCulture), null);
            EventHandler changed = delegate
            {
                values[key] = new List<string> { Convert.ToString(property.GetValue(control, null), CultureInfo.InvariantCulture) };
                if (SaveEvent != null)
                    SaveEvent(this, EventArgs.Empty);
            };
            var changeEvent = control.GetType().GetEvent(changeEventName);
            changeEvent.AddEventHandler(control, Delegate.CreateDelegate(changeEvent.EventHandlerType, changed.Target, changed.Method));
        }

        /// <summary>
        /// The first value stored under the key, or defaultValue where there is none.
        /// </summary>
        public string GetValue(string key, string defaultValue)
        {
            List<string> list;
            return values.TryGetValue(key, out list) && list.Count > 0 ? list[0] : defaultValue;
        }
    }
}
