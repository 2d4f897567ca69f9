// Stand-in for the framework's process caller: searches list the server stand-in's customers and suppliers
// in the pick list; a launched form (report, process, tracker) is another program, so it is only written
// to the console and kept for tests to read.
using System;
using System.Data;
using System.Linq;
using Ice.Core;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public class LaunchFormOptions
    {
        public bool IsModal { get; set; }
        public object ValueIn { get; set; }
    }

    public static class ProcessCaller
    {
        /// <summary>
        /// The form named by the last LaunchForm.
        /// </summary>
        public static string LastForm { get; private set; }

        /// <summary>
        /// The options of the last LaunchForm.
        /// </summary>
        public static LaunchFormOptions LastOptions { get; private set; }

        /// <summary>
        /// Runs the adapter's search for the transaction that sends it (CustomerAdapter: the customers;
        /// VendorAdapter: the suppliers, or with the AlternateSearchMethod GetNettingSupplierList only those some
        /// customer nets with), filtered by PreLoadSearchFilter. Returns a data set whose first table holds
        /// the row picked, or null when cancelled.
        /// </summary>
        public static object LaunchSearch(object sender, string adapterName, SearchOptions opts)
        {
            DataSet data = ((Session)((EpiTransaction)sender).Session).Data;
            DataTable found;
            string title;
            switch (adapterName)
            {
                case "CustomerAdapter":
                    found = data.Tables["Customer"].Copy();
                    title = "Customer Search";
                    break;
                case "VendorAdapter":
                    found = data.Tables["Vendor"].Copy();
                    title = "Supplier Search";
                    object method;
                    if (opts.CustomArgs.TryGetValue("AlternateSearchMethod", out method) && Equals(method, "GetNettingSupplierList"))
                    {
                        int[] nettingVendors = data.Tables["Customer"].AsEnumerable().Select(c => c.Field<int>("NettingVendorNum")).ToArray();
                        foreach (DataRow vendor in found.Select())
                        {
                            if (!nettingVendors.Contains(vendor.Field<int>("VendorNum")))
                            {
                                vendor.Delete();
                            }
                        }
                        found.AcceptChanges();
                    }
                    break;
                default:
                    throw new NotSupportedException("The server stand-in has no search for " + adapterName + ".");
            }
            DataTable rows = new DataView(found, opts.PreLoadSearchFilter, string.Empty, DataViewRowState.CurrentRows).ToTable(found.TableName);
            DataRow picked = PickList.Show(title, rows);
            if (picked == null)
            {
                return null;
            }
            DataTable chosen = rows.Clone();
            chosen.ImportRow(picked);
            DataSet result = new DataSet();
            result.Tables.Add(chosen);
            return result;
        }

        /// <summary>
        /// Starts nothing: writes the form and its ValueIn to the console and keeps them in LastForm and
        /// LastOptions.
        /// </summary>
        public static void LaunchForm(object sender, string formName, LaunchFormOptions opts)
        {
            object valueIn = opts?.ValueIn;
            string shown = valueIn is Array items ? string.Join(", ", items.Cast<object>()) : Convert.ToString(valueIn);
            Console.WriteLine("LaunchForm " + formName + " ValueIn: " + shown);
            LastForm = formName;
            LastOptions = opts;
        }
    }
}
