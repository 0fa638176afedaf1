using System.ComponentModel;

namespace AbCommons.Language
{
    /// <summary>
    /// The type converter that WebAddress names for its LanguageSelection.
    /// </summary>
    public class LanguageSelectionConverter2 : TypeConverter
    {
    }
}
