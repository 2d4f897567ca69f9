/*
 * Builds the header panel of a netting transaction: a group box of framework controls whose data
 * fields bind through EpiBinding to NettingHead columns. These cover the ID, description,
 * currency, customer, vendor, the debit, credit and remaining amounts with currency symbols, the
 * date and a create-payment checkbox. The constructor runs InitializeComponent, and Dispose
 * releases the components container.
 */
using Ice.Lib.Framework;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Erp.UI.App.NettingTranEntry
{
	public class NettingTranHdrPanel : EpiBasePanel
	{
		private System.ComponentModel.IContainer components;
		private Ice.Lib.Framework.EpiTextBox txtNettingDescription;
		private Ice.Lib.Framework.EpiLabel lblDescription;
		private Ice.Lib.Framework.EpiLabel lblCustomerName;
		private Ice.Lib.Framework.EpiLabel lblTranDate;
		private Ice.Lib.Framework.EpiDateTimeEditor dteTransactionDate;
		private Ice.Lib.Framework.EpiLabel lblCreatePayment;
		private Ice.Lib.Framework.EpiGroupBox grpNettingHead;
		public Ice.Lib.Framework.EpiTextBox txtNettingID;
		public Erp.UI.Controls.Combos.CurrencyCombo cboCurrency;
		private Ice.Lib.Framework.EpiLabel lblCurrency;
		public Ice.Lib.Framework.EpiButton btnCustomer;
		public Ice.Lib.Framework.EpiTextBox txtCustID;
		public Ice.Lib.Framework.EpiTextBox txtVendorName;
		private Ice.Lib.Framework.EpiLabel lblVendorName;
		public Ice.Lib.Framework.EpiButton btnVendor;
		public Ice.Lib.Framework.EpiTextBox txtVendorID;
		/// <summary>
		/// Each currency converter binds a base amount through EpiBinding and its document-currency
		/// twin through EpiBindingDocument, for example DebitAmt and DocDebitAmt.
		/// </summary>
		private Ice.Lib.Framework.EpiCurrencyConver curRemainingAmt;
		private Ice.Lib.Framework.EpiLabel lblRemainingAmt;
		private Ice.Lib.Framework.EpiCurrencyConver curCreditAmt;
		private Ice.Lib.Framework.EpiLabel lblCreditAmt;
		private Ice.Lib.Framework.EpiCurrencyConver curDebitAmt;
		private Ice.Lib.Framework.EpiLabel lblDebitAmt;
		public Ice.Lib.Framework.EpiTextBox txtCurSymbolCredit;
		public Ice.Lib.Framework.EpiTextBox txtCurSymbolDebit;
		public Ice.Lib.Framework.EpiTextBox txtCurSymbolRemaining;
		private Ice.Lib.Framework.EpiButton btnNettingID;
		private Ice.Lib.Framework.EpiTextBox txtCustomerName;
		private Ice.Lib.Framework.EpiLabel lblRvnJrnUID;
		/// <summary>
		/// Starts hidden, as does its label lblRvnJrnUID.
		/// </summary>
		public Ice.Lib.Framework.EpiTextBox txtRvnJrnUID;
		/// <summary>
		/// Read-only and hidden, bound to NettingHead.LockStatus.
		/// </summary>
		public Ice.Lib.Framework.EpiShape eshLocked;
		private Ice.Lib.Framework.EpiCheckBox chkCreateCashRcptPay;

		public NettingTranHdrPanel()
		{
			InitializeComponent();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// All properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout, so
		/// layout is applied once at the end, with the group box resumed before the panel.
		/// </summary>
		private void InitializeComponent()
		{
			 this.components = new System.ComponentModel.Container();
			 Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NettingTranHdrPanel));
			 Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			 Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			 Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			 this.txtNettingID = new Ice.Lib.Framework.EpiTextBox();
			 this.txtNettingDescription = new Ice.Lib.Framework.EpiTextBox();
			 this.lblDescription = new Ice.Lib.Framework.EpiLabel();
			 this.lblCustomerName = new Ice.Lib.Framework.EpiLabel();
			 this.lblTranDate = new Ice.Lib.Framework.EpiLabel();
			 this.dteTransactionDate = new Ice.Lib.Framework.EpiDateTimeEditor();
			 this.lblCreatePayment = new Ice.Lib.Framework.EpiLabel();
			 this.grpNettingHead = new Ice.Lib.Framework.EpiGroupBox();
			 this.chkCreateCashRcptPay = new Ice.Lib.Framework.EpiCheckBox();
			 this.eshLocked = new Ice.Lib.Framework.EpiShape();
			 this.txtRvnJrnUID = new Ice.Lib.Framework.EpiTextBox();
			 this.lblRvnJrnUID = new Ice.Lib.Framework.EpiLabel();
			 this.btnNettingID = new Ice.Lib.Framework.EpiButton();
			 this.txtCurSymbolDebit = new Ice.Lib.Framework.EpiTextBox();
			 this.txtCurSymbolRemaining = new Ice.Lib.Framework.EpiTextBox();
			 this.txtCurSymbolCredit = new Ice.Lib.Framework.EpiTextBox();
			 this.curDebitAmt = new Ice.Lib.Framework.EpiCurrencyConver();
			 this.lblDebitAmt = new Ice.Lib.Framework.EpiLabel();
			 this.curRemainingAmt = new Ice.Lib.Framework.EpiCurrencyConver();
			 this.lblRemainingAmt = new Ice.Lib.Framework.EpiLabel();
			 this.curCreditAmt = new Ice.Lib.Framework.EpiCurrencyConver();
			 this.lblCreditAmt = new Ice.Lib.Framework.EpiLabel();
			 this.txtVendorName = new Ice.Lib.Framework.EpiTextBox();
			 this.lblVendorName = new Ice.Lib.Framework.EpiLabel();
			 this.btnVendor = new Ice.Lib.Framework.EpiButton();
			 this.txtVendorID = new Ice.Lib.Framework.EpiTextBox();
			 this.btnCustomer = new Ice.Lib.Framework.EpiButton();
			 this.txtCustID = new Ice.Lib.Framework.EpiTextBox();
			 this.txtCustomerName = new Ice.Lib.Framework.EpiTextBox();
			 this.lblCurrency = new Ice.Lib.Framework.EpiLabel();
			 this.cboCurrency = new Erp.UI.Controls.Combos.CurrencyCombo();
			 ((System.ComponentModel.ISupportInitialize)(this.txtNettingID)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtNettingDescription)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.dteTransactionDate)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.grpNettingHead)).BeginInit();
			 this.grpNettingHead.SuspendLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.chkCreateCashRcptPay)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtRvnJrnUID)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolDebit)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolRemaining)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolCredit)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtVendorName)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtVendorID)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCustID)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).BeginInit();
			 ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).BeginInit();
			 this.SuspendLayout();
			 // 
			 // txtNettingID
			 // 
			 resources.ApplyResources(appearance1, "appearance1");
			 this.txtNettingID.Appearance = appearance1;
			 this.txtNettingID.AutoSize = false;
			 this.txtNettingID.DBColumn = "NettingID";
			 this.txtNettingID.EpiBinding = "NettingHead.NettingID";
			 this.txtNettingID.EpiGuid = "b95316be-72a2-462d-9672-05b9a2a6161a";
			 this.txtNettingID.EpiKeyField = true;
			 this.txtNettingID.EpiLabel = "btnNettingID";
			 this.txtNettingID.Location = new System.Drawing.Point(180, 13);
			 this.txtNettingID.Name = "txtNettingID";
			 this.txtNettingID.Size = new System.Drawing.Size(144, 21);
			 this.txtNettingID.TabIndex = 1;
			 // 
			 // txtNettingDescription
			 // 
			 resources.ApplyResources(appearance2, "appearance2");
			 this.txtNettingDescription.Appearance = appearance2;
			 this.txtNettingDescription.AutoSize = false;
			 this.txtNettingDescription.DBColumn = "NettingDescription";
			 this.txtNettingDescription.EpiBinding = "NettingHead.NettingDescription";
			 this.txtNettingDescription.EpiGuid = "c2fdb502-28ac-4cfe-b11d-d21d2d380afc";
			 this.txtNettingDescription.EpiLabel = "lblDescription";
			 this.txtNettingDescription.Location = new System.Drawing.Point(180, 41);
			 this.txtNettingDescription.Name = "txtNettingDescription";
			 this.txtNettingDescription.Size = new System.Drawing.Size(216, 21);
			 this.txtNettingDescription.TabIndex = 2;
			 // 
			 // lblDescription
			 // 
			 resources.ApplyResources(appearance3, "appearance3");
			 this.lblDescription.Appearance = appearance3;
			 this.lblDescription.EpiGuid = "d86112e6-d190-45b7-bb33-74b3babe5da5";
			 this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblDescription.Location = new System.Drawing.Point(42, 41);
			 this.lblDescription.Name = "lblDescription";
			 this.lblDescription.Size = new System.Drawing.Size(132, 20);
			 this.lblDescription.TabIndex = 21;
			 resources.ApplyResources(this.lblDescription, "lblDescription");
			 // 
			 // lblCustomerName
			 // 
			 resources.ApplyResources(appearance4, "appearance4");
			 this.lblCustomerName.Appearance = appearance4;
			 this.lblCustomerName.EpiGuid = "6c4b9a75-8fa6-4d4c-aa49-acc1c288cb2a";
			 this.lblCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblCustomerName.Location = new System.Drawing.Point(21, 125);
			 this.lblCustomerName.Name = "lblCustomerName";
			 this.lblCustomerName.Size = new System.Drawing.Size(153, 20);
			 this.lblCustomerName.TabIndex = 23;
			 resources.ApplyResources(this.lblCustomerName, "lblCustomerName");
			 // 
			 // lblTranDate
			 // 
			 resources.ApplyResources(appearance5, "appearance5");
			 this.lblTranDate.Appearance = appearance5;
			 this.lblTranDate.EpiGuid = "ffb33426-2db6-4928-9ecf-dbf1848a1e07";
			 this.lblTranDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblTranDate.Location = new System.Drawing.Point(391, 181);
			 this.lblTranDate.Name = "lblTranDate";
			 this.lblTranDate.Size = new System.Drawing.Size(132, 20);
			 this.lblTranDate.TabIndex = 25;
			 resources.ApplyResources(this.lblTranDate, "lblTranDate");
			 // 
			 // dteTransactionDate
			 // 
			 appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			 this.dteTransactionDate.Appearance = appearance6;
			 this.dteTransactionDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
			 this.dteTransactionDate.DBColumn = "TranDate";
			 this.dteTransactionDate.EpiBinding = "NettingHead.TranDate";
			 this.dteTransactionDate.EpiGuid = "4d774d17-71c5-4b88-9dbb-869009a5ce5b";
			 this.dteTransactionDate.EpiLabel = "lblTranDate";
			 this.dteTransactionDate.Location = new System.Drawing.Point(529, 181);
			 this.dteTransactionDate.Name = "dteTransactionDate";
			 this.dteTransactionDate.Size = new System.Drawing.Size(187, 21);
			 this.dteTransactionDate.TabIndex = 13;
			 this.dteTransactionDate.Value = null;
			 // 
			 // lblCreatePayment
			 // 
			 resources.ApplyResources(appearance7, "appearance7");
			 this.lblCreatePayment.Appearance = appearance7;
			 this.lblCreatePayment.EpiGuid = "8ed4223d-17aa-43fd-8fb7-d3dc34fc2c32";
			 this.lblCreatePayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblCreatePayment.Location = new System.Drawing.Point(391, 69);
			 this.lblCreatePayment.Name = "lblCreatePayment";
			 this.lblCreatePayment.Size = new System.Drawing.Size(264, 20);
			 this.lblCreatePayment.TabIndex = 3;
			 resources.ApplyResources(this.lblCreatePayment, "lblCreatePayment");
			 // 
			 // grpNettingHead
			 // 
			 this.grpNettingHead.Controls.Add(this.chkCreateCashRcptPay);
			 this.grpNettingHead.Controls.Add(this.eshLocked);
			 this.grpNettingHead.Controls.Add(this.txtRvnJrnUID);
			 this.grpNettingHead.Controls.Add(this.lblRvnJrnUID);
			 this.grpNettingHead.Controls.Add(this.btnNettingID);
			 this.grpNettingHead.Controls.Add(this.txtCurSymbolDebit);
			 this.grpNettingHead.Controls.Add(this.txtCurSymbolRemaining);
			 this.grpNettingHead.Controls.Add(this.txtCurSymbolCredit);
			 this.grpNettingHead.Controls.Add(this.curDebitAmt);
			 this.grpNettingHead.Controls.Add(this.lblDebitAmt);
			 this.grpNettingHead.Controls.Add(this.curRemainingAmt);
			 this.grpNettingHead.Controls.Add(this.lblRemainingAmt);
			 this.grpNettingHead.Controls.Add(this.curCreditAmt);
			 this.grpNettingHead.Controls.Add(this.lblCreditAmt);
			 this.grpNettingHead.Controls.Add(this.txtVendorName);
			 this.grpNettingHead.Controls.Add(this.lblVendorName);
			 this.grpNettingHead.Controls.Add(this.btnVendor);
			 this.grpNettingHead.Controls.Add(this.txtVendorID);
			 this.grpNettingHead.Controls.Add(this.btnCustomer);
			 this.grpNettingHead.Controls.Add(this.txtCustID);
			 this.grpNettingHead.Controls.Add(this.txtCustomerName);
			 this.grpNettingHead.Controls.Add(this.lblCurrency);
			 this.grpNettingHead.Controls.Add(this.cboCurrency);
			 this.grpNettingHead.Controls.Add(this.txtNettingDescription);
			 this.grpNettingHead.Controls.Add(this.dteTransactionDate);
			 this.grpNettingHead.Controls.Add(this.lblTranDate);
			 this.grpNettingHead.Controls.Add(this.lblDescription);
			 this.grpNettingHead.Controls.Add(this.lblCustomerName);
			 this.grpNettingHead.Controls.Add(this.txtNettingID);
			 this.grpNettingHead.Controls.Add(this.lblCreatePayment);
			 this.grpNettingHead.EpiGuid = "b9a083c8-1f3b-495b-a017-cfbb0dc05f85";
			 this.grpNettingHead.Location = new System.Drawing.Point(3, 3);
			 this.grpNettingHead.Name = "grpNettingHead";
			 this.grpNettingHead.Size = new System.Drawing.Size(755, 215);
			 this.grpNettingHead.TabIndex = 33;
			 // 
			 // chkCreateCashRcptPay
			 // 
			 this.chkCreateCashRcptPay.BackColorInternal = System.Drawing.Color.Transparent;
			 this.chkCreateCashRcptPay.DBColumn = "CreateCashRcptPay";
			 this.chkCreateCashRcptPay.EpiBinding = "NettingHead.CreateCashRcptPay";
			 this.chkCreateCashRcptPay.EpiGuid = "655fc900-d695-4683-adda-70b4f91132d3";
			 this.chkCreateCashRcptPay.EpiLabel = "lblCreatePayment";
			 this.chkCreateCashRcptPay.Location = new System.Drawing.Point(659, 71);
			 this.chkCreateCashRcptPay.Name = "chkCreateCashRcptPay";
			 this.chkCreateCashRcptPay.Size = new System.Drawing.Size(19, 17);
			 this.chkCreateCashRcptPay.TabIndex = 28;
			 // 
			 // eshLocked
			 // 
			 this.eshLocked.DBColumn = "LockStatus";
			 resources.ApplyResources(this.eshLocked, "eshLocked");
			 this.eshLocked.EpiBinding = "NettingHead.LockStatus";
			 this.eshLocked.EpiGuid = "a096f16e-7b68-4058-8811-df6cf95ff5b7";
			 this.eshLocked.EpiTransaction = null;
			 this.eshLocked.Location = new System.Drawing.Point(529, 13);
			 this.eshLocked.Name = "eshLocked";
			 this.eshLocked.Size = new System.Drawing.Size(144, 21);
			 this.eshLocked.Status = Ice.Lib.Framework.StatusTypes.ReadOnly;
			 this.eshLocked.TabIndex = 52;
			 this.eshLocked.Visible = false;
			 // 
			 // txtRvnJrnUID
			 // 
			 resources.ApplyResources(appearance8, "appearance8");
			 this.txtRvnJrnUID.Appearance = appearance8;
			 this.txtRvnJrnUID.AutoSize = false;
			 this.txtRvnJrnUID.DBColumn = "RvnJrnUID";
			 this.txtRvnJrnUID.EpiBinding = "NettingHead.RvnJrnUID";
			 this.txtRvnJrnUID.EpiGuid = "e1f209ed-ac53-4265-9673-4711c2d3997e";
			 this.txtRvnJrnUID.EpiLabel = "lblRvnJrnUID";
			 this.txtRvnJrnUID.Location = new System.Drawing.Point(529, 41);
			 this.txtRvnJrnUID.Name = "txtRvnJrnUID";
			 this.txtRvnJrnUID.Size = new System.Drawing.Size(144, 21);
			 this.txtRvnJrnUID.TabIndex = 51;
			 this.txtRvnJrnUID.Visible = false;
			 // 
			 // lblRvnJrnUID
			 // 
			 resources.ApplyResources(appearance9, "appearance9");
			 this.lblRvnJrnUID.Appearance = appearance9;
			 this.lblRvnJrnUID.EpiGuid = "565caf0b-2dd7-4630-9dfd-de412df65a80";
			 this.lblRvnJrnUID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblRvnJrnUID.Location = new System.Drawing.Point(398, 41);
			 this.lblRvnJrnUID.Name = "lblRvnJrnUID";
			 this.lblRvnJrnUID.Size = new System.Drawing.Size(125, 20);
			 this.lblRvnJrnUID.TabIndex = 50;
			 resources.ApplyResources(this.lblRvnJrnUID, "lblRvnJrnUID");
			 this.lblRvnJrnUID.Visible = false;
			 // 
			 // btnNettingID
			 // 
			 this.btnNettingID.DBColumn = "NettingIDSearch";
			 this.btnNettingID.EpiBinding = "NettingHead.NettingIDSearch";
			 this.btnNettingID.EpiGuid = "4c391db3-de55-42f1-baac-8ca9ebfcb9e5";
			 this.btnNettingID.EpiKeyField = true;
			 this.btnNettingID.Location = new System.Drawing.Point(5, 12);
			 this.btnNettingID.Name = "btnNettingID";
			 this.btnNettingID.Size = new System.Drawing.Size(169, 22);
			 this.btnNettingID.TabIndex = 0;
			 resources.ApplyResources(this.btnNettingID, "btnNettingID");
			 // 
			 // txtCurSymbolDebit
			 // 
			 resources.ApplyResources(appearance10, "appearance10");
			 this.txtCurSymbolDebit.Appearance = appearance10;
			 this.txtCurSymbolDebit.AutoSize = false;
			 this.txtCurSymbolDebit.DBColumn = "CurrencyCodeCurrSymbol";
			 this.txtCurSymbolDebit.EpiBinding = "NettingHead.CurrencyCodeCurrSymbol";
			 this.txtCurSymbolDebit.EpiGuid = "962dfd26-cbe6-479f-b7eb-7aeb68555839";
			 this.txtCurSymbolDebit.Location = new System.Drawing.Point(327, 153);
			 this.txtCurSymbolDebit.Name = "txtCurSymbolDebit";
			 this.txtCurSymbolDebit.Size = new System.Drawing.Size(40, 21);
			 this.txtCurSymbolDebit.TabIndex = 14;
			 // 
			 // txtCurSymbolRemaining
			 // 
			 resources.ApplyResources(appearance11, "appearance11");
			 this.txtCurSymbolRemaining.Appearance = appearance11;
			 this.txtCurSymbolRemaining.AutoSize = false;
			 this.txtCurSymbolRemaining.DBColumn = "CurrencyCodeCurrSymbol";
			 this.txtCurSymbolRemaining.EpiBinding = "NettingHead.CurrencyCodeCurrSymbol";
			 this.txtCurSymbolRemaining.EpiGuid = "dd1c80a8-17d6-4f38-95c9-456145271341";
			 this.txtCurSymbolRemaining.Location = new System.Drawing.Point(327, 181);
			 this.txtCurSymbolRemaining.Name = "txtCurSymbolRemaining";
			 this.txtCurSymbolRemaining.Size = new System.Drawing.Size(40, 21);
			 this.txtCurSymbolRemaining.TabIndex = 49;
			 // 
			 // txtCurSymbolCredit
			 // 
			 resources.ApplyResources(appearance12, "appearance12");
			 this.txtCurSymbolCredit.Appearance = appearance12;
			 this.txtCurSymbolCredit.AutoSize = false;
			 this.txtCurSymbolCredit.DBColumn = "CurrencyCodeCurrSymbol";
			 this.txtCurSymbolCredit.EpiBinding = "NettingHead.CurrencyCodeCurrSymbol";
			 this.txtCurSymbolCredit.EpiGuid = "644f1db0-e100-4339-b97c-59ab9239ae83";
			 this.txtCurSymbolCredit.Location = new System.Drawing.Point(676, 153);
			 this.txtCurSymbolCredit.Name = "txtCurSymbolCredit";
			 this.txtCurSymbolCredit.Size = new System.Drawing.Size(40, 21);
			 this.txtCurSymbolCredit.TabIndex = 48;
			 // 
			 // curDebitAmt
			 // 
			 this.curDebitAmt.DBColumn = null;
			 this.curDebitAmt.EpiBinding = "NettingHead.DebitAmt";
			 this.curDebitAmt.EpiBindingDocument = "NettingHead.DocDebitAmt";
			 this.curDebitAmt.EpiGuid = "46a3cb10-50d1-425d-b147-fac3c6b40dde";
			 this.curDebitAmt.EpiLabel = "lblDebitAmt";
			 this.curDebitAmt.Location = new System.Drawing.Point(180, 153);
			 this.curDebitAmt.Name = "curDebitAmt";
			 this.curDebitAmt.Size = new System.Drawing.Size(144, 21);
			 this.curDebitAmt.TabIndex = 7;
			 // 
			 // lblDebitAmt
			 // 
			 resources.ApplyResources(appearance13, "appearance13");
			 this.lblDebitAmt.Appearance = appearance13;
			 this.lblDebitAmt.EpiGuid = "5ecd2739-893e-4acc-96b7-85ebab0ebc55";
			 this.lblDebitAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblDebitAmt.Location = new System.Drawing.Point(58, 153);
			 this.lblDebitAmt.Name = "lblDebitAmt";
			 this.lblDebitAmt.Size = new System.Drawing.Size(116, 20);
			 this.lblDebitAmt.TabIndex = 46;
			 resources.ApplyResources(this.lblDebitAmt, "lblDebitAmt");
			 // 
			 // curRemainingAmt
			 // 
			 this.curRemainingAmt.DBColumn = null;
			 this.curRemainingAmt.EpiBinding = "NettingHead.RemainingAmt";
			 this.curRemainingAmt.EpiBindingDocument = "NettingHead.DocRemainingAmt";
			 this.curRemainingAmt.EpiGuid = "54074995-7179-4c8e-8172-623b6080c9b9";
			 this.curRemainingAmt.EpiLabel = "lblRemainingAmt";
			 this.curRemainingAmt.Location = new System.Drawing.Point(180, 181);
			 this.curRemainingAmt.Name = "curRemainingAmt";
			 this.curRemainingAmt.Size = new System.Drawing.Size(144, 21);
			 this.curRemainingAmt.TabIndex = 8;
			 // 
			 // lblRemainingAmt
			 // 
			 resources.ApplyResources(appearance14, "appearance14");
			 this.lblRemainingAmt.Appearance = appearance14;
			 this.lblRemainingAmt.EpiGuid = "af6b6ba4-1340-4074-8b74-a39c9da3f13b";
			 this.lblRemainingAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblRemainingAmt.Location = new System.Drawing.Point(15, 181);
			 this.lblRemainingAmt.Name = "lblRemainingAmt";
			 this.lblRemainingAmt.Size = new System.Drawing.Size(159, 20);
			 this.lblRemainingAmt.TabIndex = 44;
			 resources.ApplyResources(this.lblRemainingAmt, "lblRemainingAmt");
			 // 
			 // curCreditAmt
			 // 
			 this.curCreditAmt.DBColumn = null;
			 this.curCreditAmt.EpiBinding = "NettingHead.CreditAmt";
			 this.curCreditAmt.EpiBindingDocument = "NettingHead.DocCreditAmt";
			 this.curCreditAmt.EpiGuid = "2589ddb4-839c-445b-aca7-d10fcfcb8f32";
			 this.curCreditAmt.EpiLabel = "lblCreditAmt";
			 this.curCreditAmt.Location = new System.Drawing.Point(529, 153);
			 this.curCreditAmt.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			 this.curCreditAmt.Name = "curCreditAmt";
			 this.curCreditAmt.Size = new System.Drawing.Size(144, 21);
			 this.curCreditAmt.TabIndex = 12;
			 // 
			 // lblCreditAmt
			 // 
			 resources.ApplyResources(appearance15, "appearance15");
			 this.lblCreditAmt.Appearance = appearance15;
			 this.lblCreditAmt.EpiGuid = "bacdaf31-e9ed-4c18-8733-477a47dc7380";
			 this.lblCreditAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblCreditAmt.Location = new System.Drawing.Point(410, 153);
			 this.lblCreditAmt.Name = "lblCreditAmt";
			 this.lblCreditAmt.Size = new System.Drawing.Size(113, 20);
			 this.lblCreditAmt.TabIndex = 42;
			 resources.ApplyResources(this.lblCreditAmt, "lblCreditAmt");
			 // 
			 // txtVendorName
			 // 
			 resources.ApplyResources(appearance16, "appearance16");
			 this.txtVendorName.Appearance = appearance16;
			 this.txtVendorName.AutoSize = false;
			 this.txtVendorName.DBColumn = "VendorNumName";
			 this.txtVendorName.EpiBinding = "NettingHead.VendorNumName";
			 this.txtVendorName.EpiGuid = "78720c07-d5a7-42f4-baea-399dc02bb0d3";
			 this.txtVendorName.EpiLabel = "lblVendorName";
			 this.txtVendorName.Location = new System.Drawing.Point(529, 125);
			 this.txtVendorName.Name = "txtVendorName";
			 this.txtVendorName.Size = new System.Drawing.Size(216, 21);
			 this.txtVendorName.TabIndex = 11;
			 // 
			 // lblVendorName
			 // 
			 resources.ApplyResources(appearance17, "appearance17");
			 this.lblVendorName.Appearance = appearance17;
			 this.lblVendorName.EpiGuid = "bb9c625e-18b8-4ecf-84b3-23d7fd90d863";
			 this.lblVendorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblVendorName.Location = new System.Drawing.Point(401, 125);
			 this.lblVendorName.Name = "lblVendorName";
			 this.lblVendorName.Size = new System.Drawing.Size(122, 20);
			 this.lblVendorName.TabIndex = 40;
			 resources.ApplyResources(this.lblVendorName, "lblVendorName");
			 // 
			 // btnVendor
			 // 
			 this.btnVendor.DBColumn = "VendorIDSearch";
			 this.btnVendor.EpiBinding = "NettingHead.VendorIDSearch";
			 this.btnVendor.EpiGuid = "fd5cdf41-9d75-4e56-aeb3-b305e2cafd6d";
			 this.btnVendor.Location = new System.Drawing.Point(403, 97);
			 this.btnVendor.Name = "btnVendor";
			 this.btnVendor.Size = new System.Drawing.Size(120, 22);
			 this.btnVendor.TabIndex = 9;
			 this.btnVendor.TabStop = false;
			 resources.ApplyResources(this.btnVendor, "btnVendor");
			 this.btnVendor.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			 // 
			 // txtVendorID
			 // 
			 resources.ApplyResources(appearance18, "appearance18");
			 this.txtVendorID.Appearance = appearance18;
			 this.txtVendorID.AutoSize = false;
			 this.txtVendorID.DBColumn = "VendorID";
			 this.txtVendorID.EpiBinding = "NettingHead.VendorID";
			 this.txtVendorID.EpiGuid = "4ce376bb-225b-4b04-ac18-0c6bdc69820b";
			 this.txtVendorID.EpiLabel = "btnVendor";
			 this.txtVendorID.Location = new System.Drawing.Point(529, 97);
			 this.txtVendorID.Name = "txtVendorID";
			 this.txtVendorID.Size = new System.Drawing.Size(172, 21);
			 this.txtVendorID.TabIndex = 10;
			 // 
			 // btnCustomer
			 // 
			 this.btnCustomer.DBColumn = "CustIDSearch";
			 this.btnCustomer.EpiBinding = "NettingHead.CustIDSearch";
			 this.btnCustomer.EpiGuid = "a2d47c75-fcf2-45df-b2e1-e8225c5b9f30";
			 this.btnCustomer.Location = new System.Drawing.Point(54, 97);
			 this.btnCustomer.Name = "btnCustomer";
			 this.btnCustomer.Size = new System.Drawing.Size(120, 22);
			 this.btnCustomer.TabIndex = 35;
			 this.btnCustomer.TabStop = false;
			 resources.ApplyResources(this.btnCustomer, "btnCustomer");
			 this.btnCustomer.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			 // 
			 // txtCustID
			 // 
			 resources.ApplyResources(appearance19, "appearance19");
			 this.txtCustID.Appearance = appearance19;
			 this.txtCustID.AutoSize = false;
			 this.txtCustID.DBColumn = "CustID";
			 this.txtCustID.EpiBinding = "NettingHead.CustID";
			 this.txtCustID.EpiGuid = "3a3fffc1-6dee-4be0-b52e-7fc5f80e7b95";
			 this.txtCustID.EpiLabel = "btnCustomer";
			 this.txtCustID.Location = new System.Drawing.Point(180, 97);
			 this.txtCustID.Name = "txtCustID";
			 this.txtCustID.Size = new System.Drawing.Size(172, 21);
			 this.txtCustID.TabIndex = 5;
			 // 
			 // txtCustomerName
			 // 
			 resources.ApplyResources(appearance20, "appearance20");
			 this.txtCustomerName.Appearance = appearance20;
			 this.txtCustomerName.AutoSize = false;
			 this.txtCustomerName.DBColumn = "CustomerName";
			 this.txtCustomerName.EpiBinding = "NettingHead.CustomerName";
			 this.txtCustomerName.EpiGuid = "5483cdef-3049-4705-b597-28ae93bc7fdf";
			 this.txtCustomerName.EpiLabel = "lblCustomerName";
			 this.txtCustomerName.Location = new System.Drawing.Point(180, 125);
			 this.txtCustomerName.Name = "txtCustomerName";
			 this.txtCustomerName.Size = new System.Drawing.Size(216, 21);
			 this.txtCustomerName.TabIndex = 6;
			 // 
			 // lblCurrency
			 // 
			 resources.ApplyResources(appearance21, "appearance21");
			 this.lblCurrency.Appearance = appearance21;
			 this.lblCurrency.EpiGuid = "ef4f2ae5-b7a6-4ae9-a4e9-b14e3bb77b23";
			 this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			 this.lblCurrency.Location = new System.Drawing.Point(39, 69);
			 this.lblCurrency.Name = "lblCurrency";
			 this.lblCurrency.Size = new System.Drawing.Size(135, 20);
			 this.lblCurrency.TabIndex = 34;
			 resources.ApplyResources(this.lblCurrency, "lblCurrency");
			 // 
			 // cboCurrency
			 // 
			 this.cboCurrency.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			 this.cboCurrency.DBColumn = "CurrencyCode";
			 this.cboCurrency.DescColumnName = "CurrencyCodeCurrDesc";
			 ultraGridBand1.ColHeadersVisible = false;
			 ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			 ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			 this.cboCurrency.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			 this.cboCurrency.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			 this.cboCurrency.EpiAltSearchMethod = null;
			 this.cboCurrency.EpiBinding = "NettingHead.CurrencyCode";
			 this.cboCurrency.EpiGuid = "37202ec7-80ad-411c-aa1d-4e70101e5c26";
			 this.cboCurrency.EpiLabel = "lblCurrency";
			 this.cboCurrency.Location = new System.Drawing.Point(180, 69);
			 this.cboCurrency.Name = "cboCurrency";
			 this.cboCurrency.Size = new System.Drawing.Size(172, 22);
			 this.cboCurrency.TabIndex = 4;
			 // 
			 // NettingTranHdrPanel
			 // 
			 this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			 this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			 this.Controls.Add(this.grpNettingHead);
			 this.Name = "NettingTranHdrPanel";
			 this.Size = new System.Drawing.Size(760, 228);
			 this.Controls.SetChildIndex(this.grpNettingHead, 0);
			 ((System.ComponentModel.ISupportInitialize)(this.txtNettingID)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtNettingDescription)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.dteTransactionDate)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.grpNettingHead)).EndInit();
			 this.grpNettingHead.ResumeLayout(false);
			 this.grpNettingHead.PerformLayout();
			 ((System.ComponentModel.ISupportInitialize)(this.chkCreateCashRcptPay)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtRvnJrnUID)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolDebit)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolRemaining)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCurSymbolCredit)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtVendorName)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtVendorID)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCustID)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName)).EndInit();
			 ((System.ComponentModel.ISupportInitialize)(this.cboCurrency)).EndInit();
			 this.ResumeLayout(false);
			 this.PerformLayout();
		}
	}
}
