/*
 * Moves projects between a DataSet and Peachtree through an XML file in the application base
 * directory. Insert first has generateXML write customer records to tempCust.xml. jobAddXml then
 * turns each input row into a PAW_Job in Projects.xml, mapping customer GUIDs to customer IDs from
 * that file. The Peachtree job importer reads Projects.xml and returns GUIDs, which become result
 * rows. GetDataSet goes the other way: it clears Projects.xml, has generateXML fill it, and copies
 * each active job into a new row of the caller's table.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Interop.PeachwServer;
using System.Data;
using System.IO;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    class Project : ITEDriver
    {
        /// <summary>
        /// Reset from PeachtreeUtil.getApplication at the start of each public method; Insert uses
        /// it to create the importer.
        /// </summary>
        Application appObj;

        Log mLogger;

        /// <summary>
        /// Written and imported by Insert, and filled by generateXML and read by GetDataSet; both
        /// paths delete it first, so nothing carries over from an earlier call.
        /// </summary>
        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "//Projects.xml";
        /// <summary>
        /// Customer list written by generateXML.buildCustomerXML in Insert and read only by
        /// jobAddXml, so that build has to run before jobAddXml.
        /// </summary>
        private string mParentFilePath = AppDomain.CurrentDomain.BaseDirectory + "//tempCust.xml";

        public Project(Log log)
        {
            this.mLogger = log;
        }

        /// <summary>
        /// Appends to and returns dsReturnValue, whose first table needs sid, errorNumber and
        /// errorDescription columns. On success it adds one row per GUID the importer returns, with
        /// errorNumber 0. If anything throws, it adds a single error row instead; rows added before
        /// the exception stay.
        /// </summary>
        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {   //PT Login
                appObj = PeachtreeUtil.getApplication;

                // Stays null if the import throws, in which case the catch below logs and adds
                // an error row.
                string[] guids = null;

                // New code to add Parent info in project file (prerequisite for PT project import: Project MUST have a customer/parent - defined)
                generateXML.buildCustomerXML(mParentFilePath);            

                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Started Creating projects xml file");
                // Converting dataset to xml
                jobAddXml(ds);
                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Completed Creating projects xml file");

                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Started exporting projects from xml file to PeachTree Accounting");
                //Exporting projects data from xml file to PeachTree
                Import import = (Import)appObj.CreateImporter(PeachwIEObj.IE_JOB);
                import.ClearImportFieldList();
                import.SetFileType(PeachwIEFileType.IE_XML_FILE);
                import.SetFilename(mFilePath);
                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Completed exporting projects from xml file to PeachTree Accounting");
                import.ImportAndReturnGUIDs(out guids);

                int i = 0;

                // GUIDs are not tied back to input rows, and an empty array adds no rows, so an
                // import that creates nothing returns dsReturnValue unchanged.
                while (i < guids.Length)
                {
                    System.Data.DataRow dr = dsReturnValue.Tables[0].NewRow();
                    dr["sid"] = guids.GetValue(i);
                    dr["errorNumber"] = 0;
                    dr["errorDescription"] = string.Empty;
                    dsReturnValue.Tables[0].Rows.Add(dr);
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in building the XML, is logged and reported to the
                // caller as an error row.
                PeachtreeUtil.LogException(mLogger, "PT >> Projects >> Insert >>", "Failed to Insert Projects ", ex);                
                System.Data.DataRow drError = dsReturnValue.Tables[0].NewRow();
                drError["sid"] = string.Empty;
                // For a COMException from Peachtree this is the COM error's own code; sid stays
                // empty because no single record can be named.
                drError["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
                drError["errorDescription"] = ex.Message;
                dsReturnValue.Tables[0].Rows.Add(drError);
            }

            return dsReturnValue;
        }

        //Get the data from PeachTree  
        public DataSet GetDataSet(DataSet ds)
        {
            // Appends to ds.Tables[0] and returns the same DataSet. That table needs the sid,
            // screenName, projectName, accountSid, isActive, startDate, endDate, percentCompleted
            // and budgetedAmount columns. Failures are only logged and printed, so the caller gets
            // whatever rows were added before the error and no error marker.
            try
            {
                //PT Login
                mLogger.WriteInfo("Project.xml file path: ",mFilePath);
                // Deleted first so the file parsed below holds only what generateXML writes in
                // this call.
                if (File.Exists(mFilePath))
                {
                    File.Delete(mFilePath);
                }
                appObj = PeachtreeUtil.getApplication;

                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Started importing projects into xml file from PeachTree Accounting");
                generateXML.buildTimeXML(mFilePath);
                generateXML.buildProjectXML(mFilePath);
                this.mLogger.WriteInfo("Driver-PeachTree-Project", "Completed importing projects into xml file from PeachTree Accounting");

               
                //Load file

                XmlDocument readDoc = new XmlDocument();
                // A missing or malformed file throws here and lands in the catch with ds
                // unchanged.
                readDoc.LoadXml(File.ReadAllText(mFilePath));
                
                if (File.Exists(mFilePath) && readDoc.ChildNodes.Count > 0)
                {
                    this.mLogger.WriteInfo("Driver-PeachTree-Project", "Started transfering projects from xml file to DataSet");
                    // Each child of each top-level node becomes one candidate row. Element names
                    // are matched case-sensitively and unknown elements are ignored, so an absent
                    // element leaves its column unset.
                    foreach (XmlNode node in readDoc.ChildNodes)
                    {
                        foreach (XmlNode node2 in node.ChildNodes)
                        {
                            System.Data.DataRow dataRow = ds.Tables[0].NewRow();
                            Boolean appendRow = true;
                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if (node3.Name.Equals("GUID"))
                                {
                                    dataRow["sid"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("Description"))
                                {
                                    dataRow["screenName"] = node3.InnerText;
                                    // The one description fills both screenName and projectName.
                                    dataRow["projectName"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("Customer_GUID"))
                                {
                                    dataRow["accountSid"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("isInactive"))
                                {
                                    // Inactive jobs are dropped: the inverted flag becomes
                                    // isActive and also decides whether the row is added. A job
                                    // with no isInactive element is kept. Text other than
                                    // true/false makes Convert.ToBoolean throw, which ends the
                                    // whole read.
                                    appendRow = !Convert.ToBoolean(node3.InnerText);
                                    dataRow["isActive"] = appendRow;
                                }
                                else if (node3.Name.Equals("Start_Date"))
                                {
                                    // Dates, percent and amount are stored as the XML text,
                                    // leaving conversion to each DataColumn's type; text the
                                    // column cannot take throws and ends the read.
                                    dataRow["startDate"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("End_Date"))
                                {
                                    dataRow["endDate"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("Percent_Complete"))
                                {
                                    dataRow["percentCompleted"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("EstimatedExpense"))
                                {
                                    dataRow["budgetedAmount"] = node3.InnerText;
                                }
                            }
                            if (appendRow)
                            {
                                ds.Tables[0].Rows.Add(dataRow);    
                            }                            
                        }
                    }
                    this.mLogger.WriteInfo("Driver-PeachTree-Project", "Completed transfering projects from xml file to DataSet");
                }
            }
            catch (Exception ex)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> Projects >> GetDataSet >>", "Failed to Get Projects ", ex);
                // The HRESULT is formatted in hex for the console only.
                string errorMessage = string.Format("0x{0:x}", System.Runtime.InteropServices.Marshal.GetHRForException(ex));
                Console.WriteLine(ex.Message);
                Console.WriteLine(errorMessage + ":" + ex.StackTrace);
            }
            return ds;
        }


        /// <summary>
        /// Writes one PAW_Job per DataSet row into a fresh Projects.xml under a new PAW_Jobs root.
        /// </summary>
        private void jobAddXml(DataSet ds)
        {
            // Removed first so the import only sees the rows written here.
            if (File.Exists(mFilePath)) File.Delete(mFilePath);

            XmlDocument xDoc = new XmlDocument();

            // Maps customer GUID to customer ID, filled from tempCust.xml; it stays empty or
            // partial if that file cannot be read.
            DataSet Cust_ds = new DataSet();
            DataTable Cust_dt = new DataTable();
            Cust_dt.Columns.Add("custGuid", typeof(string));
            Cust_dt.Columns.Add("custID", typeof(string));

            Cust_ds.Tables.Add(Cust_dt);

            try
            {
                //Load Customer xml
                XmlDocument creaderDoc = new XmlDocument();
                // Each child of each top-level node gives one row from its GUID and ID elements;
                // an entry lacking one leaves that column DBNull.
                creaderDoc.Load(mParentFilePath);
                foreach (XmlNode node in creaderDoc.ChildNodes)
                {
                    foreach (XmlNode node2 in node.ChildNodes)
                    {
                        System.Data.DataRow dataRow = Cust_ds.Tables[0].NewRow();
                        foreach (XmlNode node3 in node2.ChildNodes)
                        {
                            if (node3.Name.Equals("GUID")) dataRow["custGuid"] = node3.InnerText;
                            else if (node3.Name.Equals("ID")) dataRow["custID"] = node3.InnerText;
                        }

                        Cust_ds.Tables[0].Rows.Add(dataRow);
                    }
                }

                // The file was deleted at the top of the method, so this throws
                // FileNotFoundException and the first catch supplies the document. A failure while
                // reading the customer file also jumps to a catch, skipping the rest of the
                // lookup.
                xDoc.Load(mFilePath);
            }
            catch (FileNotFoundException fe)
            {
                // Close ends the open element, so the file holds only an empty PAW_Jobs root,
                // which is then loaded back.
                XmlTextWriter xWr = new XmlTextWriter(mFilePath, Encoding.UTF8);
                xWr.Formatting = Formatting.Indented;
                xWr.WriteStartElement("PAW_Jobs");
                xWr.Close();

                xDoc.Load(mFilePath);
            }
            catch (Exception ex)
            {
                // Same fallback for any other failure, such as a malformed customer file.
                XmlTextWriter xWr = new XmlTextWriter(mFilePath, Encoding.UTF8);
                xWr.Formatting = Formatting.Indented;
                xWr.WriteStartElement("PAW_Jobs");
                xWr.Close();

                xDoc.Load(mFilePath);
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                XmlNode Node = xDoc.DocumentElement;

                XmlElement JobElm = xDoc.CreateElement("PAW_Job");
                JobElm.SetAttribute("xsi:type", "paw:job");
                Node.AppendChild(JobElm);

                XmlElement ID = xDoc.CreateElement("ID");
                ID.SetAttribute("xsi:type", "paw:id");
                ID.InnerText = PeachtreeUtil.ReplaceDbNull(dr["projectId"], string.Empty);
                JobElm.AppendChild(ID);
                //Converting GUID ID to int ID

                String custGuid = dr["accountSid"].ToString();
                XmlElement CustID = xDoc.CreateElement("Customer_ID");
                CustID.SetAttribute("xsi:type", "paw:id");
                // No break, so the last match wins if customers share a GUID; with no match,
                // Customer_ID is written empty.
                foreach (DataRow cdr in Cust_ds.Tables[0].Rows)
                {
                    if (custGuid.Equals(cdr["custGuid"].ToString())) CustID.InnerText = cdr["custID"].ToString();
                }
                JobElm.AppendChild(CustID);

                string projectName = PeachtreeUtil.ReplaceDbNull(dr["projectName"], string.Empty);
                // Description and both dates are written only for a non-empty projectName;
                // otherwise the job has none of the three.
                if (projectName != string.Empty)
                {
                    XmlElement JobDesc = xDoc.CreateElement("Description");
                    JobDesc.InnerText = projectName;
                    JobElm.AppendChild(JobDesc);

                    XmlElement JobSDt = xDoc.CreateElement("Start_Date");
                    // The '/' in the format is the current culture's date separator. The
                    // DateTime.MinValue fallback prints as 01/01/01 under a slash culture.
                    JobSDt.InnerText = PeachtreeUtil.ReplaceDbNull(dr["startDate"], DateTime.MinValue).ToString("MM/dd/yy");
                    JobElm.AppendChild(JobSDt);

                    XmlElement JobEDt = xDoc.CreateElement("End_Date");
                    JobEDt.InnerText = PeachtreeUtil.ReplaceDbNull(dr["endDate"], DateTime.MinValue).ToString("MM/dd/yy");
                    JobElm.AppendChild(JobEDt);
                }
                

                XmlElement IsInActive = xDoc.CreateElement("isInactive");
                // Stored inverted: isActive true gives "False", and the fallback of true (active)
                // also gives "False".
                IsInActive.InnerText = (!(PeachtreeUtil.ReplaceDbNull(dr["isActive"], true))).ToString();
                JobElm.AppendChild(IsInActive);

                XmlElement JobPCmp = xDoc.CreateElement("Percent_Complete");
                // Uses the current culture, so 12.5 becomes "12,5" under a comma-decimal culture;
                // the 0 fallback gives "0".
                JobPCmp.InnerText = PeachtreeUtil.ReplaceDbNull(dr["percentCompleted"], 0d).ToString();
                JobElm.AppendChild(JobPCmp);

                XmlElement BudgetedCost = xDoc.CreateElement("EstimatedExpense");
                BudgetedCost.InnerText = PeachtreeUtil.ReplaceDbNull(dr["budgetedAmount"], 0d).ToString();
                JobElm.AppendChild(BudgetedCost);
            }

            // Insert points the importer at this same path right after.
            xDoc.Save(mFilePath);
        }
    }
}
