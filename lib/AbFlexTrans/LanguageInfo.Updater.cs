using AbCommons.Language;

namespace AbFlexTrans
{
    public partial class LanguageInfo
    {
        /// <summary>
        /// The language in use as a selection, by its name.
        /// </summary>
        public LanguageSelection LanguageSelection
        {
            get { return new LanguageSelection(Name); }
        }
    }
}
