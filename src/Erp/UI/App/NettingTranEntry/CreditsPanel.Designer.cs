#pragma warning disable 1591

namespace Erp.UI.App.NettingTranEntry
{
    partial class CreditsPanel
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CreditDocuments", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditsPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VendorID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocInvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocInvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRef");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdCredit = new Ice.Lib.Framework.EpiUltraGrid();
            this.nettingDataSet = new Erp.BO.NettingDataSet();
            this.btnCreditSelectAll = new Ice.Lib.Framework.EpiButton();
            this.btnCreditClearAll = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettingDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdCredit
            // 
            this.grdCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdCredit.BaseCurrencyCols = new string[0];
            this.grdCredit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdCredit.DataMember = "CreditDocuments";
            this.grdCredit.DataSource = this.nettingDataSet;
            this.grdCredit.DisabledColumns = new string[0];
            ultraGridColumn5.Header.VisiblePosition = 12;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn31.Header.VisiblePosition = 13;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 17;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 22;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 16;
            ultraGridColumn22.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn4,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn31,
            ultraGridColumn8,
            ultraGridColumn11,
            ultraGridColumn9,
            ultraGridColumn17,
            ultraGridColumn14,
            ultraGridColumn18,
            ultraGridColumn15,
            ultraGridColumn19,
            ultraGridColumn16,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.grdCredit.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdCredit.DisplayLayout.MaxBandDepth = 1;
            this.grdCredit.DocCurrencyCols = new string[0];
            this.grdCredit.EpiBinding = "CreditDocuments";
            this.grdCredit.EpiGuid = "7919A607-DC1D-4A1E-9F20-28E4BB7CD085";
            this.grdCredit.Location = new System.Drawing.Point(0, 45);
            this.grdCredit.Name = "grdCredit";
            this.grdCredit.PreserveColSettings = new string[0];
            this.grdCredit.Size = new System.Drawing.Size(580, 305);
            this.grdCredit.TabIndex = 21;
            resources.ApplyResources(this.grdCredit, "grdCredit");
            this.grdCredit.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // nettingDataSet
            // 
            this.nettingDataSet.DataSetName = "NettingDataSet";
            this.nettingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCreditSelectAll
            // 
            this.btnCreditSelectAll.DBColumn = "CreditSelectAll";
            this.btnCreditSelectAll.EpiBinding = "CreditDocuments.CreditSelectAll";
            this.btnCreditSelectAll.EpiGuid = "e621eb1e-dd77-4237-b492-d81d7741ea45";
            this.btnCreditSelectAll.Location = new System.Drawing.Point(117, 10);
            this.btnCreditSelectAll.Name = "btnCreditSelectAll";
            this.btnCreditSelectAll.Size = new System.Drawing.Size(104, 25);
            this.btnCreditSelectAll.TabIndex = 23;
            resources.ApplyResources(this.btnCreditSelectAll, "btnCreditSelectAll");
            // 
            // btnCreditClearAll
            // 
            this.btnCreditClearAll.DBColumn = "CreditClearAll";
            this.btnCreditClearAll.EpiBinding = "CreditDocuments.CreditClearAll";
            this.btnCreditClearAll.EpiGuid = "27856a2f-ff23-4bcb-8213-9d2ec614208f";
            this.btnCreditClearAll.Location = new System.Drawing.Point(10, 10);
            this.btnCreditClearAll.Name = "btnCreditClearAll";
            this.btnCreditClearAll.Size = new System.Drawing.Size(104, 25);
            this.btnCreditClearAll.TabIndex = 22;
            resources.ApplyResources(this.btnCreditClearAll, "btnCreditClearAll");
            this.btnCreditClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // CreditsPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.btnCreditSelectAll);
            this.Controls.Add(this.btnCreditClearAll);
            this.Controls.Add(this.grdCredit);
            this.Name = "CreditsPanel";
            this.Size = new System.Drawing.Size(580, 360);
            this.Controls.SetChildIndex(this.grdCredit, 0);
            this.Controls.SetChildIndex(this.btnCreditClearAll, 0);
            this.Controls.SetChildIndex(this.btnCreditSelectAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettingDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Ice.Lib.Framework.EpiUltraGrid grdCredit;
        private Erp.BO.NettingDataSet nettingDataSet;
        private Ice.Lib.Framework.EpiButton btnCreditSelectAll;
        public Ice.Lib.Framework.EpiButton btnCreditClearAll;
    }
}

#pragma warning restore 1591
