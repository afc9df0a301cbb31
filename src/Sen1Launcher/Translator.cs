using System.Windows.Forms;

namespace Sen1Launcher
{
    partial class Translator
    {

        /// <summary>
        /// Returns the text unchanged for English, or when there is no entry for it, so unknown
        /// text is shown untranslated.
        /// </summary>
        public static string translate(string text) {
            if(lang == Language.English) {
                return text;
            }
            string result;
            if(strings.TryGetValue(text, out result)) {
                return result;
            }
            return text;
        }

        public enum Language { English, Japanese }
        /// <summary>
        /// Shared static state. The item ToString methods read it as well.
        /// </summary>
        public static Language lang = Language.English;
    }
}
