/*
 * Hosts netting entry on top of the shared EpiBaseForm, forwarding toolbar commands to a
 * MaintTransaction and keeping header controls in step with it. The transaction-based constructor
 * hands the transaction the status panel and toolbar tools, binds the browse tree and navigation
 * combo to NettingHead.NettingID, and subscribes to transaction and grid events; the designer's
 * Dispose removes those subscriptions. Most command overrides call one transaction method and then
 * displayFields, which sets customer or vendor fields read-only from CalledFromAP. OnFormLoad sets
 * CalledFromAP from the menu entry before the base load runs.
 */
using System;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.ExtendedProperties;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Ice.Lib.Customization;
using Erp.BO;
using Ice.Lib.Searches;

namespace Erp.UI.App.NettingTranEntry {
    public partial class NettingTranForm : Ice.Lib.Framework.EpiBaseForm {
        /// <summary>
        /// Set only by the transaction-based constructor; the Win2Web constructor leaves it
        /// unassigned.
        /// </summary>
        private MaintTransaction trans;

        #region Constructor
        /// <summary>
        /// Constructor Used for Win2Web - It is required for Win2Web functionality
        /// </summary>
        public NettingTranForm(Ice.Lib.Framework.Win2WebArgs args) {
            InitializeComponent();
        }

        public NettingTranForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans) {
            InitializeComponent();
            // A transaction of any other type makes this cast throw.
            trans = (MaintTransaction)iTrans;

            if(trans.PrimaryAdapter != null) {
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }

            // The transaction writes status text into the "sbpStatus" panel created in
            // InitializeComponent.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            trans.RootTools = baseToolbarsManager.Tools;
            
            // hook up logo
            SetupToolbarImages(baseToolbarsManager);

            #region Set up Browse Criteria
            //Attach up the Attach Node in the binding
            EpiTreeBinding etb = new EpiTreeBinding("NettingHead.NettingID",
                Ice.Lib.EpiUIImages.IndexOf("TreeViewNode"));
            // Tree nodes come from NettingHead.NettingID, the same column the navigation combo is
            // bound to.
            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new EpiTreeBinding[] { etb };
            epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;
            etb.ExpandNodes = true;

            // The navigation drop-down lists only the NettingID column.
            navControl.EpiCombo.SetColumnFilter(new string[] {
            "NettingID"});
            #endregion

            #region Subscribing UI handlers
            // hook up datagrid keyDown event
            mainPanel1.topPanel1.nettingTranDock1.debitsPanel1.grdDebit.KeyDown += new KeyEventHandler(this.grdList_KeyDown);

            // create the retriever Set
            this.retrieverSet = new EpiRetrievalSequencer(this.trans);

            // subscribe to the CurrencyDisplay delegate in the Transaction object so that the child(subform) forms
            // can display the Currency symbol without having to have a pointer to the BackOffice form.
            trans.CurrencyDisplay += new MaintTransaction.CurrencyDisplayHandler(this.trans_CurrencyDisplay);

            // The transaction raises this to have the form re-apply the customer/vendor read-only
            // states.
            trans.CustomerVendorDisplay += new MaintTransaction.DisplayCustomerVendor(this.trans_DisplayFields);

            // When the focus changes from one row to another, notify UI
            trans.NettingHeadView.EpiViewNotification += NettingHeadView_EpiViewNotification;
            
            // Cancelling this event keeps focus in the Netting ID box until the transaction
            // accepts the value.
            this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtNettingID.Validating += this.keyFieldValidating;

            #endregion
        }
        #endregion

        #region  UI

