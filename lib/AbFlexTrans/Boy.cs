using System.Windows.Forms;

namespace AbFlexTrans
{
    /// <summary>
    /// Teaches forms a language.
    /// </summary>
    public static class Boy
    {
        /// <summary>
        /// Puts the language's texts on the form and its controls: the form's text is found under the
        /// form's name, a control's under "&lt;form name&gt;.&lt;control name&gt;". Texts the language
        /// lacks stay as they are.
        /// </summary>
        public static void teachTo(Form form, LanguageInfo language)
        {
            string text;
            if (language.Strings.TryGetValue(form.Name, out text))
                form.Text = text;
            teachTo(form.Controls, form.Name + ".", language);
        }

        private static void teachTo(Control.ControlCollection controls, string prefix, LanguageInfo language)
        {
            foreach (Control control in controls)
            {
                string text;
                if (language.Strings.TryGetValue(prefix + control.Name, out text))
                    control.Text = text;
                teachTo(control.Controls, prefix, language);
            }
        }
    }
}
