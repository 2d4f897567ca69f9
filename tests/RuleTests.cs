/*
 * Drives the netting entry screen through Screen as a user would and checks three rules: printing
 * and posting are refused with a named message until the selection balances, the header's totals
 * fill every currency column, and the netting key box acts only on a new numeric key. Each test
 * opens a fresh screen, and the first test then reopens a second screen on the same Session to see
 * what was stored.
 */
using System.Reflection;
using Erp.UI.App.NettingTranEntry;
using Ice.Lib;
using Ice.Lib.Framework;
using Xunit;

namespace NettingTranEntry.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void PrintAndPostAreRefusedUntilTheSelectionBalances()
        {
            Ice.Core.Session session;
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                s.Tick("grdCredit", "AP2002");
                s.ClickTool("PrintEditList");
                // Open clears DialogHook.Asked, so the last entry is the message that this click
                // raised.
                Assert.Equal("CreditAndDebitsMustBeSelected", DialogHook.Asked[DialogHook.Asked.Count - 1]);

                s.Tick("grdCredit", "CM1004");
                s.ClickTool("ProcessNetting");
                Assert.Equal("CMBalanceRemain", DialogHook.Asked[DialogHook.Asked.Count - 1]);

                // CM1004 is clicked a second time before AP2001 and DM2004 are added, so the next
                // refusal is DMBalanceRemain rather than CMBalanceRemain.
                s.Tick("grdCredit", "CM1004");
                s.Tick("grdCredit", "AP2001");
                s.Tick("grdDebit", "DM2004");
                s.ClickTool("PrintEditList");
                Assert.Equal("DMBalanceRemain", DialogHook.Asked[DialogHook.Asked.Count - 1]);
                session = s.Session;
                s.ClickTool("UndoTool");
            }
            // Passing the first screen's session opens against what it stored, so these checks
            // show that AP2002 stayed ticked and DM2004 did not after Undo.
            using (Screen s = Screen.Open(session: session))
            {
                s.Type("txtNettingID", "1");
                Assert.True(s.Ticked("grdCredit", "AP2002"));
                Assert.False(s.Ticked("grdDebit", "DM2004"));
            }
        }

        [Fact]
        public void TotalsRunInEveryCurrencyColumn()
        {
            using (Screen s = Screen.Open())
            {
                s.ClickTool("NewTool");
                s.Type("txtCustID", "ADDISON");
                // The header row is read straight from the form's non-public trans field through
                // reflection.
                MaintTransaction trans = (MaintTransaction)typeof(NettingTranForm).GetField("trans", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s.Form);
                System.Data.DataRowView head = trans.NettingHeadView.dataView[0];
                s.Tick("grdDebit", "AR1001");
                s.Tick("grdCredit", "CM1003");
                // The expected values are in base, document and three reporting currencies, in
                // that order.
                Assert.Equal(new object[] { 1250m, 1250m, 1000m, 625m, 2500m },
                             new[] { head["RemainingAmt"], head["DocRemainingAmt"], head["Rpt1RemainingAmt"], head["Rpt2RemainingAmt"], head["Rpt3RemainingAmt"] });
                s.Tick("grdDebit", "AR1001");
                Assert.Equal(new object[] { 400m, 320m, 200m, 800m }, new[] { head["DocDebitAmt"], head["Rpt1DebitAmt"], head["Rpt2DebitAmt"], head["Rpt3DebitAmt"] });
                Assert.Equal(new object[] { 150m, 120m, 75m, 300m }, new[] { head["DocCreditAmt"], head["Rpt1CreditAmt"], head["Rpt2CreditAmt"], head["Rpt3CreditAmt"] });
            }
        }

        [Fact]
        public void TheKeyBoxSavesThenLoadsOnlyANewNumericKey()
        {
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                s.Tick("grdDebit", "AR1002");
                // Retyping the loaded key or emptying the box keeps the tick, so neither one
                // reloads the record.
                s.Type("txtNettingID", "1");
                Assert.True(s.Ticked("grdDebit", "AR1002"));
                s.Type("txtNettingID", string.Empty);
                Assert.True(s.Ticked("grdDebit", "AR1002"));

                s.Type("txtNettingID", "abc");
                Assert.Equal("1", s["txtNettingID"]);
                Assert.True(s.Ticked("grdDebit", "AR1002"));

                // Key 99 sets the box to 0 and blanks the customer, and typing 1 then still shows
                // no customer until ClearTool. After that, AR1002 comes back ticked, which shows
                // that the earlier key change saved it.
                s.Type("txtNettingID", "99");
                Assert.Equal("0", s["txtNettingID"]);
                Assert.Equal(string.Empty, s["txtCustID"]);

                s.Type("txtNettingID", "1");
                Assert.Equal(string.Empty, s["txtCustID"]);
                s.ClickTool("ClearTool");
                s.Type("txtNettingID", "1");
                Assert.True(s.Ticked("grdDebit", "AR1002"));
            }
        }
    }
}
