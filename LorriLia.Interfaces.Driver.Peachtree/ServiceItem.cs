/*
 * Moves service items between a DataSet and Peachtree through Services.xml in the application base
 * directory. Insert has serviceAddXml write one PAW_Item per input row, each with Class "6". It
 * then runs the Peachtree item importer on that file and turns the returned GUIDs into result
 * rows. GetDataSet clears the file, has generateXML.buildServiceXML fill it, and copies back only
 * active items whose Class is "6", the same kind of item Insert creates.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Interop.PeachwServer;
using System.Data;
using System.IO;
using LorriLia.Tools.Utility;
using System.ComponentModel;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    class ServiceItem : ITEDriver
    {
        Application appObj;

        Log mLogger;

        /// <summary>
        /// Used by both methods, each of which deletes it before writing; Timesheet reads a file of
        /// the same name for its service lookup.
        /// </summary>
        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "//Services.xml";

        public ServiceItem(Log log)
        {
            this.mLogger = log;
        }

        /// <summary>
        /// Input rows need taskId and taskName. Results go to dsReturnValue.Tables[0] (sid,
        /// errorNumber, errorDescription). Each returned GUID gets a row with errorNumber 0. If
        /// anything throws, a single row with an empty sid and the HRESULT is added.
        /// </summary>
        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {
                //PT Login
                appObj = PeachtreeUtil.getApplication;

                string[] guids = null;

                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Started Creating service items xml file");
                // Converting dataset to xml
                serviceAddXml(ds);
                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Completed Creating service items xml file");

                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Started exporting service items from xml file to PeachTree Accounting");
                //Exporting task data from xml file to PeachTree
                Import import = (Import)appObj.CreateImporter(PeachwIEObj.IE_ITEM);
                import.ClearImportFieldList();
                import.SetFileType(PeachwIEFileType.IE_XML_FILE);
                import.SetFilename(mFilePath);
                import.ImportAndReturnGUIDs(out guids);
                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Completed exporting service items from xml file to PeachTree Accounting");

                int i = 0;

                // The number of result rows follows the importer, not the input; an empty array
                // adds none.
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
                PeachtreeUtil.LogException(mLogger, "PT >> ServiceItems >> Insert >>", "Failed to Insert ServiceItems ", ex);                
                System.Data.DataRow drError = dsReturnValue.Tables[0].NewRow();
                drError["sid"] = string.Empty;
                // A COM error from the importer keeps its own code here.
                drError["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
                drError["errorDescription"] = ex.Message;
                dsReturnValue.Tables[0].Rows.Add(drError);
            }

            return dsReturnValue;
        }

        //Get the data from PeachTree  
        public DataSet GetDataSet(DataSet ds)
        {
            // Appends to ds.Tables[0] (sid, taskName) and returns the same DataSet. Errors are
            // logged and printed but leave no marker in ds, so a failure looks like a short or
            // empty list.
            try
            {
                if (File.Exists(mFilePath)) File.Delete(mFilePath);

                //PT Login
                appObj = PeachtreeUtil.getApplication;

                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Started importing service items into xml file from PeachTree Accounting");

                //Importing and writing tasks into xml
                generateXML.buildServiceXML(mFilePath);

                this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Completed importing service items into xml file from PeachTree Accounting");

                //Load file

                XmlDocument readDoc = new XmlDocument();
                // Throws if buildServiceXML left no readable file, ending in the catch.
                readDoc.LoadXml(File.ReadAllText(mFilePath));

                if (File.Exists(mFilePath) && readDoc.ChildNodes.Count > 0)
                {
                    this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Started transfering service item from xml file to DataSet");
                    
                    foreach (XmlNode node in readDoc.ChildNodes)
                    {
                        foreach (XmlNode node2 in node.ChildNodes)
                        {
                            // One candidate row per child of each top-level node. It is added only
                            // when a Class element reads exactly "6" and the item is not inactive.
                            // An item with no Class element is dropped; one with no isInactive
                            // element counts as active.
                            System.Data.DataRow dataRow = ds.Tables[0].NewRow();
                            Boolean serviceExist = false;
                            Boolean appendRow = true;
                            foreach (XmlNode node3 in node2.ChildNodes)
                            {
                                if(node3.Name.Equals("Class")){
                                    if(node3.InnerText.Equals("6")) serviceExist = true;
                                }

                                if (node3.Name.Equals("isInactive"))
                                {
                                    // Convert.ToBoolean takes only true/false text in any case.
                                    // Anything else throws and stops the read, keeping rows
                                    // already added.
                                    appendRow = !Convert.ToBoolean(node3.InnerText);
                                }

                                if (node3.Name.Equals("GUID"))
                                {
                                    dataRow["sid"] = node3.InnerText;
                                }
                                else if (node3.Name.Equals("Description"))
                                {
                                    // Only GUID and Description are copied; Class and isInactive
                                    // just steer the filter.
                                    dataRow["taskName"] = node3.InnerText;
                                }
                            }

                            // On two bools the non-short-circuit & gives the same result as &&.
                            if (serviceExist & appendRow)
                            {
                                ds.Tables[0].Rows.Add(dataRow);
                            }
                        }
                    }

                    this.mLogger.WriteInfo("Driver-PeachTree-ServiceItem", "Completed transfering service item from xml file to DataSet");

                }
            }
            catch (Exception ex)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> GetDataSet >> Insert >>", "Failed to Get ServiceItems ", ex);
                string errorMessage = string.Format("0x{0:x}", System.Runtime.InteropServices.Marshal.GetHRForException(ex));
                Console.WriteLine(ex.Message);
                Console.WriteLine(errorMessage + ":" + ex.StackTrace);
            }

            return ds;
        }


        /// <summary>
        /// Writes one PAW_Item per row into a fresh Services.xml under a new PAW_Items root.
        /// </summary>
        private void serviceAddXml(DataSet ds)
        {
            // Removed first so the import only sees the rows written here.
            if (File.Exists(mFilePath)) File.Delete(mFilePath);

            XmlDocument xDoc = new XmlDocument();

            try
            {
                //Load file
                xDoc.Load(mFilePath);
            }
            catch (FileNotFoundException fe)
            {
                // Close ends the open element, so the reloaded document holds just an empty
                // PAW_Items root.
                XmlTextWriter xWr = new XmlTextWriter(mFilePath, Encoding.UTF8);
                xWr.Formatting = Formatting.Indented;
                xWr.WriteStartElement("PAW_Items");
                xWr.Close();

                xDoc.Load(mFilePath);
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                XmlNode Node = xDoc.DocumentElement;
                XmlElement JobElm = xDoc.CreateElement("PAW_Item");
                JobElm.SetAttribute("xsi:type", "paw:item");
                Node.AppendChild(JobElm);

                XmlElement ID = xDoc.CreateElement("ID");
                ID.SetAttribute("xsi:type", "paw:id");
                // ToString turns a DBNull taskId or taskName into an empty element rather than
                // failing.
                ID.InnerText = dr["taskId"].ToString();
                JobElm.AppendChild(ID);

                XmlElement inChar = xDoc.CreateElement("Description");
                inChar.InnerText = dr["taskName"].ToString();
                JobElm.AppendChild(inChar);

                XmlElement acc = xDoc.CreateElement("Class");
                // The same value GetDataSet filters on, so inserted items show up in later reads.
                acc.InnerText = "6";
                JobElm.AppendChild(acc);

            }

            xDoc.Save(mFilePath);
        }

    }
}
