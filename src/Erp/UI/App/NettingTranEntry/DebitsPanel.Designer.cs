#pragma warning disable 1591

namespace Erp.UI.App.NettingTranEntry
{
    partial class DebitsPanel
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DebitDocuments", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebitsPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrencyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocumentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrSymbol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocInvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DocInvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt1InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt2InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rpt3InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceBal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceRef");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdDebit = new Ice.Lib.Framework.EpiUltraGrid();
            this.nettingDataSet = new Erp.BO.NettingDataSet();
            this.btnDebitSelectAll = new Ice.Lib.Framework.EpiButton();
            this.btnDebitClearAll = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettingDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDebit
            // 
            this.grdDebit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdDebit.BaseCurrencyCols = new string[0];
            this.grdDebit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grdDebit.DataMember = "DebitDocuments";
            this.grdDebit.DataSource = this.nettingDataSet;
            this.grdDebit.DisabledColumns = new string[0];
            ultraGridColumn5.Header.VisiblePosition = 12;
            resources.ApplyResources(ultraGridColumn4.Header, "ultraGridColumn4.Header");
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.ForceApplyResources = "Header";
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn31.Header.VisiblePosition = 13;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            resources.ApplyResources(ultraGridColumn8.Header, "ultraGridColumn8.Header");
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.ForceApplyResources = "Header";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 19;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 20;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 22;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 14;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 15;
            ultraGridColumn22.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn4,
            ultraGridColumn1,
            ultraGridColumn31,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn11,
            ultraGridColumn8,
            ultraGridColumn6,
            ultraGridColumn9,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn7,
            ultraGridColumn10,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            this.grdDebit.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDebit.DisplayLayout.MaxBandDepth = 1;
            this.grdDebit.DocCurrencyCols = new string[0];
            this.grdDebit.EpiBinding = "DebitDocuments";
            this.grdDebit.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
            this.grdDebit.Location = new System.Drawing.Point(0, 45);
            this.grdDebit.Name = "grdDebit";
            this.grdDebit.PreserveColSettings = new string[0];
            this.grdDebit.Size = new System.Drawing.Size(580, 305);
            this.grdDebit.TabIndex = 20;
            resources.ApplyResources(this.grdDebit, "grdDebit");
            this.grdDebit.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // nettingDataSet
            // 
            this.nettingDataSet.DataSetName = "NettingDataSet";
            this.nettingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnDebitSelectAll
            // 
            this.btnDebitSelectAll.DBColumn = "DebitSelectAll";
            this.btnDebitSelectAll.EpiBinding = "DebitDocuments.DebitSelectAll";
            this.btnDebitSelectAll.EpiGuid = "46B1670B - 7842 - 489C - 8D46 - A490B258FD52";
            this.btnDebitSelectAll.Location = new System.Drawing.Point(117, 10);
            this.btnDebitSelectAll.Name = "btnDebitSelectAll";
            this.btnDebitSelectAll.Size = new System.Drawing.Size(104, 25);
            this.btnDebitSelectAll.TabIndex = 25;
            resources.ApplyResources(this.btnDebitSelectAll, "btnDebitSelectAll");
            // 
            // btnDebitClearAll
            // 
            this.btnDebitClearAll.DBColumn = "DebitClearAll";
            this.btnDebitClearAll.EpiBinding = "DebitDocuments.DebitClearAll";
            this.btnDebitClearAll.EpiGuid = "C96EB516-E7F0-4252-B833-1F99BC8E226C";
            this.btnDebitClearAll.Location = new System.Drawing.Point(10, 10);
            this.btnDebitClearAll.Name = "btnDebitClearAll";
            this.btnDebitClearAll.Size = new System.Drawing.Size(104, 25);
            this.btnDebitClearAll.TabIndex = 24;
            resources.ApplyResources(this.btnDebitClearAll, "btnDebitClearAll");
            this.btnDebitClearAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DebitsPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.btnDebitSelectAll);
            this.Controls.Add(this.btnDebitClearAll);
            this.Controls.Add(this.grdDebit);
            this.EpiTabIndex = 1;
            this.Name = "DebitsPanel";
            this.Size = new System.Drawing.Size(580, 360);
            this.Controls.SetChildIndex(this.grdDebit, 0);
            this.Controls.SetChildIndex(this.btnDebitClearAll, 0);
            this.Controls.SetChildIndex(this.btnDebitSelectAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDebit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nettingDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Ice.Lib.Framework.EpiUltraGrid grdDebit;
        private Erp.BO.NettingDataSet nettingDataSet;
        private Ice.Lib.Framework.EpiButton btnDebitSelectAll;
        public Ice.Lib.Framework.EpiButton btnDebitClearAll;
    }
}

#pragma warning restore 1591
