/*
 * Drives the netting entry screen through the Screen helper as a user would: each test opens a
 * form by menu ID, data file or shared session, types into fields, ticks grid rows and clicks
 * tools or buttons, then asserts on field text, totals, grid and tool states. Tests set
 * Screen.Reply to answer dialogs and Screen.Pick to choose lookup rows, and read DialogHook.Asked
 * and ProcessCaller.LastForm and LastOptions to see what was asked or launched. Each test disposes
 * its Screen through using.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Xunit;

namespace NettingTranEntry.Tests
{
    /// <summary>
    /// One test for each job of the screen, started as a user starts it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// A new netting for ADDISON, its documents listed.
        /// </summary>
        private static Screen NewForAddison(string menuId = "NETTING")
        {
            // The caller owns the returned Screen and must dispose it.
            Screen s = Screen.Open(menuId);
            s.ClickTool("NewTool");
            s.Type("txtCustID", "ADDISON");
            return s;
        }

        [Fact]
        public void J01_OpenMakesTheFormOnlyWhenNettingIsEnabled()
        {
            // With netting enabled in the default data, the form opens with empty grids and
            // ProcessNetting present but disabled while nothing is loaded.
            using (Screen s = Screen.Open())
            {
                Assert.Equal(0, s.Get<DataGridView>("grdDebit").Rows.Count);
                Assert.NotNull(s.Tool("ProcessNetting"));
                Assert.False(s.Tool("ProcessNetting").Enabled);
            }
            // Writes a copy of the data file with NettingEnabled set to false into the working
            // directory; opening with it gives no form and exactly one dialog.
            File.WriteAllText("Disabled.xml", File.ReadAllText(Screen.DataFile).Replace("NettingEnabled=\"true\"", "NettingEnabled=\"false\""));
            using (Screen s = Screen.Open(dataFile: "Disabled.xml"))
            {
                Assert.Null(s.Form);
                Assert.Single(DialogHook.Asked);
            }
        }

        [Fact]
        public void J02_NewStartsAnAddedHeader()
        {
            using (Screen s = Screen.Open())
            {
                s.ClickTool("NewTool");
                Assert.Equal("0", s["txtNettingID"]);
                Assert.Equal("USD", s.Get<ComboBox>("cboCurrency").SelectedItem);
                Assert.Equal(0m, s.Amount("curDebitAmt"));
            }
        }

        [Fact]
        public void J03_CustomerFillsSupplierAndDocuments()
        {
            using (Screen s = NewForAddison())
            {
                // Typing the customer fills its name, the netting supplier and both grids: these
                // four debits in this order and four credits.
                Assert.Equal("Addison Retail", s["txtCustomerName"]);
                Assert.Equal("ADDWHOLE", s["txtVendorID"]);
                Assert.Equal("Addison Wholesale", s["txtVendorName"]);
                Assert.Equal(new[] { "AR1001", "AR1002", "DM2003", "DM2004" },
                             s.Get<DataGridView>("grdDebit").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DocumentID"].Value));
                Assert.Equal(4, s.Get<DataGridView>("grdCredit").Rows.Count);
                // These ticks let the later customer switch show that a change drops them: all
                // three totals are zero after BRIGHT.
                s.Tick("grdDebit", "AR1001");
                s.Tick("grdCredit", "AP2001");

                // CORNER has no netting supplier, so the change is refused with that message and
                // the field goes back to ADDISON.
                s.Type("txtCustID", "CORNER");
                Assert.Equal("ADDISON", s["txtCustID"]);
                Assert.Contains("Customer 'CORNER' has no netting supplier.", DialogHook.Asked);

                // With no Pick set yet, this lookup leaves the customer at ADDISON.
                s.Click("btnCustomer");
                Assert.Equal("ADDISON", s["txtCustID"]);
                // Returns BRIGHT only when CORNER is absent from the offered rows, so the lookup
                // must hide customers without a supplier; otherwise null is returned and the
                // asserts below fail.
                s.Pick = rows => rows.Select("CustID = 'CORNER'").Length == 0 ? rows.Select("CustID = 'BRIGHT'").Single() : null;
                s.Click("btnCustomer");
                Assert.Equal("BRIGHT", s["txtCustID"]);
                Assert.Equal("BRIGHTLOG", s["txtVendorID"]);
                Assert.Equal(0m, s.Amount("curDebitAmt"));
                Assert.Equal(0m, s.Amount("curCreditAmt"));
                Assert.Equal(0m, s.Amount("curRemainingAmt"));
                s.Tick("grdDebit", "AR1101");
                Assert.Equal(2000m, s.Amount("curDebitAmt"));
            }
        }

        [Fact]
        public void J04_SupplierFromAnApMenuFillsCustomer()
        {
            using (Screen s = Screen.Open("APGO3000"))
            {
                s.ClickTool("NewTool");
                // From an AP menu the customer side is read-only and the supplier side editable,
                // so the supplier lookup fills the customer.
                Assert.True(s.Get<TextBox>("txtCustID").ReadOnly);
                Assert.True(s.Get<EpiButton>("btnCustomer").ReadOnly);
                Assert.False(s.Get<TextBox>("txtVendorID").ReadOnly);
                s.Pick = rows => rows.Select("VendorID = 'ADDWHOLE'").Single();
                s.Click("btnVendor");
                Assert.Equal("ADDISON", s["txtCustID"]);
                Assert.Equal("Addison Retail", s["txtCustomerName"]);
                Assert.Equal(4, s.Get<DataGridView>("grdDebit").Rows.Count);
            }
        }

        [Fact]
        public void J05_TickingMovesTotalsAndTicksTheReferencedInvoice()
        {
            using (Screen s = NewForAddison())
            {
                // AR1001 is 1000; ticking credit CM1003 (150) also ticks AR1002 (400), so debits
                // are 1400 and remaining 1400 - 150 = 1250.
                s.Tick("grdDebit", "AR1001");
                Assert.Equal(1000m, s.Amount("curDebitAmt"));
                s.Tick("grdCredit", "CM1003");
                Assert.True(s.Ticked("grdDebit", "AR1002"));
                Assert.Equal(1400m, s.Amount("curDebitAmt"));
                Assert.Equal(150m, s.Amount("curCreditAmt"));
                Assert.Equal(1250m, s.Amount("curRemainingAmt"));
                // DM2003 ticks AP2002 likewise; unticking CM1003 unticks AR1002, leaving debits
                // 1000 + 100 = 1100 and credits 650 for AP2002 alone.
                s.Tick("grdDebit", "DM2003");
                Assert.True(s.Ticked("grdCredit", "AP2002"));
                s.Tick("grdCredit", "CM1003");
                Assert.False(s.Ticked("grdDebit", "AR1002"));
                Assert.Equal(1100m, s.Amount("curDebitAmt"));
                Assert.Equal(650m, s.Amount("curCreditAmt"));
            }
        }

        [Fact]
        public void J06_SelectAllAndClearAll()
        {
            using (Screen s = NewForAddison())
            {
                // AR1001 is already ticked, yet Select All still totals 4000, so a ticked row is
                // not counted twice.
                s.Tick("grdDebit", "AR1001");
                s.Click("btnDebitSelectAll");
                Assert.Equal(4000m, s.Amount("curDebitAmt"));
                s.Click("btnCreditSelectAll");
                Assert.Equal(4100m, s.Amount("curCreditAmt"));
                // Clearing debits also unticks AP2002, tied to DM2003, so credits fall by 650 from
                // 4100 to 3450 and remaining is 0 - 3450 = -3450.
                s.Click("btnDebitClearAll");
                Assert.Equal(0m, s.Amount("curDebitAmt"));
                Assert.False(s.Ticked("grdDebit", "AR1002"));
                Assert.False(s.Ticked("grdCredit", "AP2002"));
                Assert.Equal(-3450m, s.Amount("curRemainingAmt"));
            }
        }

        [Fact]
        public void J07_SaveStoresTheTickedDocuments()
        {
            using (Screen s = NewForAddison())
            {
                s.Tick("grdDebit", "AR1002");
                s.Tick("grdCredit", "AP2001");
                // Saving gives this netting ID 6 in the default data and enables PrintEditList and
                // ProcessNetting.
                s.ClickTool("SaveTool");
                Assert.Equal("6", s["txtNettingID"]);
                Assert.True(s.Tool("PrintEditList").Enabled);
                Assert.True(s.Tool("ProcessNetting").Enabled);
                // Clearing and typing the ID back reloads from storage, so the asserts see what
                // was saved.
                s.ClickTool("ClearTool");
                s.Type("txtNettingID", "6");
                Assert.True(s.Ticked("grdDebit", "AR1002"));
                Assert.False(s.Ticked("grdDebit", "AR1001"));
                Assert.Equal(1800m, s.Amount("curCreditAmt"));
            }
        }

        [Fact]
        public void J08_OpenAStoredNetting()
        {
            using (Screen s = Screen.Open())
            {
                // Stored netting 1: remaining 350 is debits of 1000 less the 650 of ticked AP2002.
                s.Type("txtNettingID", "1");
                Assert.Equal("ADDISON", s["txtCustID"]);
                Assert.Equal(350m, s.Amount("curRemainingAmt"));
                Assert.True(s.Ticked("grdCredit", "AP2002"));

                // Netting 3 is posted: typing its ID throws with the NettingIsPosted text and
                // leaves the grids empty.
                UIException posted = Assert.Throws<UIException>(() => s.Type("txtNettingID", "3"));
                Assert.Equal(Screen.Text("NettingIsPosted"), posted.Message);
                Assert.Equal(0, s.Get<DataGridView>("grdDebit").Rows.Count);

                s.Pick = rows => rows.Rows[0];
                s.Click("btnNettingID");
                Assert.Equal("1", s["txtNettingID"]);
                // Takes netting 4 only if posted netting 3 is missing from the search rows;
                // otherwise null is returned and the ID stays 1.
                s.Pick = rows => rows.Select("NettingID = 3").Length == 0 ? rows.Select("NettingID = 4").Single() : null;
                s.ClickTool("PrimarySearchTool");
                Assert.Equal("4", s["txtNettingID"]);
            }
        }

        [Fact]
        public void J09_ChangingAStoredNettingAsksToRefresh()
        {
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                // Answering No to the refresh question keeps the stored customer.
                s.Reply = DialogResult.No;
                s.Type("txtCustID", "BRIGHT");
                Assert.Equal("ADDISON", s["txtCustID"]);
                Assert.Contains("DebitAndCreditsRefresh", DialogHook.Asked);

                s.Reply = DialogResult.Yes;
                // With Yes, the currency change keeps ID 1 but refreshes documents: only AR1005 is
                // listed for EUR, unticked, so debits are 0.
                s.Get<ComboBox>("cboCurrency").SelectedItem = "EUR";
                Assert.Equal("1", s["txtNettingID"]);
                Assert.Equal("EUR", s.Get<ComboBox>("cboCurrency").SelectedItem);
                Assert.Equal(0m, s.Amount("curDebitAmt"));
                Assert.Equal(new[] { "AR1005" }, s.Get<DataGridView>("grdDebit").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DocumentID"].Value));
                Assert.False(s.Ticked("grdDebit", "AR1005"));

                // The change to BRIGHT survives Clear and reload, so it is stored with no SaveTool
                // click.
                s.Type("txtCustID", "BRIGHT");
                Assert.Equal("BRIGHTLOG", s["txtVendorID"]);
                s.ClickTool("ClearTool");
                s.Type("txtNettingID", "1");
                Assert.Equal("BRIGHT", s["txtCustID"]);
            }
        }

        [Fact]
        public void J10_DeleteRemovesTheNetting()
        {
            using (Screen s = NewForAddison())
            {
                // Deleting an unsaved new netting only empties the ID field.
                s.ClickTool("DeleteTool");
                Assert.Equal(string.Empty, s["txtNettingID"]);

                // Once netting 1 is deleted, typing its ID shows 0, the ID a new header gets in
                // J02.
                s.Type("txtNettingID", "1");
                s.ClickTool("DeleteTool");
                Assert.Equal(string.Empty, s["txtCustID"]);
                s.Type("txtNettingID", "1");
                Assert.Equal("0", s["txtNettingID"]);
            }
        }

        [Fact]
        public void J11_UndoClearAndRefresh()
        {
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                s.Tick("grdDebit", "AR1002");
                // Undo drops the unsaved AR1002 tick and puts debits back to the stored 1000.
                s.ClickTool("UndoTool");
                Assert.False(s.Ticked("grdDebit", "AR1002"));
                Assert.Equal(1000m, s.Amount("curDebitAmt"));

                s.ClickTool("NewTool");
                // Escape in the debit grid after NewTool brings netting 1 back.
                Screen.Raise(s.Get<DataGridView>("grdDebit"), "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Equal("1", s["txtNettingID"]);

                s.Tick("grdCredit", "AP2001");
                // Refresh drops the unsaved AP2001 tick; credits return to the 650 of AP2002.
                s.ClickTool("RefreshTool");
                Assert.False(s.Ticked("grdCredit", "AP2001"));
                Assert.Equal(650m, s.Amount("curCreditAmt"));

                s.ClickTool("ClearTool");
                Assert.Equal(string.Empty, s["txtCustID"]);
                Assert.Equal(0, s.Get<DataGridView>("grdCredit").Rows.Count);
            }
        }

        [Fact]
        public void J12_PrintEditListStartsTheReport()
        {
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                s.Tick("grdDebit", "AR1002");
                // The edit list report gets netting ID 1 as ValueIn and opens without blocking the
                // screen.
                s.ClickTool("PrintEditList");
                Assert.Equal("Erp.UIRpt.NettingEditList.dll", ProcessCaller.LastForm);
                Assert.Equal(1, ProcessCaller.LastOptions.ValueIn);
                Assert.False(ProcessCaller.LastOptions.IsModal);
                // Debits reload as 1000 + 400 for AR1002 = 1400, so printing stored the tick
                // first.
                s.ClickTool("ClearTool");
                s.Type("txtNettingID", "1");
                Assert.Equal(1400m, s.Amount("curDebitAmt"));
            }
        }

        [Fact]
        public void J13_ProcessNettingPostsAfterConfirmation()
        {
            using (Screen s = Screen.Open())
            {
                s.Type("txtNettingID", "1");
                // Answering No starts no process and leaves netting 1 on screen.
                s.Reply = DialogResult.No;
                s.ClickTool("ProcessNetting");
                Assert.NotEqual("Erp.UIProc.ProcessNetting.dll", ProcessCaller.LastForm);
                Assert.Equal("ADDISON", s["txtCustID"]);

                s.Reply = DialogResult.Yes;
                // With Yes the process opens modally with the ID; afterwards the screen is cleared
                // and ProcessNetting is disabled.
                s.ClickTool("ProcessNetting");
                Assert.Equal("Erp.UIProc.ProcessNetting.dll", ProcessCaller.LastForm);
                Assert.Equal(1, ProcessCaller.LastOptions.ValueIn);
                Assert.True(ProcessCaller.LastOptions.IsModal);
                Assert.Equal(string.Empty, s["txtCustID"]);
                Assert.False(s.Tool("ProcessNetting").Enabled);
            }
        }

        [Fact]
        public void J14_CurrencyToggleSwitchesSymbolAndAmounts()
        {
            using (Screen s = Screen.Open())
            {
                // Netting 4 is in EUR: it opens with the € symbol, the InvoiceBal column and
                // debits of 500.
                s.Type("txtNettingID", "4");
                Assert.Equal("€", s["txtCurSymbolDebit"]);
                DataGridView debits = s.Get<DataGridView>("grdDebit");
                Assert.True(debits.Columns["InvoiceBal"].Visible);
                Assert.Equal(500m, s.Amount("curDebitAmt"));
                // The first click gives debits of 400 and swaps InvoiceBal for DocInvoiceBal; the
                // second shows $ for remaining and InvoiceBal again; the third shows € for debits
                // as on opening.
                s.ClickTool("CurrencyToggleTool");
                Assert.Equal(400m, s.Amount("curDebitAmt"));
                Assert.Equal("€", s["txtCurSymbolCredit"]);
                Assert.False(debits.Columns["InvoiceBal"].Visible);
                Assert.True(debits.Columns["DocInvoiceBal"].Visible);
                s.ClickTool("CurrencyToggleTool");
                Assert.Equal("$", s["txtCurSymbolRemaining"]);
                Assert.True(debits.Columns["InvoiceBal"].Visible);
                s.ClickTool("CurrencyToggleTool");
                Assert.Equal("€", s["txtCurSymbolDebit"]);
            }
        }

        [Fact]
        public void J15_InvoiceTrackerFromTheContextMenu()
        {
            using (Screen s = NewForAddison())
            {
                // AR1002 and credit CM1003 open the AR tracker with the ID alone, while DM2003 (AP
                // tracker) and AP2001 pass the ID with "1".
                s.ContextMenu("grdDebit", "AR1002");
                Assert.Equal("Erp.UI.ARInvoiceTracker", ProcessCaller.LastForm);
                Assert.Equal("AR1002", ProcessCaller.LastOptions.ValueIn);
                s.ContextMenu("grdDebit", "DM2003");
                Assert.Equal("Erp.UI.APInvoiceTracker", ProcessCaller.LastForm);
                Assert.Equal(new[] { "DM2003", "1" }, ProcessCaller.LastOptions.ValueIn);
                s.ContextMenu("grdCredit", "CM1003");
                Assert.Equal("Erp.UI.ARInvoiceTracker", ProcessCaller.LastForm);
                s.ContextMenu("grdCredit", "AP2001");
                Assert.Equal(new[] { "AP2001", "1" }, ProcessCaller.LastOptions.ValueIn);
            }
        }

        [Fact]
        public void J16_LockIndicatorAndRowRules()
        {
            using (Screen s = Screen.Open())
            {
                // Locked netting 4 turns the shape ALERT with caption Locked, disables
                // PrintEditList and makes txtRvnJrnUID read-only, while the customer stays
                // enabled.
                s.Type("txtNettingID", "4");
                EpiShape locked = s.Get<EpiShape>("eshLocked");
                Assert.Equal(StatusTypes.ALERT, locked.Status);
                Assert.Equal("Locked", locked.EnabledCaption);
                Assert.False(s.Tool("PrintEditList").Enabled);
                Assert.True(s.Get<TextBox>("txtRvnJrnUID").ReadOnly);
                Assert.True(s.Get<TextBox>("txtCustID").Enabled);

                // Netting 5 disables the customer field and button; the shape stays enabled with
                // no caption.
                s.Type("txtNettingID", "5");
                Assert.Equal(StatusTypes.NORMAL, locked.Status);
                Assert.Equal(string.Empty, locked.EnabledCaption);
                Assert.False(s.Get<TextBox>("txtCustID").Enabled);
                Assert.False(s.Get<Button>("btnCustomer").Enabled);
                Assert.True(locked.Enabled);

                // The customer is enabled again, so these rules are applied anew for each loaded
                // netting.
                s.Type("txtNettingID", "1");
                Assert.True(s.Get<TextBox>("txtCustID").Enabled);
            }
        }

        [Fact]
        public void J17_ClosingSavesFirst()
        {
            // Kept outside the first using so the second Screen opens on the same session and sees
            // what the first stored.
            Ice.Core.Session session;
            using (Screen s = NewForAddison())
            {
                s.Tick("grdDebit", "AR1001");
                // Closing with an unsaved tick stores it as netting 6, then disposes the form.
                s.Form.Close();
                Assert.True(s.Form.IsDisposed);
                session = s.Session;
            }
            using (Screen s = Screen.Open(session: session))
            {
                s.Type("txtNettingID", "6");
                Assert.True(s.Ticked("grdDebit", "AR1001"));
                // Two NewTool clicks leave a header with no customer, so the close asks for one
                // and the form stays open.
                s.ClickTool("NewTool");
                s.ClickTool("NewTool");
                s.Form.Close();
                Assert.False(s.Form.IsDisposed);
                Assert.Contains(DialogHook.Asked, a => a.StartsWith("Enter a customer"));
            }
        }
    }
}
