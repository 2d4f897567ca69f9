// Test hook of the dialog stand-ins (message box, exception box, pick list): lets a test answer them instead
// of a person and records what they asked.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib
{
    public static class DialogHook
    {
        /// <summary>
        /// Set only by tests: answers every dialog instead of a person. Called with what was asked (the message
        /// key for ShowLocale, the text for Show and ExceptionBox, the title for a pick list) and, for a pick
        /// list, its rows; returns the DialogResult for a message box (null: OK, or Yes for a Yes/No box), or
        /// the chosen DataRow for a pick list (null: cancelled).
        /// </summary>
        public static Func<string, DataTable, object> Answer;

        /// <summary>
        /// What the dialogs asked, in order (the same strings as passed to Answer).
        /// </summary>
        public static readonly List<string> Asked = new List<string>();

        /// <summary>
        /// Records what a dialog asks. Returns true, with the test's answer, when Answer is set; false when a
        /// person is to be asked.
        /// </summary>
        internal static bool Ask(string asked, DataTable rows, out object answer)
        {
            Asked.Add(asked);
            Func<string, DataTable, object> hook = Answer;
            answer = hook?.Invoke(asked, rows);
            return hook != null;
        }
    }
}
