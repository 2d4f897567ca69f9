// Stand-in for the netting business-object adapter: does the application server's work on the session's
// data (Ice.Core.Session.Data), kept in memory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Common;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class NettingAdapter : EpiAdapter
    {
        /// <summary>
        /// The header totals the server stores; each RemainingAmt is worked out from them.
        /// </summary>
        private static readonly string[] StoredTotals =
        {
            "DebitAmt", "DocDebitAmt", "Rpt1DebitAmt", "Rpt2DebitAmt", "Rpt3DebitAmt",
            "CreditAmt", "DocCreditAmt", "Rpt1CreditAmt", "Rpt2CreditAmt", "Rpt3CreditAmt"
        };

        private static readonly string[] CurrencyPrefixes = { string.Empty, "Doc", "Rpt1", "Rpt2", "Rpt3" };

        private readonly Session session;

        public NettingAdapter(EpiTransaction trans)
        {
            session = (Session)trans.Session;
        }

        public NettingDataSet NettingData { get; } = new NettingDataSet();
        public NettingListDataSet NettingList { get; } = new NettingListDataSet();

        private DataTable Customers
        {
            get { return session.Data.Tables["Customer"]; }
        }

        private DataTable Vendors
        {
            get { return session.Data.Tables["Vendor"]; }
        }

        private DataTable Nettings
        {
            get { return session.Data.Tables["Netting"]; }
        }

        private DataTable NettingLines
        {
            get { return session.Data.Tables["NettingDtl"]; }
        }

        public bool BOConnect()
        {
            return true;
        }

        /// <summary>
        /// False, after telling the user, when the company does not use netting.
        /// </summary>
        public bool ValidateEnableNetting()
        {
            if (!session.Data.Tables["Company"].Rows[0].Field<bool>("NettingEnabled"))
            {
                EpiMessageBox.Show("Netting is not enabled for this company.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a header in add status (RowMod "A", NettingID 0) dated today, in the base currency, with no
        /// customer or supplier and zero totals.
        /// </summary>
        public void GetNewNettingHead()
        {
            NettingDataSet fresh = new NettingDataSet();
            DataRow head = fresh.NettingHead.NewRow();
            head["NettingID"] = 0;
            head["NettingDescription"] = string.Empty;
            head["TranDate"] = DateTime.Today;
            SetParties(head, null, null);
            SetCurrency(head, session.BaseCurrencyCode);
            ClearTotals(head);
            head["CreateCashRcptPay"] = false;
            head["Posted"] = false;
            head["IsLocked"] = false;
            head["LockStatus"] = string.Empty;
            head["RvnJrnUID"] = 0;
            head["RowMod"] = "A";
            fresh.NettingHead.Rows.Add(head);
            NettingData.Merge(fresh);
        }

        /// <summary>
        /// Sets the header's customer to the one typed or picked (not yet in the row) and its supplier to the
        /// customer's netting supplier, and lists their documents. Refuses, telling the user, a customer the
        /// server does not know or one without a netting supplier.
        /// </summary>
        public bool OnChangeofCustID(string custID)
        {
            DataRow customer = Customers.AsEnumerable().FirstOrDefault(c => c.Field<string>("CustID").KeyEquals(custID));
            if (customer == null)
            {
                EpiMessageBox.Show("Customer '" + custID + "' was not found.");
                return false;
            }
            int vendorNum = customer.Field<int>("NettingVendorNum");
            DataRow vendor = Vendors.AsEnumerable().FirstOrDefault(v => v.Field<int>("VendorNum") == vendorNum);
            if (vendorNum == 0 || vendor == null)
            {
                EpiMessageBox.Show("Customer '" + customer["CustID"] + "' has no netting supplier.");
                return false;
            }
            return ApplyParties(customer, vendor);
        }

        /// <summary>
        /// Sets the header's supplier to the one typed or picked (not yet in the row) and its customer to the
        /// one that nets with it (the header's own customer when it does), and lists their documents. Refuses,
        /// telling the user, a supplier the server does not know or one that no customer nets with.
        /// </summary>
        public bool OnChangeofVendorID(string vendorID)
        {
            DataRow vendor = Vendors.AsEnumerable().FirstOrDefault(v => v.Field<string>("VendorID").KeyEquals(vendorID));
            if (vendor == null)
            {
                EpiMessageBox.Show("Supplier '" + vendorID + "' was not found.");
                return false;
            }
            int vendorNum = vendor.Field<int>("VendorNum");
            DataRow head = CurrentHead();
            int custNum = head == null ? 0 : ToInt(head["CustNum"]);
            DataRow customer = Customers.AsEnumerable()
                                        .Where(c => c.Field<int>("NettingVendorNum") == vendorNum)
                                        .OrderBy(c => c.Field<int>("CustNum") == custNum ? 0 : 1)
                                        .FirstOrDefault();
            if (customer == null)
            {
                EpiMessageBox.Show("Supplier '" + vendor["VendorID"] + "' is not the netting supplier of any customer.");
                return false;
            }
            return ApplyParties(customer, vendor);
        }

        /// <summary>
        /// Loads the stored netting with its documents, those of its detail lines ticked. Throws
        /// BusinessObjectException, leaving the tables empty, when there is no such netting.
        /// </summary>
        public bool GetByID(int nettingID)
        {
            ClearData();
            DataRow stored = FindNetting(nettingID);
            if (stored == null)
            {
                throw new BusinessObjectException("Netting " + nettingID + " was not found.");
            }
            NettingDataSet fresh = new NettingDataSet();
            DataRow head = fresh.NettingHead.NewRow();
            head["NettingID"] = nettingID;
            head["NettingDescription"] = stored["NettingDescription"];
            head["TranDate"] = stored["TranDate"];
            SetParties(head, FindRow(Customers, "CustNum", stored["CustNum"]), FindRow(Vendors, "VendorNum", stored["VendorNum"]));
            SetCurrency(head, stored.Field<string>("CurrencyCode"));
            foreach (string total in StoredTotals)
            {
                head[total] = stored[total];
            }
            SetRemaining(head);
            foreach (string column in new[] { "CreateCashRcptPay", "Posted", "IsLocked", "LockStatus", "RvnJrnUID" })
            {
                head[column] = stored[column];
            }
            head["RowMod"] = string.Empty;
            fresh.NettingHead.Rows.Add(head);
            HashSet<string> selected = new HashSet<string>(NettingLines.AsEnumerable()
                                                                       .Where(l => l.Field<int>("NettingID") == nettingID)
                                                                       .Select(l => l.Field<string>("DocumentID")),
                                                           StringComparer.OrdinalIgnoreCase);
            AddDocuments(fresh, head, selected);
            fresh.AcceptChanges();
            NettingData.Merge(fresh);
            NettingData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Stores the changed header and the documents ticked or unticked since they were listed as its
        /// detail lines (for a new header: its ticked documents); a new header gets the next NettingID.
        /// Refuses, telling the user, a header without customer or supplier, or a posted one.
        /// </summary>
        public bool Update()
        {
            DataRow head = CurrentHead();
            if (head == null || !NettingData.HasChanges())
            {
                return true;
            }
            if (ToBool(head["Posted"]))
            {
                EpiMessageBox.Show("Netting " + head["NettingID"] + " has been posted and cannot be changed.");
                return false;
            }
            if (ToInt(head["CustNum"]) == 0)
            {
                EpiMessageBox.Show("Enter a customer before saving the netting.");
                return false;
            }
            if (ToInt(head["VendorNum"]) == 0)
            {
                EpiMessageBox.Show("Enter a supplier before saving the netting.");
                return false;
            }

            int nettingID = ToInt(head["NettingID"]);
            bool isNew = nettingID == 0 || Convert.ToString(head["RowMod"]) == "A";
            DataRow stored;
            if (isNew)
            {
                nettingID = Nettings.AsEnumerable().Select(n => n.Field<int>("NettingID")).DefaultIfEmpty(0).Max() + 1;
                stored = Nettings.NewRow();
                stored["NettingID"] = nettingID;
                Nettings.Rows.Add(stored);
            }
            else
            {
                stored = FindNetting(nettingID);
                if (stored == null)
                {
                    throw new BusinessObjectException("Netting " + nettingID + " was not found.");
                }
            }
            stored["NettingDescription"] = Convert.ToString(head["NettingDescription"]);
            stored["TranDate"] = head["TranDate"];
            stored["CustNum"] = ToInt(head["CustNum"]);
            stored["VendorNum"] = ToInt(head["VendorNum"]);
            stored["CurrencyCode"] = Convert.ToString(head["CurrencyCode"]);
            stored["CreateCashRcptPay"] = ToBool(head["CreateCashRcptPay"]);
            foreach (string total in StoredTotals)
            {
                stored[total] = head[total] == DBNull.Value ? 0m : head[total];
            }

            StoreLines(nettingID, NettingData.DebitDocuments, true);
            StoreLines(nettingID, NettingData.CreditDocuments, false);
            session.Data.AcceptChanges();

            if (ToInt(head["NettingID"]) != nettingID)
            {
                head["NettingID"] = nettingID;
            }
            foreach (DataTable table in NettingData.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && Convert.ToString(row["RowMod"]) != string.Empty)
                    {
                        row["RowMod"] = string.Empty;
                    }
                }
            }
            NettingData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Deletes the stored detail lines of the netting.
        /// </summary>
        public bool DeleteNettingDtl(string proposedValue, int nettingID)
        {
            DeleteLines(nettingID);
            session.Data.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Deletes the stored netting of the header row, with its detail lines, and the row.
        /// </summary>
        public bool Delete(DataRow row)
        {
            int nettingID = ToInt(row["NettingID"]);
            FindNetting(nettingID)?.Delete();
            DeleteLines(nettingID);
            session.Data.AcceptChanges();
            row.Delete();
            NettingData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// Empties the header and both document lists, leaving nothing pending.
        /// </summary>
        public void ClearData()
        {
            NettingData.DebitDocuments.Clear();
            NettingData.CreditDocuments.Clear();
            NettingData.NettingHead.Clear();
            NettingData.AcceptChanges();
        }

        /// <summary>
        /// Lists the stored nettings that pass PreLoadSearchFilter in the pick list; the one picked replaces
        /// NettingList.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            DataTable found = NettingList.NettingList.Clone();
            foreach (DataRow stored in Nettings.Rows)
            {
                found.Rows.Add(stored["NettingID"], stored["NettingDescription"],
                               FindRow(Customers, "CustNum", stored["CustNum"])?["CustID"] ?? string.Empty,
                               FindRow(Vendors, "VendorNum", stored["VendorNum"])?["VendorID"] ?? string.Empty,
                               stored["TranDate"], stored["Posted"]);
            }
            DataTable rows = new DataView(found, opts.PreLoadSearchFilter, "NettingID", DataViewRowState.CurrentRows).ToTable("NettingList");
            DataRow picked = PickList.Show("Netting Search", rows);
            if (picked == null)
            {
                return DialogResult.Cancel;
            }
            NettingList.NettingList.Clear();
            NettingList.NettingList.ImportRow(picked);
            NettingList.AcceptChanges();
            return DialogResult.OK;
        }

        /// <summary>
        /// Gives the header the customer and supplier, lists their documents unticked and sets its totals to
        /// zero, as none is ticked. This runs inside the screen's ColumnChanging handler of the header, so
        /// nothing is set on the header itself: the new values go into a copy of it, merged back with the
        /// documents (a merge raises no column events and keeps the row's state, Added for a new header).
        /// </summary>
        private bool ApplyParties(DataRow customer, DataRow vendor)
        {
            DataRow current = CurrentHead();
            if (current == null)
            {
                return false;
            }
            NettingDataSet fresh = new NettingDataSet();
            fresh.NettingHead.ImportRow(current);
            DataRow head = fresh.NettingHead.Rows[0];
            SetParties(head, customer, vendor);
            ClearTotals(head);
            AddDocuments(fresh, head, new HashSet<string>());
            fresh.DebitDocuments.AcceptChanges();
            fresh.CreditDocuments.AcceptChanges();
            NettingData.DebitDocuments.Clear();
            NettingData.CreditDocuments.Clear();
            NettingData.Merge(fresh);
            return true;
        }

        /// <summary>
        /// Lists the open documents of the header's customer and supplier in its currency: AR invoices and AP
        /// debit memos as debits, AR credit memos and AP invoices as credits; those named are ticked.
        /// </summary>
        private void AddDocuments(NettingDataSet target, DataRow head, ICollection<string> selected)
        {
            int custNum = ToInt(head["CustNum"]);
            int vendorNum = ToInt(head["VendorNum"]);
            string currencyCode = Convert.ToString(head["CurrencyCode"]);
            CurrencyInfo currency;
            session.CurrencyCodes.TryGetValue(currencyCode, out currency);
            foreach (DataRow document in session.Data.Tables["Document"].Rows)
            {
                string typeID = document.Field<string>("TypeID");
                bool customers = typeID == "AR" || typeID == "ARCM";
                bool ours = customers ? custNum != 0 && document.Field<int>("CustNum") == custNum
                                      : vendorNum != 0 && document.Field<int>("VendorNum") == vendorNum;
                if (!ours || document.Field<string>("CurrencyCode") != currencyCode)
                {
                    continue;
                }
                DataTable list = typeID == "AR" || typeID == "APDM" ? target.DebitDocuments : target.CreditDocuments;
                DataRow row = list.NewRow();
                row["Selected"] = selected.Contains(document.Field<string>("DocumentID"));
                foreach (string column in new[] { "DocumentID", "LegalNumber", "TypeID", "Type", "CurrencyCode", "InvoiceRef", "InvoiceDate", "DueDate" })
                {
                    row[column] = document[column];
                }
                foreach (string prefix in CurrencyPrefixes)
                {
                    row[prefix + "InvoiceAmt"] = document[prefix + "InvoiceAmt"];
                    row[prefix + "InvoiceBal"] = document[prefix + "InvoiceBal"];
                }
                row["CustID"] = customers ? head["CustID"] : string.Empty;
                row["VendorID"] = customers ? string.Empty : head["VendorID"];
                row["CurrSymbol"] = currency?.CurrencySymbol ?? string.Empty;
                row["RowMod"] = string.Empty;
                list.Rows.Add(row);
            }
        }

        /// <summary>
        /// Sets the customer and supplier columns of the header; null leaves them empty.
        /// </summary>
        private static void SetParties(DataRow head, DataRow customer, DataRow vendor)
        {
            head["CustNum"] = customer?["CustNum"] ?? 0;
            head["CustID"] = customer?["CustID"] ?? string.Empty;
            head["CustomerName"] = customer?["Name"] ?? string.Empty;
            head["VendorNum"] = vendor?["VendorNum"] ?? 0;
            head["VendorID"] = vendor?["VendorID"] ?? string.Empty;
            head["VendorNumName"] = vendor?["Name"] ?? string.Empty;
        }

        /// <summary>
        /// Sets the currency columns of the header, the base currency's ID and the document symbol.
        /// </summary>
        private void SetCurrency(DataRow head, string currencyCode)
        {
            CurrencyInfo currency;
            session.CurrencyCodes.TryGetValue(currencyCode ?? string.Empty, out currency);
            CurrencyInfo baseCurrency;
            session.CurrencyCodes.TryGetValue(session.BaseCurrencyCode, out baseCurrency);
            head["CurrencyCode"] = currencyCode ?? string.Empty;
            head["CurrencyCodeCurrencyID"] = currency?.CurrencyID ?? string.Empty;
            head["CurrencyCodeCurrDesc"] = currency?.CurrDesc ?? string.Empty;
            head["CurrencyCodeCurrSymbol"] = currency?.CurrencySymbol ?? string.Empty;
            head["DocDisplaySymbol"] = currency?.CurrencySymbol ?? string.Empty;
            head["BaseCurrencyID"] = baseCurrency?.CurrencyID ?? string.Empty;
        }

        /// <summary>
        /// Sets every debit and credit total of the header, and so its remaining amounts, to zero.
        /// </summary>
        private static void ClearTotals(DataRow head)
        {
            foreach (string total in StoredTotals)
            {
                head[total] = 0m;
            }
            SetRemaining(head);
        }

        /// <summary>
        /// Remaining is debits less credits, in each currency.
        /// </summary>
        private static void SetRemaining(DataRow head)
        {
            foreach (string prefix in CurrencyPrefixes)
            {
                head[prefix + "RemainingAmt"] = (decimal)head[prefix + "DebitAmt"] - (decimal)head[prefix + "CreditAmt"];
            }
        }

        /// <summary>
        /// The header row the screen shows: the first one not deleted.
        /// </summary>
        private DataRow CurrentHead()
        {
            return NettingData.NettingHead.AsEnumerable().FirstOrDefault(r => r.RowState != DataRowState.Deleted);
        }

        private DataRow FindNetting(int nettingID)
        {
            return FindRow(Nettings, "NettingID", nettingID);
        }

        private static DataRow FindRow(DataTable table, string column, object value)
        {
            return table.AsEnumerable().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Equals(r[column], value));
        }

        private void DeleteLines(int nettingID)
        {
            foreach (DataRow line in NettingLines.Select("NettingID = " + nettingID))
            {
                line.Delete();
            }
        }

        /// <summary>
        /// Sends only the documents of the list changed since it was filled, as the real adapter sends only
        /// changed rows: a ticked one gets a detail line, an unticked one loses its line. So lines deleted
        /// by DeleteNettingDtl stay deleted when the header change is saved right after.
        /// </summary>
        private void StoreLines(int nettingID, DataTable documents, bool debit)
        {
            foreach (DataRow document in documents.Rows)
            {
                if (document.RowState == DataRowState.Unchanged || document.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string documentID = document.Field<string>("DocumentID");
                foreach (DataRow line in NettingLines.Select("NettingID = " + nettingID))
                {
                    if (line.Field<string>("DocumentID").KeyEquals(documentID))
                    {
                        line.Delete();
                    }
                }
                if (ToBool(document["Selected"]))
                {
                    NettingLines.Rows.Add(nettingID, documentID, debit);
                }
            }
        }

        private static int ToInt(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        private static bool ToBool(object value)
        {
            return value != DBNull.Value && Convert.ToBoolean(value);
        }
    }
}
