// Stand-in for the netting business object's data set: the header, its debit and credit documents, and
// the list that the netting search fills.
using System;
using System.Data;

namespace Erp.BO
{
    public class NettingDataSet : DataSet
    {
        private static readonly string[] Amounts = { "DebitAmt", "CreditAmt", "RemainingAmt" };
        private static readonly string[] DocumentAmounts = { "InvoiceAmt", "InvoiceBal" };

        public NettingDataSet()
        {
            DataSetName = "NettingDataSet";
            DataTable head = Tables.Add("NettingHead");
            AddColumns(head, typeof(int), "NettingID", "CustNum", "VendorNum", "RvnJrnUID");
            AddColumns(head, typeof(string), "NettingDescription", "CustID", "CustomerName", "VendorID", "VendorNumName",
                       "CurrencyCode", "CurrencyCodeCurrencyID", "CurrencyCodeCurrDesc", "CurrencyCodeCurrSymbol",
                       "BaseCurrencyID", "DocDisplaySymbol", "LockStatus", "RowMod");
            AddColumns(head, typeof(DateTime), "TranDate");
            AddColumns(head, typeof(bool), "CreateCashRcptPay", "Posted", "IsLocked");
            foreach (string amount in Amounts)
            {
                AddColumns(head, typeof(decimal), amount, "Doc" + amount, "Rpt1" + amount, "Rpt2" + amount, "Rpt3" + amount);
            }
            head.PrimaryKey = new[] { head.Columns["NettingID"] };
            AddDocuments("DebitDocuments");
            AddDocuments("CreditDocuments");
        }

        /// <summary>
        /// In this stub the table is a plain DataTable found by name, whereas the Epicor netting
        /// data set is strongly typed and gives a typed table whose rows expose each column as a
        /// property.
        /// </summary>
        public DataTable NettingHead
        {
            get { return Tables["NettingHead"]; }
        }

        public DataTable DebitDocuments
        {
            get { return Tables["DebitDocuments"]; }
        }

        public DataTable CreditDocuments
        {
            get { return Tables["CreditDocuments"]; }
        }

        private void AddDocuments(string name)
        {
            DataTable documents = Tables.Add(name);
            AddColumns(documents, typeof(bool), "Selected");
            AddColumns(documents, typeof(string), "DocumentID", "LegalNumber", "TypeID", "Type", "CustID", "VendorID",
                       "CurrencyCode", "CurrSymbol", "InvoiceRef", "RowMod");
            AddColumns(documents, typeof(DateTime), "InvoiceDate", "DueDate");
            foreach (string amount in DocumentAmounts)
            {
                AddColumns(documents, typeof(decimal), amount, "Doc" + amount, "Rpt1" + amount, "Rpt2" + amount, "Rpt3" + amount);
            }
            AddColumns(documents, typeof(Guid), "SysRowID");
        }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                table.Columns.Add(name, type);
            }
        }
    }

    /// <summary>
    /// The stored nettings a search lists.
    /// </summary>
    public class NettingListDataSet : DataSet
    {
        public NettingListDataSet()
        {
            DataSetName = "NettingListDataSet";
            DataTable list = Tables.Add("NettingList");
            list.Columns.Add("NettingID", typeof(int));
            list.Columns.Add("NettingDescription", typeof(string));
            list.Columns.Add("CustID", typeof(string));
            list.Columns.Add("VendorID", typeof(string));
            list.Columns.Add("TranDate", typeof(DateTime));
            list.Columns.Add("Posted", typeof(bool));
        }

        public DataTable NettingList
        {
            get { return Tables["NettingList"]; }
        }
    }
}
