using System.Drawing;

namespace AbCommons
{
    /// <summary>
    /// Fonts shared by the maker's dialogs.
    /// </summary>
    public static class CommonFonts
    {
        /// <summary>
        /// The font of texts, labels and buttons.
        /// </summary>
        public static readonly Font TEXT_FONT = new Font("Microsoft Sans Serif", 8.25F);
    }
}
