// Stand-in for the framework's launch base: the client shell hands it the session and the menu item, and
// the screen's Launch makes its transaction and form in InitializeLaunch.
using System.Data;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        /// <summary>
        /// Set by InitializeLaunch when no form may be shown.
        /// </summary>
        public bool AbortFormLaunch { get; set; }

        public object Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>
        /// Runs the launch for the session and menu item; returns the form to show, or null when the
        /// launch was aborted.
        /// </summary>
        public EpiBaseForm Start(object session, DataSet menuItem)
        {
            Session = session;
            InitializeLaunch();
            if (AbortFormLaunch)
            {
                return null;
            }
            lForm.dsMenuItem = menuItem;
            return lForm;
        }
    }
}