        /// <summary>
        /// Shows the lock state of the current NettingHead row in the header's eshLocked control;
        /// nothing changes when the view has no current row.
        /// </summary>
        private void NettingHeadView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, EpiNotifyArgs args)
        {
            if (view.HasRow)
            {
                bool bIsPosted, bIsLocked;
                bIsPosted = Convert.ToBoolean(view.dataView[view.Row]["Posted"]);
                bIsLocked = Convert.ToBoolean(view.dataView[view.Row]["IsLocked"]);
                // Either flag raises the alert. Example: Posted false, IsLocked true gives ALERT
                // with the caption taken from LockStatus; Posted true gives the "Posted" caption
                // whatever LockStatus holds.
                if (bIsPosted || bIsLocked)
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.eshLocked.Status = StatusTypes.ALERT;
                else
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.eshLocked.Status = StatusTypes.NORMAL;

                this.mainPanel1.topPanel1.nettingTranHdrPanel1.eshLocked.EnabledCaption = bIsPosted ? EpiString.GetString("Posted") : Convert.ToString(view.dataView[view.Row]["LockStatus"]);
            }
        }

        //Determine if the Key Field values of the selected row is valid and process the results
        private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only EpiTextBox senders are validated; other senders pass unchecked.
            if (sender is EpiTextBox)
            {
                e.Cancel = !this.trans.ValidateKeyField((EpiTextBox)sender);
            }
        }

        // set the Transactions base currency symbol to the currency symbol from the "Currency" tool in the nav toolbar
        protected override void OnCurrencyCheckChanged(object sender, Ice.Lib.Framework.CurrencyCheckChangeArgs args) {
            // The symbol changes on the transaction before the fields refresh and before the base
            // handler runs.
            trans.changeCurrencySymbol(args.SelectedCurrencyCode.ToString());
            displayFields();

            base.OnCurrencyCheckChanged(sender, args);
        }

        /// <summary>
        /// Writes the same symbol into the debit, remaining and credit symbol boxes and records it
        /// on the transaction.
        /// </summary>
        private void trans_CurrencyDisplay(string CurrSymbol) {
            this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtCurSymbolDebit.Text = CurrSymbol;
            this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtCurSymbolRemaining.Text = CurrSymbol;
            this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtCurSymbolCredit.Text = CurrSymbol;

            trans.CurrCurrencySymbol = CurrSymbol;
        }

        /// <summary>
        /// The main entry point for the application
        /// </summary>
        [STAThread]
        public static void Main() {
        }

        private void grdList_KeyDown(object sender, KeyEventArgs e){
		    // Escape in the debit grid abandons pending edits through Undo.
		    if ( e.KeyCode == Keys.Escape )
			Undo(); 
        }
        #endregion

        #region OnClick Overrides

        /// <summary>
        /// Refreshes fields even when Undo fails, because Undo swallows its own exceptions.
        /// </summary>
        protected override void OnClickUndo() {
            Undo(); 
            displayFields();        
        }

        /// <summary>
        /// Any exception from Update is swallowed, and displayFields then does not run.
        /// </summary>
        protected override void OnClickSave() {
            try {
                trans.Update();
                displayFields();
            } catch { }
        }

        protected override void OnClickDelete() {
            try {
                trans.Delete();
                displayFields();
            } catch { }
        }

        /// <summary>
        /// Each search loads its results into a new data set.
        /// </summary>
        protected override void OnClickSearch(SearchOptions options) {
            try {
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.NewDataSet;
                trans.InvokeSearch(options);
                displayFields();
            } catch { }
        }

        protected override void OnClickRefresh() {
            trans.Refresh();
            displayFields();
        }

        /// <summary>
        /// Two action-menu keys are handled here; every key, these included, is then passed to the
        /// base class.
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey) {
            switch (ToolKey) {
                case "ProcessNetting":
                    trans.ProcessNetting();
                    break;

                case "PrintEditList":
                    trans.SubmitEditList();
                    break;
            }

            base.OnClickMiscTool(ToolKey);
            
        }

        /// <summary>
        /// Clearing first empties the data sets and the Netting ID box before a new header row is
        /// requested.
        /// </summary>
        protected override void OnClickNew() {
            try {
                OnClickClear();
                
                trans.GetNewNettingHead();

                displayFields();
            } catch { }
        }
        /// <summary>
        /// Focus goes back to the emptied Netting ID box so the user can type a key straight away.
        /// </summary>
        protected override void OnClickClear() {
         
            try {
                trans.ClearDataSets();
                this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtNettingID.Text = string.Empty;
                this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtNettingID.Focus();
                displayFields();
            } catch { }
        }

        /// <summary>
        /// Failures are swallowed, so callers cannot tell whether the undo happened.
        /// </summary>
        private void Undo() {
            try {
                trans.Undo();
            } catch { }
        }
        #endregion

        private void SetupCombos() {
        }

        #region Methods

        /// <summary>
        /// Runs the base display setup, then adds the currency toggle bound to
        /// NettingHead.BaseCurrencyID and NettingHead.CurrencyCodeCurrencyID.
        /// </summary>
        protected override void SetDisplay() {
            base.SetDisplay();
            AddCurrencyToggle(EpiString.GetString("Currency"), EpiString.GetString("BaseCurrency"), EpiString.GetString("BaseCurrency"), false,"NettingHead.BaseCurrencyID","NettingHead.CurrencyCodeCurrencyID");
            SetupCombos();

            // Both grids show InvoiceAmt/InvoiceBal in base currency and
            // DocInvoiceAmt/DocInvoiceBal in document currency, so the toggle can swap between
            // them.
            this.mainPanel1.topPanel1.nettingTranDock1.debitsPanel1.grdDebit.BaseCurrencyCols = new string[] { "InvoiceAmt","InvoiceBal"};
            this.mainPanel1.topPanel1.nettingTranDock1.debitsPanel1.grdDebit.DocCurrencyCols = new string[] { "DocInvoiceAmt","DocInvoiceBal"};
            this.mainPanel1.topPanel1.nettingTranDock1.creditsPanel1.grdCredit.BaseCurrencyCols = new string[] { "InvoiceAmt","InvoiceBal"};
            this.mainPanel1.topPanel1.nettingTranDock1.creditsPanel1.grdCredit.DocCurrencyCols = new string[] { "DocInvoiceAmt","DocInvoiceBal"};


            trans.ResetActionMenus();
        }

        #endregion

        #region onEvents

        /// <summary>
        /// Closing first tries to save pending changes.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
            trans.SetCurrentEvent(TransactionEvent.Others);
            try {
                // A false result or a BusinessObjectException keeps the form open; any other
                // exception propagates, and base.OnClosing runs only after a successful update.
                if (!trans.Update())
                    e.Cancel = true;
                else
                    base.OnClosing(e);
            } catch (Ice.Common.BusinessObjectException) {
                e.Cancel = true;              
            }
        }

        #endregion

        private void trans_DisplayFields() {
            displayFields();

        }

        /// <summary>
        /// With no NettingHead rows the read-only states are left as they were.
        /// </summary>
        private void displayFields() {

            if (trans.NettingHeadView.dataView.Count > 0) {

                // Opened from AP, the customer side is locked and the vendor side editable;
                // otherwise the reverse.
                if (trans.CalledFromAP) {
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtCustID.ReadOnly = true;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.btnCustomer.ReadOnly = true;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtVendorID.ReadOnly = false;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.btnVendor.ReadOnly = false;
                }
                else {
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtCustID.ReadOnly = false;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.btnCustomer.ReadOnly = false;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.txtVendorID.ReadOnly = true;
                    this.mainPanel1.topPanel1.nettingTranHdrPanel1.btnVendor.ReadOnly = true;
                }
            }
        }

        protected override void OnFormLoad()
        {
            if (dsMenuItem != null)
            {
                string menuId;
                // Only the first row of the first menu table is read; a MenuID containing "APGO"
                // marks the form as opened from AP.
                menuId = dsMenuItem.Tables[0].Rows[0]["MenuID"].ToString();
                if (menuId.Contains("APGO"))
                {
                    trans.CalledFromAP = true;
                }
                else
                {
                    trans.CalledFromAP = false;
                }
            }
            // CalledFromAP is decided before the base load runs.
            base.OnFormLoad();

            // Set up the Image used for Processing Netting
            System.Drawing.Image bitmap = Ice.Lib.EpiUIImages.GetImage("ExternalProcess");
            // One Appearance object is shared by the large and small images of both action tools.
            Appearance appProcessBitmap = new Appearance();
            appProcessBitmap.Image = bitmap;

            // Tools are looked up by key, so these keys must match the tools added in
            // InitializeComponent.
            this.baseToolbarsManager.Tools["ProcessNetting"].SharedProps.AppearancesLarge.Appearance = appProcessBitmap;
            this.baseToolbarsManager.Tools["ProcessNetting"].SharedProps.AppearancesSmall.Appearance = appProcessBitmap;

            this.baseToolbarsManager.Tools["PrintEditList"].SharedProps.AppearancesLarge.Appearance = appProcessBitmap;
            this.baseToolbarsManager.Tools["PrintEditList"].SharedProps.AppearancesSmall.Appearance = appProcessBitmap;

            // Called again after load, after SetDisplay has already called it.
            trans.ResetActionMenus();           
        }

        protected override void OnFormLoaded()
        {
            base.OnFormLoaded();           
        }

    }
}
