/*
 * Moves employee records in both directions between DataSets and the open company, passing them
 * through a scratch XML file in the application's base directory. Insert writes each input row as
 * a PAW_Employee element and runs an employee importer on that file. It then reports one success
 * row per returned GUID, or one error row if anything throws. GetDataSet deletes the file, has
 * generateXML export the company's employees into it, and reads the elements back into the
 * caller's table, skipping inactive ones. Both paths take the shared application from
 * PeachtreeUtil, so a company must already be open.
 */
using System;
using System.Data;
using System.Text;
using System.Xml;
using PW = Interop.PeachwServer;
using LorriLia.Tools.Utility;
using System.IO;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    class Employee : ITEDriver
    {
        /// <summary>
        /// Refreshed from PeachtreeUtil.getApplication at the start of each public call. It is null
        /// until openCompany has succeeded, and then CreateImporter throws and Insert ends in its
        /// error row.
        /// </summary>
        PW.Application appObj;
        Log mLogger = null;
        /// <summary>
        /// Shared scratch path: Insert writes it before importing, GetDataSet has it filled by an
        /// export, and PeachtreeUtil.deleteXML removes it.
        /// </summary>
        string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "//Employees.xml";
        public Employee(Log log)
        {
            mLogger = log;
        }

        /// <summary>
        /// Returns dsReturnValue. Failures are logged and added as an error row, and the caller
        /// gets no exception.
        /// </summary>
        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {
                appObj = PeachtreeUtil.getApplication;
                mLogger.WriteInfo("Driver-PeachTree-Employee", "Started Creating employees xml file");
                EmployeeAddXml(ds);
                mLogger.WriteInfo("Driver-PeachTree-Employee", "Completed Creating employees xml file");
                mLogger.WriteInfo("Driver-PeachTree-Employee", "Started exporting employees from xml file to PeachTree Accounting");
                // The importer reads mFilePath as XML, with its field list cleared first, and
                // hands back a GUID array for the imported records.
                PW.Import import = appObj.CreateImporter(PW.PeachwIEObj.peachwIEObjEmployeesOld) as PW.Import;
                import.ClearImportFieldList();
                import.SetFileType(PW.PeachwIEFileType.peachwIEFileTypeXML);

                import.SetFilename(mFilePath);
                string[] importedGUIDs;
                import.ImportAndReturnGUIDs(out importedGUIDs);
                mLogger.WriteInfo("Driver-PeachTree-Employee", "Completed exporting employees from xml file to PeachTree Accounting");
                // Pairs each returned GUID with the input row at the same index and uses that
                // row's memberId as sid, so three GUIDs map to input rows 0, 1 and 2. If more
                // GUIDs come back than there are input rows, the index throws. The catch then
                // appends an error row, and the success rows already added remain.
                for (int rowCount = 0; rowCount < importedGUIDs.Length; rowCount++)
                {
                    DataRow dr = dsReturnValue.Tables[0].NewRow();
                    dr["sid"] = ds.Tables[0].Rows[rowCount]["memberId"].ToString();
                    dr["errorNumber"] = 0;
                    dr["errorDescription"] = string.Empty;
                    dsReturnValue.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> Employee >> Insert >>", "Failed to Insert Employee ", ex);
                // Error row: empty sid, the exception's HRESULT as errorNumber, and its message.
                // GetHRForException also gives a code for non-COM exceptions. Tables[0] must carry
                // sid, errorNumber and errorDescription columns for both the success and the error
                // rows.
                DataRow drError = dsReturnValue.Tables[0].NewRow();
                drError["sid"] = string.Empty;
                drError["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
                drError["errorDescription"] = ex.Message;
                dsReturnValue.Tables[0].Rows.Add(drError);
            }
            return dsReturnValue;
        }

        public DataSet GetDataSet(DataSet ds)
        {
            try
            {
                try
                {
                    // The export appends to an existing file, so the old copy is removed first.
                    // Otherwise employees from an earlier export would be read again and
                    // duplicated in the result.
                    if (File.Exists(mFilePath))
                        File.Delete(mFilePath);
                    appObj = PeachtreeUtil.getApplication;
                    mLogger.WriteInfo("Driver-PeachTree-Employee", "Started importing employees into xml file from PeachTree Accounting");
                    generateXML.buildEmployeeXML(mFilePath);
                    mLogger.WriteInfo("Driver-PeachTree-Employee", "Completed importing employees into xml file from PeachTree Accounting");
                    XmlDocument xml = new XmlDocument();
                    // With no resolver, the parser does not fetch external DTDs or entities
                    // referenced by the exported file.
                    xml.XmlResolver = null;
                    xml.LoadXml(File.ReadAllText(mFilePath));
                    if (File.Exists(mFilePath) && xml.ChildNodes.Count > 0)
                    {
                        mLogger.WriteInfo("Driver-PeachTree-Employee", "Started transfering employees from xml file to DataSet");
                        // Expects the root, then one element per employee, then one element per
                        // field. An employee without an ID child keeps a DBNull sid, and unknown
                        // field names are ignored.
                        foreach (XmlNode docrootchild in xml.ChildNodes)
                        {
                            foreach (XmlNode itemrootchild in docrootchild.ChildNodes)
                            {
                                DataRow dr = ds.Tables[0].NewRow();
                                bool isAllow = true;
                                foreach (XmlNode rowitem in itemrootchild.ChildNodes)
                                {
                                    if (rowitem.Name.Equals("ID"))
                                    {
                                        dr["sid"] = rowitem.InnerText;
                                    }
                                    else if (rowitem.Name.Equals("FirstName"))
                                    {
                                        dr["firstName"] = rowitem.InnerText;
                                    }
                                    else if (rowitem.Name.Equals("LastName"))
                                    {
                                        dr["lastName"] = rowitem.InnerText;
                                    }
                                    else if (rowitem.Name.Equals("isInactive"))
                                    {
                                        // Convert.ToBoolean accepts true or false in any case, so
                                        // <isInactive>TRUE</isInactive> sets isAllow to false and
                                        // that employee is never added. Any other text throws
                                        // FormatException, which goes to the catch below and
                                        // leaves only the rows added so far.
                                        isAllow = !Convert.ToBoolean(rowitem.InnerText);
                                    }
                                    else if (rowitem.Name.Equals("EmployeeEMail"))
                                    {
                                        dr["emailAddress"] = rowitem.InnerText;
                                    }

                                }
                                if (isAllow)
                                {
                                    ds.Tables[0].Rows.Add(dr);
                                }
                            }
                        }
                        mLogger.WriteInfo("Driver-PeachTree-Employee", "Completed transfering employees from xml file to DataSet");
                    }

                }
                catch (Exception ex)
                {
                    // Failures are only logged and written to the console. The caller gets back
                    // the DataSet with whatever rows were added before the failure and no error
                    // indication.
                    PeachtreeUtil.LogException(mLogger, "PT >> Employee >> GetDataSet >>", "Failed to Get Employee ", ex);
                    string errorCode = String.Format("0x{0:x}", System.Runtime.InteropServices.Marshal.GetHRForException(ex));
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(errorCode + ":" + ex.StackTrace);
                }
            }
            finally
            {
            }

            return ds;
        }

        private void EmployeeAddXml(DataSet ds)
        {
            // Requires ds.Tables[0] to have memberId, firstName, lastName and emailAddress
            // columns. A missing column throws ArgumentException from the row indexer, which
            // Insert turns into its error row.
            XmlDocument xdoc = new XmlDocument();

            if (File.Exists(mFilePath))
            {
                File.Delete(mFilePath);
            }

            // The writer only creates the root. Close ends the open element, leaving an empty
            // PAW_Employees document that XmlDocument then loads so employee elements can be
            // appended under DocumentElement.
            XmlTextWriter Xmldoc = new XmlTextWriter(mFilePath, System.Text.Encoding.UTF8);
            Xmldoc.Formatting = Formatting.Indented;
            Xmldoc.WriteStartElement("PAW_Employees");
            Xmldoc.Close();
            xdoc.Load(mFilePath);
            foreach (DataRow rw in ds.Tables[0].Rows)
            {
                XmlNode parent = xdoc.DocumentElement;
                XmlElement empNode = xdoc.CreateElement("PAW_Employee");
                empNode.SetAttribute("xsi:type", "paw:employee");
                parent.AppendChild(empNode);

                XmlElement idNode = xdoc.CreateElement("ID");
                idNode.SetAttribute("xsi:type", "paw:id");
                idNode.InnerText = PeachtreeUtil.ReplaceDbNull(rw["memberId"], string.Empty);
                empNode.AppendChild(idNode);
                
                XmlElement fullNameNode = xdoc.CreateElement("Name");
                // Joins first and last name with one space after DBNull has become empty, so
                // firstName "Ana" with a DBNull lastName gives "Ana ".
                fullNameNode.InnerText = string.Format("{0} {1}",
                    PeachtreeUtil.ReplaceDbNull(rw["firstName"], string.Empty), 
                    PeachtreeUtil.ReplaceDbNull(rw["lastName"], string.Empty));
                empNode.AppendChild(fullNameNode);

                XmlElement fstNameNode = xdoc.CreateElement("FirstName");
                fstNameNode.InnerText = PeachtreeUtil.ReplaceDbNull(rw["firstName"], string.Empty);
                empNode.AppendChild(fstNameNode);

                XmlElement lstNameNode = xdoc.CreateElement("LastName");
                lstNameNode.InnerText = PeachtreeUtil.ReplaceDbNull(rw["lastName"], string.Empty);
                empNode.AppendChild(lstNameNode);

                // Every written employee is flagged as an employee, not a sales rep, and active,
                // whatever the input row holds.
                XmlElement istoempNode = xdoc.CreateElement("isEmployee");
                istoempNode.InnerText = "TRUE";
                empNode.AppendChild(istoempNode);

                XmlElement isalesNode = xdoc.CreateElement("isSalesRep");
                isalesNode.InnerText = "FALSE";
                empNode.AppendChild(isalesNode);

                XmlElement emailNode = xdoc.CreateElement("EmployeeEMail");
                emailNode.InnerText = PeachtreeUtil.ReplaceDbNull(rw["emailAddress"], string.Empty);
                empNode.AppendChild(emailNode);

                XmlElement isactiveNode = xdoc.CreateElement("isInactive");
                isactiveNode.InnerText = "FALSE";
                empNode.AppendChild(isactiveNode);

                // Each employee gets a RaiseHistory holding a single RaiseRateIndex of 0.
                XmlElement raiseHistoryNode = xdoc.CreateElement("RaiseHistory");

                XmlElement raiseRateIndexNode = xdoc.CreateElement("RaiseRateIndex");
                raiseRateIndexNode.InnerText = "0";
                raiseHistoryNode.AppendChild(raiseRateIndexNode);
                empNode.AppendChild(raiseHistoryNode);
            }
            // Saving overwrites the file created above, now with all appended employee elements.
            // An empty input table yields just the empty root.
            xdoc.Save(mFilePath);
        }

    }
}
