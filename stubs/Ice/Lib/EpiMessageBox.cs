// Stand-in for the framework's message box: a plain modal message box, or DialogHook's answer in a test.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Ice.Lib
{
    public static class EpiMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Ask(text, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        /// <summary>
        /// Shows the text and title of the keys in the calling screen's string table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowLocale(string textKey, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Assembly screen = Assembly.GetCallingAssembly();
            return Ask(textKey, EpiString.Lookup(screen, textKey), EpiString.Lookup(screen, titleKey), buttons, icon);
        }

        /// <summary>
        /// A test's answer to what was asked (no answer: the box's first button, OK or Yes), else the user's.
        /// </summary>
        private static DialogResult Ask(string asked, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            object answer;
            if (!DialogHook.Ask(asked, null, out answer))
            {
                return MessageBox.Show(text, title, buttons, icon);
            }
            if (answer is DialogResult result)
            {
                return result;
            }
            return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
        }
    }
}
