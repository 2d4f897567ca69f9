// Stand-in for the framework's exception box: a plain modal message box with the exception's message, or
// DialogHook's answer in a test.
using System;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            object answer;
            if (!DialogHook.Ask(ex.Message, null, out answer))
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
