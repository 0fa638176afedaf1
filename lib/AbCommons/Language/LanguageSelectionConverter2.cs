using System;
using System.ComponentModel;
using System.Globalization;

namespace AbCommons.Language
{
    /// <summary>
    /// Converts a LanguageSelection to its name and back, for editors of the objects that hold one.
    /// </summary>
    public class LanguageSelectionConverter2 : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var name = value as string;
            return name != null ? new LanguageSelection(name.Trim()) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            var selection = value as LanguageSelection;
            return destinationType == typeof(string) && selection != null ? selection.Name : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
