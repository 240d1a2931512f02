/*
 * Reads the Peachtree chart of accounts into a DataSet: generateXML.buildCA_XML writes
 * ChartOfAccounts.xml under the application base directory, and GetDataSet copies each record's ID
 * and Description into AccountNo and AccountName. Insert sends nothing to Peachtree.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;

using Interop.PeachwServer;
using LorriLia.Tools.Utility;


namespace LorriLia.Interfaces.Driver.Peachtree
{
    internal class ChartAccounts : ITEDriver
    {
        private Application appObj;

        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + @"//ChartOfAccounts.xml";

        public ChartAccounts() { }

        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            // The caller's result set is returned unchanged, with no rows added.
            return dsReturnValue;
        }

        public DataSet GetDataSet(DataSet ds)
        {
            try
            {
                // The old file is deleted first so that Load reads only what buildCA_XML writes on
                // this call.
                if (File.Exists(mFilePath))
                    File.Delete(mFilePath);

                appObj = PeachtreeUtil.getApplication;
                generateXML.buildCA_XML(mFilePath);
                XmlDocument xzz = new XmlDocument();
                xzz.XmlResolver = null;
                xzz.Load(mFilePath);
                if (File.Exists(mFilePath) && xzz.ChildNodes.Count > 0)
                {
                    foreach (XmlNode DocList in xzz.ChildNodes)
                    {
                        foreach (XmlNode PAWCust in DocList.ChildNodes)
                        {
                            /* Rows */
                            DataRow dr = ds.Tables[0].NewRow();
                            foreach (XmlNode ptag in PAWCust.ChildNodes)
                            {
                                // The two tests are separate ifs, and both use exact,
                                // case-sensitive tag names; all other tags are ignored.
                                if (ptag.Name.Equals("ID"))
                                {
                                    dr["AccountNo"] = ptag.InnerText;
                                }

                                if (ptag.Name.Equals("Description"))
                                {
                                    dr["AccountName"] = ptag.InnerText;
                                }
                            }
                            // A row is added for every record, even one with no ID or Description
                            // tag. Any failure is logged and passed on to the caller.
                            ds.Tables[0].Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("ChartAccounts.GetDataSet failed: " + ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            return ds;
        }
    }
}
