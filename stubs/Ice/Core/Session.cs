// Stand-in for the client session: the connection to the application server stand-in, whose data is read
// from a data file when the session opens and is kept in memory; no change is ever written back.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Ice.Core
{
    public class CurrencyInfo
    {
        public string CurrencyCode { get; set; }
        public string CurrencyID { get; set; }
        public string CurrDesc { get; set; }
        public string CurrencySymbol { get; set; }
    }

    public class Session
    {
        /// <summary>
        /// The environment variable that names another data file for Open.
        /// </summary>
        private const string DataFileVariable = "NETTING_SERVER_DATA";

        /// <summary>
        /// Reads the server's data from the file (see Server/ServerData.xml for its layout).
        /// </summary>
        public Session(string dataFile)
        {
            Data = CreateTables();
            Data.ReadXml(dataFile, XmlReadMode.IgnoreSchema);
            FillDefaults(Data);
            Data.AcceptChanges();
            foreach (DataRow currency in Data.Tables["Currency"].Rows)
            {
                CurrencyInfo info = new CurrencyInfo
                {
                    CurrencyCode = (string)currency["CurrencyCode"],
                    CurrencyID = (string)currency["CurrencyID"],
                    CurrDesc = (string)currency["CurrDesc"],
                    CurrencySymbol = (string)currency["CurrencySymbol"]
                };
                CurrencyCodes[info.CurrencyCode] = info;
            }
            if (Data.Tables["Company"].Rows.Count != 1)
            {
                throw new InvalidDataException("The server data file must hold one Company row: " + dataFile);
            }
            BaseCurrencyCode = (string)Data.Tables["Company"].Rows[0]["BaseCurrencyCode"];
        }

        /// <summary>
        /// Opens the data file named by NETTING_SERVER_DATA, else ServerData.xml beside this assembly.
        /// </summary>
        public static Session Open()
        {
            string dataFile = Environment.GetEnvironmentVariable(DataFileVariable);
            if (string.IsNullOrEmpty(dataFile))
            {
                string folder = Path.GetDirectoryName(typeof(Session).Assembly.Location);
                dataFile = Path.Combine(folder, "ServerData.xml");
            }
            return new Session(dataFile);
        }

        public Dictionary<string, CurrencyInfo> CurrencyCodes { get; } = new Dictionary<string, CurrencyInfo>();
        public string BaseCurrencyCode { get; private set; }

        /// <summary>
        /// The server's tables: Company, Currency, Customer, Vendor, Document (the open documents), Netting
        /// (the stored headers) and NettingDtl (their detail lines).
        /// </summary>
        internal DataSet Data { get; private set; }

        /// <summary>
        /// The server's tables, empty. Every column is read from an attribute of its row's element; an
        /// attribute left out gives the column's default (0, false or empty).
        /// </summary>
        private static DataSet CreateTables()
        {
            DataSet data = new DataSet("ServerData");
            DataTable company = data.Tables.Add("Company");
            AddColumns(company, typeof(bool), "NettingEnabled");
            AddColumns(company, typeof(string), "BaseCurrencyCode");

            DataTable currency = data.Tables.Add("Currency");
            AddColumns(currency, typeof(string), "CurrencyCode", "CurrencyID", "CurrDesc", "CurrencySymbol");

            DataTable customer = data.Tables.Add("Customer");
            AddColumns(customer, typeof(int), "CustNum");
            AddColumns(customer, typeof(string), "CustID", "Name");
            AddColumns(customer, typeof(int), "NettingVendorNum");

            DataTable vendor = data.Tables.Add("Vendor");
            AddColumns(vendor, typeof(int), "VendorNum");
            AddColumns(vendor, typeof(string), "VendorID", "Name");

            DataTable document = data.Tables.Add("Document");
            AddColumns(document, typeof(string), "DocumentID", "LegalNumber", "TypeID", "Type", "CurrencyCode", "InvoiceRef");
            AddColumns(document, typeof(int), "CustNum", "VendorNum");
            AddColumns(document, typeof(DateTime), "InvoiceDate", "DueDate");
            foreach (string prefix in new[] { "Doc", string.Empty, "Rpt1", "Rpt2", "Rpt3" })
            {
                AddColumns(document, typeof(decimal), prefix + "InvoiceAmt", prefix + "InvoiceBal");
            }

            DataTable netting = data.Tables.Add("Netting");
            AddColumns(netting, typeof(int), "NettingID", "CustNum", "VendorNum", "RvnJrnUID");
            AddColumns(netting, typeof(string), "NettingDescription", "CurrencyCode", "LockStatus");
            AddColumns(netting, typeof(DateTime), "TranDate");
            AddColumns(netting, typeof(bool), "CreateCashRcptPay", "Posted", "IsLocked");
            foreach (string total in new[] { "DebitAmt", "CreditAmt" })
            {
                AddColumns(netting, typeof(decimal), total, "Doc" + total, "Rpt1" + total, "Rpt2" + total, "Rpt3" + total);
            }

            DataTable detail = data.Tables.Add("NettingDtl");
            AddColumns(detail, typeof(int), "NettingID");
            AddColumns(detail, typeof(string), "DocumentID");
            AddColumns(detail, typeof(bool), "Debit");
            return data;
        }

        /// <summary>
        /// Gives each column left out of a row its default: reading a file leaves it null.
        /// </summary>
        private static void FillDefaults(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        if (row.IsNull(column) && column.DefaultValue != DBNull.Value)
                        {
                            row[column] = column.DefaultValue;
                        }
                    }
                }
            }
        }

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                DataColumn column = table.Columns.Add(name, type);
                column.ColumnMapping = MappingType.Attribute;
                if (type == typeof(string))
                {
                    column.DefaultValue = string.Empty;
                }
                else if (type != typeof(DateTime))
                {
                    column.DefaultValue = Convert.ChangeType(0, type);
                }
            }
        }
    }
}
