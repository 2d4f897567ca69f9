// Stand-in for the client shell: opens the session on the server stand-in, makes the menu item the screen
// is started from and runs the screen's launch, as the shell does from its menu.
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.App;
using Ice.Lib.Framework;

namespace NettingHost
{
    internal static class Program
    {
        /// <summary>
        /// Starts the screen from the menu ID given as the first argument; an ID containing APGO opens it
        /// as from an AP menu.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => Tell(e.Exception);

            DataSet menuItem = new DataSet("MenuItem");
            menuItem.Tables.Add("Menu").Columns.Add("MenuID", typeof(string));
            menuItem.Tables[0].Rows.Add(args.Length > 0 ? args[0] : "NETTING");

            EpiBaseForm form = new Launch().Start(Session.Open(), menuItem);
            if (form == null)
            {
                Console.WriteLine("The launch was aborted.");
                return 1;
            }
            // Where the message loop lets an exception out, it is told and the loop runs on.
            while (!form.IsDisposed)
            {
                try
                {
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    Tell(ex);
                }
            }
            return 0;
        }

        /// <summary>
        /// The screen throws UIException to refuse a value or a posted netting: its message, if any, is
        /// shown. Any other exception shows in the exception box.
        /// </summary>
        private static void Tell(Exception ex)
        {
            if (!(ex is UIException))
            {
                ExceptionBox.Show(ex);
            }
            else if (ex.Message.Length > 0)
            {
                EpiMessageBox.Show(ex.Message);
            }
        }
    }
}
