using System;
using System.Xml.Serialization;

namespace AbCommons.Language
{
    /// <summary>
    /// A language that texts or addresses are meant for, such as "en-ww" (English, worldwide) or "de".
    /// Two selections are equal when their names are, whatever the case; in XML it is its name.
    /// </summary>
    public class LanguageSelection
    {
        public LanguageSelection()
        {
        }

        public LanguageSelection(string name)
        {
            Name = name;
        }

        [XmlText]
        public string Name { get; set; }

        /// <summary>
        /// The language without its region: the part of the name before "-" ("en" of "en-ww").
        /// </summary>
        public string Culture
        {
            get { return (Name ?? "").Split('-')[0].Trim().ToLowerInvariant(); }
        }

        public override bool Equals(object obj)
        {
            var other = obj as LanguageSelection;
            return other != null && string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (Name ?? "").ToLowerInvariant().GetHashCode();
        }

        public static bool operator ==(LanguageSelection a, LanguageSelection b)
        {
            return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
        }

        public static bool operator !=(LanguageSelection a, LanguageSelection b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
