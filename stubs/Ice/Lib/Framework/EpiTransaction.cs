// Stand-in for the framework's transaction base: it holds the session and the named data views, refreshes
// the controls bound to them when notified, and writes status text.
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent
    {
        Others,
        DeleteRow_DeleteAddedRow,
        DeleteRow_DeleteInMemRow,
        UndoChanges_UndoAfterAddNew,
        FireEventsForFormRefresh,
        InvokeDataSetModeDefault,
        FireEvents_ValueChangedForWinform,
        NewDataSet
    }

    /// <summary>
    /// Called with the value of the cell a context menu was opened on.
    /// </summary>
    public delegate object ContextClicked(object Sender, object CurrentValue);

    /// <summary>
    /// The business-object adapter a form searches with by default.
    /// </summary>
    public class EpiAdapter
    {
        public string PrimarySearchForm { get; set; }
    }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType { Initialize, AddRow, DeleteRow }

        /// <summary>
        /// Pops the status text it was made for when disposed.
        /// </summary>
        public class StatusDisposer : IDisposable
        {
            private readonly EpiTransaction trans;

            internal StatusDisposer(EpiTransaction trans)
            {
                this.trans = trans;
            }

            public void Dispose()
            {
                trans.PopStatus();
            }
        }

        internal class ContextHandler
        {
            public string Caption;
            public ContextClicked Handler;
        }

        private readonly Stack<string> statusTexts = new Stack<string>();
        internal readonly Dictionary<string, EpiDataView> Views = new Dictionary<string, EpiDataView>();
        internal readonly Dictionary<string, ContextHandler> ContextHandlers = new Dictionary<string, ContextHandler>();

        public EpiTransaction(object sender)
        {
            Session = (sender as EpiBaseLaunch)?.Session;
            TransactionLoad();
        }

        public object Session { get; }
        public string Name { get; set; } = "EpiTransaction";
        public EpiAdapter PrimaryAdapter { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }

        /// <summary>
        /// True when the user turned down a confirmation; the stand-in asks none.
        /// </summary>
        public bool DialogReject { get; set; }

        /// <summary>
        /// The view notified last.
        /// </summary>
        public EpiDataView LastView { get; internal set; }

        public virtual void TransactionLoad() { }

        public void Add(string viewName, EpiDataView view)
        {
            view.ViewName = viewName;
            view.Transaction = this;
            Views[viewName] = view;
        }

        public void RegisterContextHandler(string binding, string caption, ContextClicked handler, bool addToMenu)
        {
            ContextHandlers[binding] = new ContextHandler { Caption = caption, Handler = handler };
        }

        public void NotifyAll()
        {
            NotifyAll(NotifyType.Initialize, null);
        }

        public void NotifyAll(bool initialize)
        {
            NotifyAll(NotifyType.Initialize, null);
        }

        /// <summary>
        /// Notifies every view, keeping each one's row inside its rows; the given view first.
        /// </summary>
        public void NotifyAll(NotifyType type, EpiDataView first)
        {
            foreach (EpiDataView view in Views.Values.OrderBy(v => v == first ? 0 : 1).ToList())
            {
                int row = Math.Max(0, Math.Min(view.Row, view.dataView.Count - 1));
                view.Notify(new EpiNotifyArgs(this, row, type));
            }
        }

        public void PushStatusText(string text, bool showWait)
        {
            statusTexts.Push(text);
            ShowStatus();
        }

        public StatusDisposer PushDisposableStatusText(string text, bool showWait)
        {
            PushStatusText(text, showWait);
            return new StatusDisposer(this);
        }

        public void PopStatus()
        {
            if (statusTexts.Count > 0)
            {
                statusTexts.Pop();
            }
            ShowStatus();
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : string.Empty;
            }
        }

        /// <summary>
        /// Names the event that a confirmation would be asked for; the stand-in asks none, so keeps none.
        /// </summary>
        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        public bool ConfirmUpdate(bool showDialog)
        {
            return true;
        }

        public bool ConfirmDelete(bool showDialog)
        {
            return true;
        }

        public bool ConfirmUndo(bool showDialog)
        {
            return true;
        }

        public bool ConfirmAddNew(bool showDialog)
        {
            return true;
        }

        /// <summary>
        /// A button of the form with this binding was clicked.
        /// </summary>
        protected virtual void OnButtonClick(string EpiBinding) { }

        internal void ButtonClicked(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }
}
