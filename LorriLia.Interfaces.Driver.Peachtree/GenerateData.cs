/*
 * Turns exported XML files into flat DataSets and finds the highest ticket number in an export.
 * Every method loads the file through Utils.LoadXml and walks the same shape: document children,
 * then their children as one record each, then each record's field elements. Field names are
 * matched exactly and case-sensitively. The three lookup builders produce GUID and ID pairs, EmpDS
 * expands each employee's non-zero pay rates into separate rows, and GetMaximumTicketNumber scans
 * TicketNumber fields.
 */
using System;
using System.Data;
using LorriLia.Tools.Utility;
using System.Xml;
using PW = Interop.PeachwServer;


namespace LorriLia.Interfaces.Driver.Peachtree
{
    public class GenerateData
    {
        #region DataSet

        public static DataSet CustomerDataSet(string path)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("custGuid", typeof(string));
            dt.Columns.Add("custID", typeof(string));
            ds.Tables.Add(dt);
            XmlDocument xdoc = Utils.LoadXml(path);
            foreach (XmlNode itemrootnode in xdoc.ChildNodes)
            {
                foreach (XmlNode itemrootchild in itemrootnode.ChildNodes)
                {
                    // A row is added for every record element, even one without GUID or ID
                    // children; its columns then stay DBNull.
                    DataRow dr = ds.Tables[0].NewRow();
                    foreach (XmlNode rowitem in itemrootchild.ChildNodes)
                    {
                        if (rowitem.Name.Equals("GUID")) dr["custGuid"] = rowitem.InnerText;
                        else if (rowitem.Name.Equals("ID")) dr["custID"] = rowitem.InnerText;
                    }
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            return ds;
        }

        public static DataSet JobDS(string path)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("jobGuid", typeof(string));
            dt.Columns.Add("jobID", typeof(string));
            ds.Tables.Add(dt);
            XmlDocument xdoc = Utils.LoadXml(path);
            foreach (XmlNode itemrootnode in xdoc.ChildNodes)
            {
                foreach (XmlNode itemrootchild in itemrootnode.ChildNodes)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    foreach (XmlNode rowitem in itemrootchild.ChildNodes)
                    {
                        if (rowitem.Name.Equals("GUID")) dr["jobGuid"] = rowitem.InnerText;
                        else if (rowitem.Name.Equals("ID")) dr["jobID"] = rowitem.InnerText;
                    }
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            return ds;
        }

        public static DataSet ServiceDS(string path)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("serviceGuid", typeof(string));
            dt.Columns.Add("serviceID", typeof(string));
            ds.Tables.Add(dt);
            XmlDocument xdoc = Utils.LoadXml(path);
            foreach (XmlNode itemrootnode in xdoc.ChildNodes)
            {
                foreach (XmlNode itemrootchild in itemrootnode.ChildNodes)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    foreach (XmlNode rowitem in itemrootchild.ChildNodes)
                    {
                        if (rowitem.Name.Equals("GUID")) dr["serviceGuid"] = rowitem.InnerText;
                        else if (rowitem.Name.Equals("ID")) dr["serviceID"] = rowitem.InnerText;
                    }
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            return ds;
        }

        public static DataSet EmpDS(string path)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("empId", typeof(string));
            dt.Columns.Add("empName", typeof(string));
            dt.Columns.Add("payIndex", typeof(string));
            dt.Columns.Add("rate", typeof(string));
            dt.Columns.Add("billingRate", typeof(string));
            ds.Tables.Add(dt);
            XmlDocument xdoc = Utils.LoadXml(path);
            foreach (XmlNode employeeNode in xdoc.ChildNodes)
            {
                foreach (XmlNode empNode in employeeNode.ChildNodes)
                {
                    // ID, Name and Billing_Rate are remembered as they are met. Rows built under
                    // PayInfoFields only carry them when those elements come earlier in the
                    // record; otherwise the rows get empty strings.
                    string id = string.Empty;
                    string billingRate = string.Empty;
                    string name =string.Empty;
                    foreach (XmlNode rowitem in empNode.ChildNodes)
                    {
                        if (rowitem.Name.Equals("ID"))
                        {
                            id = rowitem.InnerText;
                        }
                        if (rowitem.Name.Equals("Name")) 
                        {
                            name = rowitem.InnerText;
                        }
                        if (rowitem.Name.Equals("Billing_Rate"))
                        {
                            billingRate = rowitem.InnerText;
                        }
                        if (rowitem.Name.Equals("PayInfoFields"))
                        {
                            // count is the 1-based position of each Rate value, and countZero
                            // tallies "0.00" values. Both keep running across every PayInfoField
                            // and Rate element inside one PayInfoFields block.
                            int count = 1;
                            int countZero = 0;
                            foreach (XmlNode xNode in rowitem.ChildNodes)
                            {
                                if (xNode.Name.Equals("PayInfoField"))
                                {
                                    foreach (XmlNode xNode2 in xNode.ChildNodes)
                                    {
                                        // A fresh template row is made for each child of
                                        // PayInfoField. It only enters the table through the
                                        // countZero check below; rate rows are copies of it.
                                        DataRow dr = ds.Tables[0].NewRow();
                                        dr["empId"] = id;
                                        dr["empName"] = name;
                                        dr["billingRate"] = billingRate;
                                        if (xNode2.Name.Equals("Rate"))
                                        {
                                            // Each value other than "0.00" adds a copy of the
                                            // template via ItemArray, with its position as
                                            // payIndex. For values 12.50, 0.00 and 30.00 this adds
                                            // payIndex 1 with rate 12.50 and payIndex 3 with rate
                                            // 30.00, and countZero ends at 1. The test is on exact
                                            // text, so "0" or "0.0" counts as a rate.
                                            foreach (XmlNode node in xNode2.ChildNodes)
                                            {
                                                if (!node.InnerText.Equals("0.00"))
                                                {
                                                    dr["payIndex"] = count;
                                                    dr["rate"] = node.InnerText;
                                                    ds.Tables[0].Rows.Add(dr.ItemArray);
                                                }
                                                if (node.InnerText.Equals("0.00"))
                                                    countZero++;
                                                count++;
                                            }
                                        }
                                        // Checked after each child of PayInfoField. The template
                                        // itself, with payIndex and rate left DBNull, is added
                                        // only when exactly twenty "0.00" values have been
                                        // counted.
                                        if (countZero == 20)
                                        {
                                            // To Handle a member without any billing rates ELSE no entry for member
                                            ds.Tables[0].Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return ds;
        }

        #endregion

        internal static int GetMaximumTicketNumber(string xmlFilePath)
        {
            int result = 0;
            XmlDocument xdoc = Utils.LoadXml(xmlFilePath);
            foreach (XmlNode itemrootnode in xdoc.ChildNodes)
            {
                foreach (XmlNode itemrootchild in itemrootnode.ChildNodes)
                {
                    foreach (XmlNode item in itemrootchild.ChildNodes)
                    {
                        // Convert.ToInt32 throws FormatException on non-numeric text and
                        // OverflowException outside the int range. Any such value aborts the whole
                        // scan.
                        if (item.Name == "TicketNumber" && Convert.ToInt32(item.InnerText) > result)
                        {
                            result = Convert.ToInt32(item.InnerText);
                        }
                    }
                }
            }
            // Returns 0 when no TicketNumber exists. Since the result starts at 0, values at or
            // below zero are never reported: a file holding only -5 yields 0.
            return result;
        }
    }
}
