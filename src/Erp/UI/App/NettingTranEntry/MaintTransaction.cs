/*
 * Drives a screen that nets debit documents against credit documents for one header record. It
 * loads header, list, debit and credit tables from an adapter into views and keeps the header
 * totals in step as document rows are selected. Ticking a document's Selected flag fires a
 * column-changed handler that adds or subtracts that document's balances on the header, recomputes
 * the remaining amounts, and may mirror the selection onto the document named by its InvoiceRef.
 * Changing customer, supplier, currency or date on the header asks for confirmation and calls the
 * adapter before or after the change. Search, load, save, undo, delete and refresh share the
 * current header row and a remembered netting ID. Processing and the edit list both first require
 * a saved header whose selected credits and debits pass a balance check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;
using Ice.Core;
using Ice.Lib;
using Erp.Adapters;


namespace Erp.UI.App.NettingTranEntry
{
    
    /// <summary>
    /// Transaction object that owns the screen's data views and rules. TransactionLoad must run
    /// before any other member, because the adapter and every view's dataView are created there.
    /// </summary>
    public class MaintTransaction : EpiTransaction
    {
        
        /// <summary>
        /// Created and connected in TransactionLoad. Its NettingData set backs the header, debit
        /// and credit views, and its list set backs NettingListView.
        /// </summary>
        private NettingAdapter nettingAdapter;

        /// <summary>
        /// Toolbar tools, supplied through RootTools. ResetActionMenus indexes them by the
        /// ProcessNetting and PrintEditList keys, so they must be assigned before that method first
        /// runs.
        /// </summary>
        private RootToolsCollection tc;
        public RootToolsCollection RootTools { get => tc; set => tc = value; }
        public bool CalledFromAP = false;
        /// <summary>
        /// Raised to have the selected currency symbol displayed.
        /// </summary>
        public delegate void CurrencyDisplayHandler(string CurrSymbol);
        /// <summary>
        /// Raised by changeCurrencySymbol and by every successful getNettingData, with the symbol
        /// to display. It is invoked without a null check, so a subscriber is expected before loads
        /// or currency changes.
        /// </summary>
        public event CurrencyDisplayHandler CurrencyDisplay;
        public delegate void DisplayCustomerVendor();

        /// <summary>
        /// Raised with no arguments after every button click, every header column change and a
        /// processed netting, so the form can refresh its customer and supplier display. It is
        /// invoked without a null check.
        /// </summary>
        public event DisplayCustomerVendor CustomerVendorDisplay;

        /// <summary>
        /// Header view. NettingID and VendorNum are read from row 0, while totals and editing use
        /// the view's current Row.
        /// </summary>
        public EpiDataView NettingHeadView = new EpiDataView();
        /// <summary>
        /// Holds search results. InvokeSearch loads the full record for the NettingID in its first
        /// row.
        /// </summary>
        public EpiDataView NettingListView = new EpiDataView();
        /// <summary>
        /// Debit documents offered for netting. Each row's Selected flag and balances feed the
        /// header's debit totals.
        /// </summary>
        public EpiDataView DebitDocumentsView = new EpiDataView();
        /// <summary>
        /// Credit documents offered for netting. Each row's Selected flag and balances feed the
        /// header's credit totals.
        /// </summary>
        public EpiDataView CreditDocumentsView = new EpiDataView();

        /// <summary>
        /// Copied into the header's CurrencyCodeCurrSymbol column on every selection toggle. This
        /// class only reads it.
        /// </summary>
        public string CurrCurrencySymbol;

        /// <summary>
        /// ID of the last netting that getNettingData loaded successfully. Undo reloads it after
        /// discarding an unsaved new header.
        /// </summary>
        int currNettingID;

        /// <summary>
        /// True when the header view has at least one row. It guards toolbar state, processing, the
        /// key lookup and isNewRow.
        /// </summary>
        internal bool nettingHeadHasRow()
        {
            return NettingHeadView.dataView.Count > 0;
        }

        //Track things that should not be called when we are programmatically changing values.
        private string OldSelectedCurrency;

        public MaintTransaction(object Sender) : base(Sender)
        {
            
        }

        /// <summary>
        /// Builds the adapter and the four views, registers the views, hooks the column events and
        /// adds the row rules. Every other member depends on this having run.
        /// </summary>
        public override void TransactionLoad()
        {
            nettingAdapter = new NettingAdapter(this);
            nettingAdapter.BOConnect();

            // Things to do before loading the rest of the tables.
            NettingHeadView.dataView = new DataView(nettingAdapter.NettingData.NettingHead);
            // NettingList comes from the adapter's separate list data set, unlike the other three
            // views, which share NettingData.
            NettingListView.dataView = new DataView(nettingAdapter.NettingList.NettingList);
            DebitDocumentsView.dataView = new DataView(nettingAdapter.NettingData.DebitDocuments);
            CreditDocumentsView.dataView = new DataView(nettingAdapter.NettingData.CreditDocuments);

            // The registration names are the prefixes used in bindings such as
            // NettingHead.CustIDSearch and DebitDocuments.DocumentID.
            Add("NettingHead", NettingHeadView);
            Add("NettingList", NettingListView);
            Add("DebitDocuments", DebitDocumentsView);
            Add("CreditDocuments", CreditDocumentsView);

            // Other things to do after the global table has been loaded.
            NettingHeadView.dataView.Table.ColumnChanging += new System.Data.DataColumnChangeEventHandler(NettingHeadView_ColumnChanging);
            // ColumnChanging runs the adapter lookups while the old value is still stored.
            // ColumnChanged deletes affected detail and saves after the new value is in place.
            NettingHeadView.dataView.Table.ColumnChanged += new System.Data.DataColumnChangeEventHandler(NettingHeadView_ColumnChanged);
            // The document tables are hooked directly, so every Selected change updates the header
            // totals, including changes made in code by ClearOrSelectAll and CheckInvoiceRef.
            nettingAdapter.NettingData.CreditDocuments.ColumnChanged += new DataColumnChangeEventHandler(CreditDocuments_ColumnChanged);
            nettingAdapter.NettingData.DebitDocuments.ColumnChanged += new DataColumnChangeEventHandler(DebitDocuments_ColumnChanged);

            // Each DocumentID column gets a context menu entry that opens the matching invoice
            // tracker for the current document.
            RegisterContextHandler("DebitDocuments.DocumentID", EpiString.GetString("InvoiceTracker"),
                                    new ContextClicked(DebitDocumentSearch), true);
            RegisterContextHandler("CreditDocuments.DocumentID", EpiString.GetString("InvoiceTracker"),
                                    new ContextClicked(CreditDocumentSearch), true);

            //setup rules
            setupRowRules();
        }

        /// <summary>
        /// Adds four header rules. A zero RvnJrnUID makes that field read-only, and a null
        /// LockStatus makes LockStatus read-only. A non-zero RvnJrnUID enables that field but
        /// disables the rest of the row. A row with RowMod A shows the NettingID control.
        /// </summary>
        private void setupRowRules()
        {
            RowRule rr = new RowRule("RvnJrnUID", RuleCondition.Equal, 0);
            RuleAction ra = RuleAction.AddControlSettings(this, @"NettingHead.RvnJrnUID", SettingStyle.ReadOnly);
            rr.AddAction(ra);
            NettingHeadView.AddRowRule(rr);
            rr = new RowRule("LockStatus", RuleCondition.Equal, null);
            ra = RuleAction.AddControlSettings(this, @"NettingHead.LockStatus", SettingStyle.ReadOnly);
            rr.AddAction(ra);
            NettingHeadView.AddRowRule(rr);
            // Once RvnJrnUID is non-zero, the whole header row is disabled except LockStatus,
            // which sits in exemptList so it stays editable.
            rr = new RowRule("RvnJrnUID", RuleCondition.NotEqual, 0);
            List<string> exemptList = new List<string>();
            exemptList.Add("LockStatus");
            ra = RuleAction.AddControlSettings(this, @"NettingHead.RvnJrnUID", SettingStyle.Enabled);
            RuleAction ra2 = RuleAction.DisableRow(this, "NettingHead", exemptList);
            rr.AddAction(ra);
            rr.AddAction(ra2);
            NettingHeadView.AddRowRule(rr);
            rr = new RowRule("RowMod", RuleCondition.Equal, "A");
            ra = RuleAction.AddControlSettings(this, @"NettingHead.NettingID", SettingStyle.Show);                    
            rr.AddAction(ra);
            NettingHeadView.AddRowRule(rr);
        }

        /// <summary>
        /// False when there is no current header row; otherwise the IsLocked column converted to
        /// bool. A DBNull in IsLocked makes Convert throw InvalidCastException.
        /// </summary>
        private bool DocumentLocked
        {
            get
            {
                return (NettingHeadView.CurrentDataRow == null ? false : Convert.ToBoolean(NettingHeadView.CurrentDataRow[@"IsLocked"]));
            }
        }

        /// <summary>
        /// Context handler for a debit DocumentID. Debit memos and prepayments open the AP tracker
        /// with a two-item array of document ID and the header's VendorNum. Every other type opens
        /// the AR tracker with the document ID alone. It always returns null.
        /// </summary>
        private object DebitDocumentSearch(object Sender, object CurrentValue)
        {
            LaunchFormOptions launchOptions = new LaunchFormOptions();
            launchOptions.IsModal = false;

            // Stays empty when the debit view has no rows, which sends control to the AR branch.
            string doctype = string.Empty;
            if (DebitDocumentsView.dataView.Count > 0)
            {
                doctype = DebitDocumentsView.dataView[DebitDocumentsView.Row]["Type"].ToString();
            }

            try
            {
                // Type holds a display text, so it is matched against localized strings rather
                // than codes.
                if (doctype.KeyEquals(EpiString.GetString("DebitMemo")) || doctype.KeyEquals(EpiString.GetString("Prepayment")))
                {
                    launchOptions.ValueIn = new string[] 
                                        {DebitDocumentsView.dataView[DebitDocumentsView.Row]["DocumentID"].ToString(), 
                                         NettingHeadView.dataView[0]["VendorNum"].ToString()};
                    ProcessCaller.LaunchForm(this, "Erp.UI.APInvoiceTracker", launchOptions);
                }
                else
                {
                    // With no debit rows, ValueIn stays unset and the AR tracker opens without a
                    // document.
                    if(DebitDocumentsView.dataView.Count > 0)
                    {
                        launchOptions.ValueIn = DebitDocumentsView.dataView[DebitDocumentsView.Row]["DocumentID"];    
                    }                    
                    ProcessCaller.LaunchForm(this, "Erp.UI.ARInvoiceTracker", launchOptions);
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            return null;
        }

        /// <summary>
        /// Counterpart of DebitDocumentSearch. Credit memos and unapplied cash open the AR tracker
        /// with the document ID. Every other type opens the AP tracker with the document ID and the
        /// header's VendorNum.
        /// </summary>
        private object CreditDocumentSearch(object Sender, object CurrentValue)
        {
            LaunchFormOptions launchOptions = new LaunchFormOptions();
            launchOptions.IsModal = false;

            string doctype = string.Empty;
            if (CreditDocumentsView.dataView.Count > 0)
            {
                doctype = CreditDocumentsView.dataView[CreditDocumentsView.Row]["Type"].ToString();
            }

            try
            {
                // As on the debit side, the comparison is against localized display names.
                if (doctype.KeyEquals(EpiString.GetString("CreditMemo")) || doctype.KeyEquals(EpiString.GetString("UnappliedCash")))
                {
                    if (CreditDocumentsView.dataView.Count > 0)
                    {
                        launchOptions.ValueIn = CreditDocumentsView.dataView[CreditDocumentsView.Row]["DocumentID"];
                    }
                    ProcessCaller.LaunchForm(this, "Erp.UI.ARInvoiceTracker", launchOptions);
                }
                else
                {
                    launchOptions.ValueIn = new string[] 
                                        {CreditDocumentsView.dataView[CreditDocumentsView.Row]["DocumentID"].ToString(), 
                                         NettingHeadView.dataView[0]["VendorNum"].ToString()};                                        
                    ProcessCaller.LaunchForm(this, "Erp.UI.APInvoiceTracker", launchOptions);
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            return null;
        }

        /// <summary>
        /// Disables both toolbar tools when there is no header row or the header is locked, and
        /// enables them otherwise. It reruns after loads, saves, deletes and clears so the tools
        /// follow the header state.
        /// </summary>
        public void ResetActionMenus()
        {
            if (!nettingHeadHasRow() 
                || DocumentLocked)
            {
                tc["ProcessNetting"].SharedProps.Enabled = false;
                tc["PrintEditList"].SharedProps.Enabled = false;
            }
            else
            {                
                tc["ProcessNetting"].SharedProps.Enabled = true;
                tc["PrintEditList"].SharedProps.Enabled = true;
            }
        }
        
        /// <summary>
        /// Returns the adapter's verdict. A false result ends ProcessNetting and SubmitEditList
        /// before any selection check.
        /// </summary>
        public bool CheckEnableNetting()
        {
            return nettingAdapter.ValidateEnableNetting();
        }

        /// <summary>
        /// Runs its checks in order: header present, adapter permission, selection balance, user
        /// confirmation, then a save. The modal process form is launched only after all of them
        /// pass.
        /// </summary>
        public void ProcessNetting()
        {
            if (!nettingHeadHasRow())
            { return; } //Shouldn't be able to get here because the toolbar buttons should be disabled.
            if (!CheckEnableNetting())
            { return; }
            if (!validateCreditDebitSelection())
            { return; }            
            if (EpiMessageBox.ShowLocale("ContinuePosting", "ProcessNetting", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return; 
            }
            // A failed or cancelled save ends the call, so processing never starts with unsaved
            // header changes pending.
            if (!Update())
            {return;}

            using (this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
            {
                try
                {
                    // Reads NettingID from header row 0, after the save.
                    int nettingID = Convert.ToInt32(NettingHeadView.dataView[0]["NettingID"]);

                    LaunchFormOptions opts = new LaunchFormOptions();
                    opts.IsModal = true;
                    opts.ValueIn = nettingID;
                    // The form is modal, so the clear below waits until the process form closes.
                    ProcessCaller.LaunchForm(this, "Erp.UIProc.ProcessNetting.dll", opts);                   
                    // Clears through Undo and ClearData, then raises the customer and supplier
                    // display so the screen starts empty.
                    ClearDataSets();
                    CustomerVendorDisplay.Invoke();
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }                
            }            
        }

        /// <summary>
        /// Uses the same guards as ProcessNetting without the confirmation prompt, then opens the
        /// edit list report non-modally for the saved NettingID.
        /// </summary>
        public void SubmitEditList()
        {
            if (!nettingHeadHasRow())
            { return; } //Shouldn't be able to get here because the toolbar buttons should be disabled.
            if (!CheckEnableNetting()) 
            { return; }
            if (!validateCreditDebitSelection())
            { return; }            
            if (!Update())
            { return; }

            using (this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
            {
                try
                {
                    int nettingID = Convert.ToInt32(NettingHeadView.dataView[0]["NettingID"]);
                    
                    LaunchFormOptions opts = new LaunchFormOptions();
                    opts.IsModal = false;
                    opts.ValueIn = nettingID;
                    ProcessCaller.LaunchForm(this, "Erp.UIRpt.NettingEditList.dll", opts);
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
            }
        }

        /// <summary>
        /// Requires at least one selected credit and one selected debit. It then runs two balance
        /// checks on DocInvoiceBal: selected ARCM credits may not exceed selected AR debits, and
        /// selected APDM debits may not exceed selected AP credits. Example: ARCM 150 against AR
        /// 100 fails with CMBalanceRemain, while APDM 80 against AP 80 passes.
        /// </summary>
        private bool validateCreditDebitSelection()
        {
            //At least one credit and one debit must be selected
            bool bCredit = CreditDocumentsView.dataView.Table.AsEnumerable().Any(cr => Convert.ToBoolean(cr["Selected"]));
            // Both scans cover the whole table, not just rows visible through the view's filter.
            bool bDebit = DebitDocumentsView.dataView.Table.AsEnumerable().Any(cr => Convert.ToBoolean(cr["Selected"]));
            if (!bCredit || !bDebit)
            {
                EpiMessageBox.ShowLocale("CreditAndDebitsMustBeSelected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Counts only credit rows with TypeID ARCM and debit rows with TypeID AR, matched
            // case-insensitively. Rows of other types do not enter this comparison.
            decimal dcCredits = CreditDocumentsView.dataView.Table.AsEnumerable()
                                                                  .Where(cr => Convert.ToBoolean(cr["Selected"]) && cr["TypeID"].ToString().Equals("ARCM", StringComparison.OrdinalIgnoreCase))
                                                                  .Sum(cr => Convert.ToDecimal(cr["DocInvoiceBal"]));
            decimal dcDebits = DebitDocumentsView.dataView.Table.AsEnumerable()
                                                                .Where(cr => Convert.ToBoolean(cr["Selected"]) && cr["TypeID"].ToString().Equals("AR", StringComparison.OrdinalIgnoreCase))
                                                                .Sum(cr => Convert.ToDecimal(cr["DocInvoiceBal"]));
            if (dcCredits > dcDebits)
            {
                EpiMessageBox.ShowLocale("CMBalanceRemain", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The variables are reused for the second check, which compares the AP side the other
            // way round.
            dcDebits = DebitDocumentsView.dataView.Table.AsEnumerable()
                                                                .Where(cr => Convert.ToBoolean(cr["Selected"]) && cr["TypeID"].ToString().Equals("APDM", StringComparison.OrdinalIgnoreCase))
                                                                .Sum(cr => Convert.ToDecimal(cr["DocInvoiceBal"]));
            dcCredits = CreditDocumentsView.dataView.Table.AsEnumerable()
                                                                  .Where(cr => Convert.ToBoolean(cr["Selected"]) && cr["TypeID"].ToString().Equals("AP", StringComparison.OrdinalIgnoreCase))
                                                                  .Sum(cr => Convert.ToDecimal(cr["DocInvoiceBal"]));            
            // Equal totals pass both checks; only a strict excess fails.
            if (dcDebits > dcCredits)
            {
                EpiMessageBox.ShowLocale("DMBalanceRemain", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Ends any pending edit on the changed credit row. Only a Selected change goes on to
        /// update the header totals.
        /// </summary>
        private void CreditDocuments_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
            string col = e.Column.ColumnName;
            switch (col)
            {
                case "Selected":
                    onChangeSelectedCredits(CreditDocumentsView);
                    break;
                default:
                    break;
            }
        }       

        /// <summary>
        /// Same pattern for debit rows, routing Selected changes to onChangeSelectedDebits.
        /// </summary>
        private void DebitDocuments_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
            string col = e.Column.ColumnName;
            switch (col)
            {
                case "Selected":
                    onChangeSelectedDebits(DebitDocumentsView);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Raises CurrencyDisplay when the chosen code differs from the last one or the header has
        /// no stored symbol. A code known to the session yields its symbol, DOC yields the header's
        /// DocDisplaySymbol, and any other code raises nothing. A null code, no header rows or a
        /// negative current row end the call at once.
        /// </summary>
        public void changeCurrencySymbol(string ipSelectedCurr)
        {
            if (ipSelectedCurr == null)
            { return; }
            if (!nettingHeadHasRow())
            { return; }
            if (NettingHeadView.Row < 0)
            { return; }
            // Example: choosing the same code twice raises nothing the second time unless
            // CurrencyCodeCurrSymbol on the header is empty.
            if (OldSelectedCurrency != ipSelectedCurr 
                || NettingHeadView.dataView[NettingHeadView.Row]["CurrencyCodeCurrSymbol"].ToString() == "")
            {
                Session ses = (Session)this.Session;
                if (ses.CurrencyCodes.ContainsKey(ipSelectedCurr))
               {
                   CurrencyDisplay.Invoke(ses.CurrencyCodes[ipSelectedCurr].CurrencySymbol);
               }
               else if (ipSelectedCurr == "DOC")
               {
                   CurrencyDisplay.Invoke(NettingHeadView.dataView[NettingHeadView.Row]["DocDisplaySymbol"].ToString());
               }
               // Remembered even when no symbol was raised, so an unknown code is not retried
               // until the selection changes or the stored symbol is empty.
               OldSelectedCurrency = ipSelectedCurr;
            }
        }

        /// <summary>
        /// Routes bound buttons to the netting, customer or supplier search, or to select-all and
        /// clear-all for either document list. CustomerVendorDisplay is raised after every click,
        /// whether or not a binding matched.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            // Single-row-set mode is the default. InvokeSearch and invokeVendorSearch switch it to
            // container-set mode.
            SearchOptions opts = new SearchOptions(SearchMode.Normal);
            opts.DataSetMode = DataSetMode.SingleRowSet;
            switch (EpiBinding)
            {
                case "NettingHead.NettingIDSearch":
                    InvokeSearch(opts);
                    break;
                case "NettingHead.CustIDSearch":
                    invokeCustomerSearch(opts);
                    break;
                case "NettingHead.VendorIDSearch":
                    invokeVendorSearch(opts);
                    break;
                case "CreditDocuments.CreditClearAll":
                    ClearOrSelectAll(CreditDocumentsView, false);
                    break;
                case "CreditDocuments.CreditSelectAll":
                    ClearOrSelectAll(CreditDocumentsView, true);
                    break;
                case "DebitDocuments.DebitClearAll":
                    ClearOrSelectAll(DebitDocumentsView, false);
                    break;
                case "DebitDocuments.DebitSelectAll":
                    ClearOrSelectAll(DebitDocumentsView, true);
                    break;
            }
            CustomerVendorDisplay.Invoke();
        }

        #region Search Methods

        /// <summary>
        /// Runs a single-select customer search, prefiltered to NettingVendorNum above zero. It
        /// writes the first returned CustID into the current header row and has the adapter apply
        /// the change. A result that is not a DataSet, or has no rows, changes nothing.
        /// </summary>
        public void invokeCustomerSearch(SearchOptions opts)
        {
            this.PushStatusText(EpiString.GetString("retrievingData"), true);
            try
            {
                opts.SelectMode = SelectMode.SingleSelect;
                opts.PreLoadSearchFilter = "NettingVendorNum  > 0";
                object Result = ProcessCaller.LaunchSearch(this, "CustomerAdapter", opts);
                if (Result is DataSet)
                {
                    DataSet ds = (DataSet)Result;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Assigning CustID fires the header's ColumnChanging and ColumnChanged
                        // handlers. They prompt, call the adapter and may delete detail before the
                        // explicit adapter call below runs.
                        NettingHeadView.dataView[NettingHeadView.Row]["CustID"] = ds.Tables[0].Rows[0]["CustID"].ToString();
                        //Call Adapter change logic
                        if (!nettingAdapter.OnChangeofCustID(NettingHeadView.dataView[NettingHeadView.Row]["CustID"].ToString()))
                        {
                            // An adapter refusal becomes a UIException, which the first catch
                            // absorbs the same way as a cancel.
                            throw new UIException();
                        }
                    }
                }
            }
            catch (UIException)
            {
              	//Nothing to do - the user hit cancel
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            // Pairs with the PushStatusText above. It runs on every path because both catches
            // absorb their exceptions.
            PopStatus();
        }

        /// <summary>
        /// Supplier search through the adapter's GetNettingSupplierList method, with container-set
        /// results. Otherwise it follows invokeCustomerSearch, writing VendorID and calling
        /// OnChangeofVendorID.
        /// </summary>
        public void invokeVendorSearch(SearchOptions opts)
        {
            this.PushStatusText(EpiString.GetString("retrievingData"), true);
            try
            {
                opts.SelectMode = SelectMode.SingleSelect;
                opts.DataSetMode = DataSetMode.ContainerSet;
                opts.CustomArgs.Add("AlternateSearchMethod", "GetNettingSupplierList");
                object Result = ProcessCaller.LaunchSearch(this, "VendorAdapter", opts);
                if (Result is DataSet)
                {
                    DataSet ds = (DataSet)Result;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // As with CustID, this assignment runs the header's ColumnChanging and
                        // ColumnChanged handlers first.
                        NettingHeadView.dataView[NettingHeadView.Row]["VendorID"] = ds.Tables[0].Rows[0]["VendorID"].ToString();
                        //Call Adapter change logic
                        if (!nettingAdapter.OnChangeofVendorID(NettingHeadView.dataView[NettingHeadView.Row]["VendorID"].ToString()))
                        {
                            throw new UIException();
                        }
                    }
                }
            }
            catch (UIException)
            {
              	//Nothing to do - the user hit cancel
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            PopStatus();
        }

        /// <summary>
        /// NettingID of the current header row as text, or empty when no header row exists.
        /// ValidateKeyField compares typed text against it.
        /// </summary>
        public string KeyField
        {
            get
            {
                if (nettingHeadHasRow())
                {
                    return NettingHeadView.dataView[NettingHeadView.Row]["NettingID"].ToString();
                }
                else
                   return string.Empty;
            }
        }

        /// <summary>
        /// Searches unposted nettings only. On OK with at least one list row, it accepts pending
        /// changes, notifies the views, loads the first list row's NettingID through getNettingData
        /// and resets the toolbar.
        /// </summary>
        public void InvokeSearch(SearchOptions opts)
        {
            opts.DataSetMode = DataSetMode.ContainerSet;
            opts.SelectMode = SelectMode.SingleSelect;
            opts.PreLoadSearchFilter = " Posted = false ";
            this.PushStatusText(EpiString.GetString("retrievingData"), true);
            if (nettingAdapter.InvokeSearch(opts) == DialogResult.OK)
            {
                if (NettingListView.dataView.Count > 0)
                {
                    // Accepting first leaves HasChanges false, so the data already present is not
                    // later offered for saving or undo.
                    nettingAdapter.NettingData.AcceptChanges();
                    NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, NettingHeadView.Column));
                    this.NotifyAll(NotifyType.Initialize, NettingHeadView);
                    // Only the first list row is used, matching the single-select mode set above.
                    int nettingID = int.Parse(NettingListView.dataView[0]["NettingID"].ToString());
                    getNettingData(nettingID);
                    ResetActionMenus();
                }
            }
            PopStatus();
        }

        /// <summary>
        /// Clears the adapter data, fetches by ID, and returns true only when a header row arrives
        /// and is not posted. A fetch error is swallowed and shows up as no header row, which
        /// returns false. A posted header clears the data and throws UIException with
        /// NettingIsPosted, so callers see an exception rather than false.
        /// </summary>
        private bool getNettingData(int nettingID)
        {
            bool getCompleted = true;
            this.PushStatusText(EpiString.GetString("retrievingData"), true);
            nettingAdapter.ClearData();
            try
            {
                nettingAdapter.GetByID(nettingID);
            }
            catch
            {
              	//We don't want any stack trace or anything to show - the Notify and info message about not getting anymore data will do it
            }
            if (nettingHeadHasRow())
            {
                //If posted will only display info message and then clear the dataset back out to prior to trying to get
                if (Convert.ToBoolean(NettingHeadView.dataView[0]["Posted"].ToString()))
                {
                    ClearDataSets();
                    getCompleted = false;
                    // Popped here because the throw below skips the PopStatus further down.
                    PopStatus();
                    throw new UIException(EpiString.GetString("NettingIsPosted"));
                }
                this.NotifyAll(NotifyType.Initialize, NettingHeadView);
                // Every successful load raises CurrencyDisplay with the document symbol of the
                // current header row.
                CurrencyDisplay.Invoke(NettingHeadView.dataView[NettingHeadView.Row]["DocDisplaySymbol"].ToString());
            }
            else
            {
                    getCompleted = false;
            }
            PopStatus();
            //Hook for customization of GetByID
            if (getCompleted)
            {
                EpiBaseForm.OnAfterGetByID();
                // Recorded only on success, so Undo never reloads a posted or missing netting.
                currNettingID = nettingID;
            }
            return getCompleted;
        }

        #endregion Search Methods

        /// <summary>
        /// Applies one credit row's Selected toggle to the header. Its five balances (InvoiceBal,
        /// DocInvoiceBal and the three Rpt balances) are added when it is selected and subtracted
        /// when it is cleared. Example: CreditAmt 200 with a row balance of 50 becomes 250 on
        /// select and returns to 200 on clear. The remaining amounts are then recomputed.
        /// </summary>
        private void onChangeSelectedCredits(EpiDataView view)
        {
            // Uses the view's current row, which is why ClearOrSelectAll and CheckInvoiceRef move
            // view.Row before changing Selected.
            DataRowView headView = NettingHeadView.dataView[NettingHeadView.Row];
            decimal amt           = Convert.ToDecimal(view.dataView[view.Row]["InvoiceBal"]);
            decimal docAmt        = Convert.ToDecimal(view.dataView[view.Row]["DocInvoiceBal"]);
            decimal rpt1Amt       = Convert.ToDecimal(view.dataView[view.Row]["Rpt1InvoiceBal"]);
            decimal rpt2Amt       = Convert.ToDecimal(view.dataView[view.Row]["Rpt2InvoiceBal"]);
            decimal rpt3Amt       = Convert.ToDecimal(view.dataView[view.Row]["Rpt3InvoiceBal"]);
            decimal TranAmt       = Convert.ToDecimal(headView["CreditAmt"]);
            decimal TranDocAmt    = Convert.ToDecimal(headView["DocCreditAmt"]);
            decimal TranRpt1Amt   = Convert.ToDecimal(headView["Rpt1CreditAmt"]);
            decimal TranRpt2Amt   = Convert.ToDecimal(headView["Rpt2CreditAmt"]);
            decimal TranRpt3Amt   = Convert.ToDecimal(headView["Rpt3CreditAmt"]);
            // Marks the header for update before the totals change. An added row keeps RowMod A.
            setRowMod(NettingHeadView.dataView[NettingHeadView.Row].Row);
            if (Convert.ToBoolean(view.dataView[view.Row]["Selected"]))
            {
                headView["CreditAmt"]    = TranAmt + amt;
                headView["DocCreditAmt"] = TranDocAmt + docAmt;
                headView["Rpt1CreditAmt"] = TranRpt1Amt + rpt1Amt;
                headView["Rpt2CreditAmt"] = TranRpt2Amt + rpt2Amt;
                headView["Rpt3CreditAmt"] = TranRpt3Amt + rpt3Amt;
            }
            else
            {
                headView["CreditAmt"]    = TranAmt - amt;
                headView["DocCreditAmt"] = TranDocAmt - docAmt;
                headView["Rpt1CreditAmt"] = TranRpt1Amt - rpt1Amt;
                headView["Rpt2CreditAmt"] = TranRpt2Amt - rpt2Amt;
                headView["Rpt3CreditAmt"] = TranRpt3Amt - rpt3Amt;
            }
            calcRemainingAmt();
            // Each toggle also stamps the header with CurrCurrencySymbol before the edit ends and
            // the views are refreshed.
            headView["CurrencyCodeCurrSymbol"] = CurrCurrencySymbol;
            headView.EndEdit();
            NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, EpiTransaction.NotifyType.Initialize));
            //We need to handle for the Memos Invoice Ref setting the Debit/Credit
            string invoiceRef = view.dataView[view.Row]["InvoiceRef"].ToString();
            string type = view.dataView[view.Row]["Type"].ToString();          
            // A credit memo or AR correction with an InvoiceRef pulls the referenced debit
            // document to the same Selected state. That change fires DebitDocuments_ColumnChanged,
            // which updates the debit totals in turn.
            if (type.KeyEquals(EpiString.GetString("CreditMemo"))
                || type.KeyEquals(EpiString.GetString("ARCorrection")))
            {
                if (!string.IsNullOrEmpty(invoiceRef))
                {
                    CheckInvoiceRef(invoiceRef, true, false, Convert.ToBoolean(view.dataView[view.Row]["Selected"]));
                }
            }
        }

        /// <summary>
        /// Debit counterpart of onChangeSelectedCredits, moving the five DebitAmt columns. A debit
        /// memo or AP correction with an InvoiceRef syncs the referenced credit document.
        /// </summary>
        private void onChangeSelectedDebits(EpiDataView view)
        {
            DataRowView headView = NettingHeadView.dataView[NettingHeadView.Row];
            decimal amt = Convert.ToDecimal(view.dataView[view.Row]["InvoiceBal"]);
            decimal docAmt = Convert.ToDecimal(view.dataView[view.Row]["DocInvoiceBal"]);
            decimal rpt1Amt = Convert.ToDecimal(view.dataView[view.Row]["Rpt1InvoiceBal"]);
            decimal rpt2Amt = Convert.ToDecimal(view.dataView[view.Row]["Rpt2InvoiceBal"]);
            decimal rpt3Amt = Convert.ToDecimal(view.dataView[view.Row]["Rpt3InvoiceBal"]);
            decimal TranAmt = Convert.ToDecimal(headView["DebitAmt"]);
            decimal TranDocAmt = Convert.ToDecimal(headView["DocDebitAmt"]);
            decimal TranRpt1Amt = Convert.ToDecimal(headView["Rpt1DebitAmt"]);
            decimal TranRpt2Amt = Convert.ToDecimal(headView["Rpt2DebitAmt"]);
            decimal TranRpt3Amt = Convert.ToDecimal(headView["Rpt3DebitAmt"]);
            setRowMod(NettingHeadView.dataView[NettingHeadView.Row].Row);
            if (Convert.ToBoolean(view.dataView[view.Row]["Selected"]))
            {
                headView["DebitAmt"] = TranAmt + amt;
                headView["DocDebitAmt"] = TranDocAmt + docAmt;
                headView["Rpt1DebitAmt"] = TranRpt1Amt + rpt1Amt;
                headView["Rpt2DebitAmt"] = TranRpt2Amt + rpt2Amt;
                headView["Rpt3DebitAmt"] = TranRpt3Amt + rpt3Amt;
            }
            else
            {
                headView["DebitAmt"] = TranAmt - amt;
                headView["DocDebitAmt"] = TranDocAmt - docAmt;
                headView["Rpt1DebitAmt"] = TranRpt1Amt - rpt1Amt;
                headView["Rpt2DebitAmt"] = TranRpt2Amt - rpt2Amt;
                headView["Rpt3DebitAmt"] = TranRpt3Amt - rpt3Amt;
            }
            calcRemainingAmt();
            headView["CurrencyCodeCurrSymbol"] = CurrCurrencySymbol;
            headView.EndEdit();
            NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, EpiTransaction.NotifyType.Initialize));
            //We need to handle for the Memos Invoice Ref setting the Debit/Credit
            string invoiceRef = view.dataView[view.Row]["InvoiceRef"].ToString();
            string type = view.dataView[view.Row]["Type"].ToString();
            if (type.KeyEquals(EpiString.GetString("DebitMemo")) 
                || type.KeyEquals(EpiString.GetString("APCorrection")))
            {
                if (!string.IsNullOrEmpty(invoiceRef))
                {
                    // checkCredit is true here, so the referenced document is looked up in the
                    // credit table.
                    CheckInvoiceRef(invoiceRef, false, true, Convert.ToBoolean(view.dataView[view.Row]["Selected"]));
                }
            }
        }

        /// <summary>
        /// Sets Selected on every row of one document table to selectRow, touching only rows that
        /// differ, so the column-changed handler adjusts each changed row's balances once. When
        /// clearing, that side's totals are then zeroed outright.
        /// </summary>
        private void ClearOrSelectAll(EpiDataView view, bool selectRow)
        {
            // An empty document table leaves the header untouched.
            if (view.dataView.Count <= 0)
            { return; }
            DataRowView headView = NettingHeadView.dataView[NettingHeadView.Row];
            setRowMod(NettingHeadView.dataView[NettingHeadView.Row].Row);
            // Select() returns an array of rows, so the Selected changes made inside the loop do
            // not disturb the enumeration.
            foreach (DataRow dr in view.dataView.Table.Select())
            {
                if (Convert.ToBoolean(dr["Selected"]) != selectRow)
                {
                    // The current row is moved first because the Selected handler reads the view's
                    // current row, not the changed row.
                    view.Row = dr.Table.Rows.IndexOf(dr);
                    dr["Selected"] = selectRow;
                }
            }
            //Clear the tran amounts if needed
            if (!selectRow)
            {
                // The side is chosen by view name: a name containing Debit clears the debit
                // totals, and any other name clears the credit totals.
                if (view.ViewName.Contains("Debit"))
                {
                    clearAmounts(true, false);
                }
                else
                {
                    clearAmounts(false, true);
                }
            }
            calcRemainingAmt();
            headView.EndEdit();
            NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>
        /// Looks in the debit table when checkDebit is set and, failing a match there, in the
        /// credit table when checkCredit is set. At the first row whose DocumentID matches
        /// invoiceRef, it moves that view's current row there and sets Selected to recSelected. At
        /// most one row changes.
        /// </summary>
        private void CheckInvoiceRef(string invoiceRef, bool checkDebit, bool checkCredit, bool recSelected)
        {
            //Only search for the first instance
            if (checkDebit)
            {
                foreach (DataRow dr in DebitDocumentsView.dataView.Table.Select())
                {
                    if (dr["DocumentID"].ToString().KeyEquals(invoiceRef))
                    {
                        // Moved before the assignment because the Selected handler reads the
                        // view's current row.
                        DebitDocumentsView.Row = dr.Table.Rows.IndexOf(dr);
                        bool existingSelect = Convert.ToBoolean(dr["Selected"]);
                        // Skipping an unchanged value avoids double-counting totals and ends
                        // chains where two memos reference each other.
                        if (existingSelect != recSelected)
                        {
                            dr["Selected"] = recSelected;
                        }
                        return;
                    }
                }
            }
            if (checkCredit)
            {
                foreach (DataRow dr in CreditDocumentsView.dataView.Table.Select())
                {
                    if (dr["DocumentID"].ToString().KeyEquals(invoiceRef))
                    {
                        CreditDocumentsView.Row = dr.Table.Rows.IndexOf(dr);
                        bool existingSelect = Convert.ToBoolean(dr["Selected"]);
                        if (existingSelect != recSelected)
                        {
                            dr["Selected"] = recSelected;
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Zeros the five debit and/or five credit total columns on the current header row, then
        /// recomputes the remaining amounts. Called after a clear-all and after a confirmed
        /// currency or date change on a saved header.
        /// </summary>
        private void clearAmounts(bool clearDebit, bool clearCredit)
        {
            DataRowView headView = NettingHeadView.dataView[NettingHeadView.Row];
            if (clearDebit)
            {
                headView["DocDebitAmt"] = 0;
                headView["DebitAmt"] = 0;
                headView["Rpt1DebitAmt"] = 0;
                headView["Rpt2DebitAmt"] = 0;
                headView["Rpt3DebitAmt"] = 0;
            }
            if (clearCredit)
            {
                headView["DocCreditAmt"] = 0;
                headView["CreditAmt"] = 0;
                headView["Rpt1CreditAmt"] = 0;
                headView["Rpt2CreditAmt"] = 0;
                headView["Rpt3CreditAmt"] = 0;
            }
            calcRemainingAmt();
        }

        /// <summary>
        /// Computes each remaining amount as debit minus credit. Example: DebitAmt 300 and
        /// CreditAmt 120 give RemainingAmt 180, and a negative value means credits exceed debits. A
        /// DBNull in any of the ten source columns makes Convert.ToDecimal throw.
        /// </summary>
        private void calcRemainingAmt()
        {
            DataRowView headView = NettingHeadView.dataView[NettingHeadView.Row];
            decimal debitAmt    = Convert.ToDecimal(headView["DebitAmt"]);
            decimal docDebitAmt = Convert.ToDecimal(headView["DocDebitAmt"]);
            decimal debitRpt1   = Convert.ToDecimal(headView["Rpt1DebitAmt"]);
            decimal debitRpt2   = Convert.ToDecimal(headView["Rpt2DebitAmt"]);
            decimal debitRpt3   = Convert.ToDecimal(headView["Rpt3DebitAmt"]);
            decimal creditAmt     = Convert.ToDecimal(headView["CreditAmt"]);
            decimal docCreditAmt  = Convert.ToDecimal(headView["DocCreditAmt"]);
            decimal creditRpt1    = Convert.ToDecimal(headView["Rpt1CreditAmt"]);
            decimal creditRpt2    = Convert.ToDecimal(headView["Rpt2CreditAmt"]);
            decimal creditRpt3    = Convert.ToDecimal(headView["Rpt3CreditAmt"]); 
            headView["RemainingAmt"]    = debitAmt - creditAmt;
            headView["DocRemainingAmt"] = docDebitAmt - docCreditAmt;
            headView["Rpt1RemainingAmt"] = debitRpt1 - creditRpt1;
            headView["Rpt2RemainingAmt"] = debitRpt2 - creditRpt2;
            headView["Rpt3RemainingAmt"] = debitRpt3 - creditRpt3;
        }

        /// <summary>
        /// Handles a typed NettingID. Unchanged text, empty text or typing during an add pass at
        /// once, and non-numeric text is reverted to KeyField. Otherwise pending changes are saved
        /// and the typed ID is loaded. If nothing loads, a new header is offered, showing 0; if
        /// that is refused, the previous key is restored and its record reloaded.
        /// </summary>
        public bool ValidateKeyField(EpiTextBox tb)
        {
            bool success = true;
            int oldVal = 0;
            // oldVal stays 0 when there is no header, so no prior record is reloaded later.
            if (!string.IsNullOrEmpty(KeyField))
            {
                  oldVal = Convert.ToInt32(KeyField);
            }
            if (KeyField == tb.Text)  //Unchanged value, don't need to check further.
            { return true; }
            else if (tb.Text.KeyEquals(string.Empty)) //Cannot be blank either.
            { return true; }
            else if (isNewRow()) //Doesn't matter yet - it is a new row.
            { return true; }
            int curVal = 0;
            try
            {
                curVal = Convert.ToInt32(tb.Text);
            }
            catch
            {
                //Shouldn't get here for the NettingID because only numeric entry is permitted
                SetCurrentEvent(TransactionEvent.InvokeDataSetModeDefault);
                tb.Text = KeyField;
                return false;
            }
            SetCurrentEvent(TransactionEvent.FireEvents_ValueChangedForWinform);
            // If saving fails, pending edits are rejected and the key change is refused.
            if (!Update())
            {
                undoChanges();
                return false;
            }
            tb.Text = curVal.ToString();
            // A posted netting makes getNettingData throw UIException, which leaves this method
            // here without resetting the toolbar.
            bool getCompleted = getNettingData(curVal);
            if (!isNewRow())
            {
                if (getCompleted == false)
                {
                    // Sets the event to NewDataSet before offering a new header for the ID that
                    // was not found.
                    SetCurrentEvent(TransactionEvent.NewDataSet);
                    if (GetNewNettingHead())
                    {
                        tb.Text = "0";
                    }
                    else
                    {
                        success = false;
                        tb.Text = KeyField;
                        undoChanges();                        
                        //If no data, back to the previous for sure
                        if (oldVal > 0)
                        { 
                            // Reloads only when a real earlier record existed.
                            getNettingData(oldVal);
                        }
                    }
                }
            }
            ResetActionMenus();
            return success;
        }        

        /// <summary>
        /// Returns true at once when the current header is already new. Otherwise it saves pending
        /// changes, asks for confirmation, has the adapter add a header and notifies the view of
        /// the added row. Adapter errors are shown and give false.
        /// </summary>
        public bool GetNewNettingHead()
        {            
            bool getCompleted = true;
            if (isNewRow()) //This is an accidental attempt to open when we are already in an add.
            { return true; }
            if (!Update())
            { return false; } //Note the steps above will call Update.  Just exit if any issues came back differently.
            if (!ConfirmAddNew(false))
            { return false; }
            this.PushStatusText(EpiString.GetString("getNew"), true);
            try
            {
                nettingAdapter.GetNewNettingHead();// Just calls the Adapter Layer
                // Count - 1 is the index of the row the adapter just appended to the header view.
                NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                getCompleted = false;
            }
            PopStatus();
            return getCompleted;
        }

        /// <summary>
        /// After a customer, supplier, currency or date change on a header whose row 0 NettingID is
        /// above zero, this marks the header for update, has the adapter delete that netting's
        /// detail and saves. A refusal or a failed save throws UIException out of the event.
        /// </summary>
        private void NettingHeadView_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            string columnName = ea.Column.ColumnName;
            switch (columnName)
            {
                case "CurrencyCode":
                case "VendorID":
                case "CustID":
                case "TranDate":
                    // A header with NettingID 0 skips the delete and the save.
                    if (Convert.ToUInt32(NettingHeadView.dataView[0]["NettingID"]) > 0)
                    {
                        // The proposed value and the current row's NettingID go to the adapter's
                        // detail delete below.
                        setRowMod(ea.Row);
                        //Delete all detail possibly affected by a change to one of these fields - the Edit List process will auto-reselect items
                        if (!nettingAdapter.DeleteNettingDtl(ea.ProposedValue.ToString(), 
                                                             Convert.ToInt32(NettingHeadView.dataView[NettingHeadView.Row]["NettingID"])))
                        {
                            throw new UIException();
                        }
                        if (!Update())
                        {
                            throw new UIException();
                        }
                    }
                    break;
            }
            // Raised for every header column change, including RowMod and the total columns set by
            // selection toggles.
            CustomerVendorDisplay.Invoke();
        }

        /// <summary>
        /// Runs before the new value is stored. On a header with NettingID above zero, each of the
        /// four key fields asks for confirmation, and a No throws UIException, which cancels the
        /// change. Customer and supplier changes then call the adapter with the proposed value;
        /// currency and date changes zero the totals.
        /// </summary>
        private void NettingHeadView_ColumnChanging(System.Object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            string columnName = ea.Column.ColumnName;
            switch (columnName)
            {
                case "CustID":
                    if (Convert.ToUInt32(NettingHeadView.dataView[0]["NettingID"]) > 0)
                    {
                        if (EpiMessageBox.ShowLocale("DebitAndCreditsRefresh", "DebitAndCreditsRefreshTitle", 
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            throw new UIException();
                        }
                    }
                    //Setting the RowMod is required here otherwise it will be left in an Added status and the onChange call to the Adapter will not have 'rows' to use
                    setRowMod(ea.Row);
                    //Call Adapter change logic    - this needs to be done here, because on ColumChanged the initial values are already set to null            
                    using (PushRetrieving())
                    {                        
                        // The proposed value is passed because the row still holds the old value
                        // at this point.
                        if (!nettingAdapter.OnChangeofCustID(ea.ProposedValue.ToString()))
                        {
                            throw new UIException();
                        }
                    }
                    NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, NettingHeadView.Column));
                    break;
                case "VendorID":
                    if (Convert.ToUInt32(NettingHeadView.dataView[0]["NettingID"]) > 0)
                    {
                        if (EpiMessageBox.ShowLocale("DebitAndCreditsRefresh", "DebitAndCreditsRefreshTitle", 
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            throw new UIException();
                        }
                    }
                    //Setting the RowMod is required here otherwise it will be left in an Added status and the onChange call to the Adapter will not have 'rows' to use
                    setRowMod(ea.Row);
                    //Call Adapter change logic        - this needs to be done here, because on ColumChanged the initial values are already set to null      
                    using (PushRetrieving())
                    {                        
                        // Same as the customer branch: the proposed supplier ID goes to the
                        // adapter, and a refusal cancels the change.
                        if (!nettingAdapter.OnChangeofVendorID(ea.ProposedValue.ToString()))
                        {
                            throw new UIException();
                        }
                    }
                    NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, NettingHeadView.Column));
                    break;
                case "CurrencyCode":
                case "TranDate":
                    if (Convert.ToUInt32(NettingHeadView.dataView[0]["NettingID"]) > 0)
                    {
                        if (EpiMessageBox.ShowLocale("DebitAndCreditsRefresh", "DebitAndCreditsRefreshTitle", 
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            throw new UIException();
                        }
                        else
                        {
                            // A confirmed currency or date change zeros both sides' totals here.
                            // The detail itself is removed afterwards in ColumnChanged.
                            clearAmounts(true, true);
                        }
                    }
                    break;
            }
            CustomerVendorDisplay.Invoke();
        }

        /// <summary>
        /// Sets RowMod to U only when it is neither A nor U, so an added row stays A and repeated
        /// calls change nothing. On a header row, this write passes through the header column
        /// handlers, where RowMod reaches only the CustomerVendorDisplay call.
        /// </summary>
        private void setRowMod(DataRow dr)
        {
            if (dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
            {
                dr.BeginEdit();
                dr["RowMod"] = "U";
                dr.EndEdit();
            }
        }
        
        /// <summary>
        /// Status text wrapped in a disposer, so a using block pops it on every exit, including a
        /// thrown UIException.
        /// </summary>
        private EpiTransaction.StatusDisposer PushRetrieving()
        {
            return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
        }

        #region Standard Form Handlers

        /// <summary>
        /// Returns true when there is nothing to save. Otherwise it asks for confirmation; a
        /// refused dialog returns false, while DialogReject drops the changes and still returns
        /// true. After a save attempt it calls Refresh, which reloads the record. Exceptions are
        /// shown and return false.
        /// </summary>
        public bool Update()
        {
            bool updateCompleted = true;
            if (!nettingAdapter.NettingData.HasChanges()) { return true; }
            if (!ConfirmUpdate(false))
            { return false; }

            // Callers carry on as if the save succeeded when the changes were dropped this way.
            if (DialogReject)
            {
                undoChanges();
                return true;
            }

            try
            {
                updateCompleted = nettingAdapter.Update();
                // Refresh rereads the saved record from the adapter, so the screen shows the
                // stored values.
                Refresh();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
            ResetActionMenus();
            return updateCompleted;
        }

        /// <summary>
        /// Finds the current header in the adapter data set by its primary key. An added row is
        /// discarded after confirmation. A stored row is deleted through the adapter after
        /// confirmation, and then all data is cleared and every view is notified.
        /// </summary>
        public void Delete()
        {
            if (NettingHeadView == null)
            { return; }
            if (!nettingHeadHasRow())
            { return; }

            DataRow[] deleteDataRows;
            // Key values are collected in primary-key column order, which is the order Rows.Find
            // expects.
            object[] findKeyValues = new object[NettingHeadView.dataView.Table.PrimaryKey.Length];
            int z = 0;
            foreach (DataColumn dc in NettingHeadView.dataView.Table.PrimaryKey)
            {
                findKeyValues[z] = NettingHeadView.dataView[NettingHeadView.Row][dc.ColumnName];
                z++;
            }
            deleteDataRows = new DataRow[1];
            deleteDataRows[0] = nettingAdapter.NettingData.Tables[NettingHeadView.dataView.Table.TableName].Rows.Find(findKeyValues);
            // With no matching row, nothing is changed or cleared.
            if (deleteDataRows[0] != null)
            {
                if (deleteDataRows[0].RowState == DataRowState.Added) //This row has not been written to the database yet
                {
                    SetCurrentEvent(TransactionEvent.DeleteRow_DeleteAddedRow);
                    if (ConfirmDelete(false))
                    {
                        undoChanges();
                    }
                    // Returning here skips the ClearData below, so other loaded data stays in
                    // place for an unsaved row.
                    return;
                }
                else
                {
                    SetCurrentEvent(TransactionEvent.DeleteRow_DeleteInMemRow);
                    if (!ConfirmDelete(false))
                    {
                        return;
                    }
                    this.PushStatusText(EpiString.GetString("deleting"), true);
                    try
                    {
                        nettingAdapter.Delete(deleteDataRows[0]);
                        //If we delete the last row, go to the previous one (now the last), otherwise Notify below will throw an error when trying to set and EpiDataView.Row > Count
                        if (LastView.dataView.Count - 1 < LastView.Row)
                        {
                            LastView.Row = LastView.Row - 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                        LastView.Notify(new EpiNotifyArgs(this, LastView.Row, EpiTransaction.NotifyType.Initialize));
                    }
                    finally
                    {
                        PopStatus();
                    }
                }
                // Reached only for stored rows, including when the adapter delete threw and was
                // shown above.
                nettingAdapter.ClearData();
                NotifyAll(true);
                ResetActionMenus();
            }            
        }

        /// <summary>
        /// Unhooks the four column handlers attached in TransactionLoad before base disposal. Any
        /// failure shows a message instead of throwing.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // A new delegate instance still removes the original, because delegates
                    // compare equal by target and method.
                    NettingHeadView.dataView.Table.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(NettingHeadView_ColumnChanging);
                    NettingHeadView.dataView.Table.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(NettingHeadView_ColumnChanged);
                    nettingAdapter.NettingData.CreditDocuments.ColumnChanged -= new DataColumnChangeEventHandler(CreditDocuments_ColumnChanged);
                    nettingAdapter.NettingData.DebitDocuments.ColumnChanged -= new DataColumnChangeEventHandler(DebitDocuments_ColumnChanged);
                }
                catch
                {
                	//EpiMessageBox, not throw Exception, because we're in the middle of Disposing the form and pieces may already be gone, this just tries to address any possible memory leak           
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError")  + base.Name);
                }
            }
            base.Dispose(disposing);

        }

        /// <summary>
        /// Clears all data only when Undo succeeds, so cancelling the undo prompt keeps the record
        /// on screen.
        /// </summary>
        public void ClearDataSets()
        {
            if (Undo())
            {         
                nettingAdapter.ClearData();
                NotifyAll(true);
                ResetActionMenus();
            }
        }

        /// <summary>
        /// Returns true when there are no changes. Otherwise it asks for confirmation and, if
        /// accepted, rejects the changes. If the discarded header was new and a netting had been
        /// loaded before, that netting is reloaded by currNettingID. Example: with netting 42
        /// loaded, adding a new header and undoing brings 42 back.
        /// </summary>
        public bool Undo()
        {
            if (!nettingAdapter.NettingData.HasChanges())  // Nothing changed - nothing to undo
                return true;
            // Captured before rejecting, since undoChanges removes the added row and isNewRow
            // would then examine a different row.
            bool newRow = isNewRow();
            if (newRow)
            {
                //Call the normal confirmation and return if cancelled
                //The Undo will be used when the ConfirmUndo shows Yes or No (not Cancel)
                SetCurrentEvent(TransactionEvent.UndoChanges_UndoAfterAddNew);
            }
            if (!ConfirmUndo(false))
                return false;
            undoChanges();            
            if (currNettingID > 0 & newRow)
            {
                getNettingData(currNettingID);
            }            
            return true;
        }

        //Separate this in case we need to perform an undo apart from the user (e.g., on an odd cancel)
        private void undoChanges()
        {             
            // Discards every pending change in NettingData, including the header totals built up
            // by selection toggles.
            nettingAdapter.NettingData.RejectChanges();
            //Because of how the above rejects the changes, the 'Added' row is out of sync when below is performed, causing error
            if (NettingHeadView.Row > (NettingHeadView.dataView.Count - 1))
            {
                NettingHeadView.Row--;
            }
            NettingHeadView.Notify(new EpiNotifyArgs(this, NettingHeadView.Row, NettingHeadView.Column));            
        }

        /// <summary>
        /// False when there are no header rows. Otherwise true when the current header row is in
        /// the Added state, which a save or AcceptChanges clears.
        /// </summary>
        private bool isNewRow()
        {
            if (!nettingHeadHasRow())
            { return false; } //Cannot evaluate
            return ((NettingHeadView.dataView[NettingHeadView.Row].Row.RowState == DataRowState.Added));
        }

        /// <summary>
        /// Works only on a header whose RowMod is not A. It runs Undo so pending edits can be
        /// confirmed away, then reloads row 0's NettingID and notifies all views. If Undo is
        /// cancelled the reload is skipped, but the toolbar is still reset, and the default
        /// transaction event is restored at the end.
        /// </summary>
        public void Refresh()
        {
            if (NettingHeadView.HasRow && (NettingHeadView.dataView[NettingHeadView.Row]["RowMod"].ToString() != "A"))
            {
                SetCurrentEvent(TransactionEvent.FireEventsForFormRefresh);
                try
                {                    
                    if (Undo()) //Just use the regular logic with Yes as the Undo and No because we don't want to repost the data again.
                    {
                        using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                        {
                            // NettingID is read before getNettingData clears the data, because row
                            // 0 is gone once the clear runs.
                            int nettingID = int.Parse(NettingHeadView.dataView[0]["NettingID"].ToString());
                            // For a posted netting, getNettingData throws UIException, which the
                            // catch below shows.
                            getNettingData(nettingID);
                            NotifyAll();
                        }
                    }
                    ResetActionMenus();
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
                SetCurrentEvent(TransactionEvent.InvokeDataSetModeDefault);
            }
        }

        #endregion Standard Form Handlers

    }

}
