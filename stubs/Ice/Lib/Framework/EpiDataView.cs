// Stand-in for the framework's data view: a DataView with a current row, row rules, and a notification that
// refreshes what is bound to it.
using System;
using System.Collections.Generic;
using System.Data;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public object Sender { get; }
        public int Row { get; }
        public string Column { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public class EpiDataView
    {
        internal readonly List<RowRule> RowRules = new List<RowRule>();

        public DataView dataView { get; set; }
        public string ViewName { get; internal set; }

        /// <summary>
        /// The current row's index in dataView; a bound grid moves it to its current row.
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// The column of the control last edited.
        /// </summary>
        public string Column { get; set; }

        public event EpiViewNotification EpiViewNotification;

        /// <summary>
        /// Raised after the notification so the form refreshes the controls bound to this view.
        /// </summary>
        internal event EventHandler Notified;

        internal EpiTransaction Transaction;

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[Row].Row : null; }
        }

        public void AddRowRule(RowRule rule)
        {
            RowRules.Add(rule);
        }

        /// <summary>
        /// Moves to the row of the notice and tells the listeners and the bound controls.
        /// </summary>
        public void Notify(EpiNotifyArgs args)
        {
            if (args.Row >= -1 && args.Row < dataView.Count)
            {
                Row = args.Row;
            }
            if (Transaction != null)
            {
                Transaction.LastView = this;
            }
            EpiViewNotification?.Invoke(this, args);
            Notified?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum RuleCondition { Equal, NotEqual }

    [Flags]
    public enum SettingStyle { ReadOnly = 1, Enabled = 2, Show = 4 }

    /// <summary>
    /// A condition on a column of the current row and what to do to the bound controls while it holds.
    /// </summary>
    public class RowRule
    {
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            Column = column;
            Condition = condition;
            Value = value;
        }

        public string Column { get; }
        public RuleCondition Condition { get; }
        public object Value { get; }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(DataRow row)
        {
            bool equal = Convert.ToString(row[Column]) == Convert.ToString(Value);
            return Condition == RuleCondition.Equal ? equal : !equal;
        }
    }

    public class RuleAction
    {
        internal string Binding;
        internal string ViewName;
        internal List<string> Exempt;
        internal SettingStyle Style;

        /// <summary>
        /// Gives the controls bound to the binding the style while the rule holds.
        /// </summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }

        /// <summary>
        /// Disables every control bound to the view but those of the exempt columns while the rule holds.
        /// </summary>
        public static RuleAction DisableRow(EpiTransaction trans, string viewName, List<string> exempt)
        {
            return new RuleAction { ViewName = viewName, Exempt = exempt };
        }
    }
}
