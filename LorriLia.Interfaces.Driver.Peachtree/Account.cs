/*
 * Moves customer records between the caller's DataSet and Peachtree Accounting through one XML
 * file. Insert has AddCustomerXML turn the rows of ds into PAW_Customer elements, gives the file
 * to a Peachtree customer importer and adds one return row per GUID the importer reports.
 * GetDataSet has generateXML.buildCustomerXML write the company's customers to the same file, then
 * walks that XML and copies each record into ds, keeping only records whose isInactive tag reads
 * false. Both public methods catch every exception: Insert reports failure as a row in
 * dsReturnValue, while GetDataSet only logs it and prints it to the console.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

using Interop.PeachwServer;
using LorriLia.Tools.Utility;


namespace LorriLia.Interfaces.Driver.Peachtree
{
    public class Account : ITEDriver
    {
        /// <summary>
        /// Reassigned from PeachtreeUtil.getApplication at the start of both public methods; Insert
        /// uses it to create the customer importer.
        /// </summary>
        private Application appObj;
        /// <summary>
        /// Set once by the constructor and used for every progress and failure message in both
        /// public methods.
        /// </summary>
        private Log mLogger;

        /// <summary>
        /// Insert and GetDataSet each delete and rebuild this file, so both share one
        /// file under the application base directory.
        /// </summary>
        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "Customers.xml";

        public Account(Log log)
        {
            mLogger = log;
        }

        /// <summary>
        /// Adds one return row per GUID the importer hands back, each with errorNumber 0. If
        /// anything throws, the error is logged and an error row is added to dsReturnValue.
        /// </summary>
        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {
                // The application object is fetched before any file work, so if this throws,
                // nothing is written and the catch adds a single error row.
                appObj = PeachtreeUtil.getApplication;
                String[] retGUID = null;
                mLogger.WriteInfo("Driver-PeachTree-Account", "Started Creating accounts xml file");
                // AddCustomerXML starts Customers.xml afresh, so only the customers in ds are
                // in the file and get imported.
                AddCustomerXML(ds);
                mLogger.WriteInfo("Driver-PeachTree-Account", "Completed Creating accounts xml file");
                mLogger.WriteInfo("Driver-PeachTree-Account", "Started exporting accounts from xml file to PeachTree Accounting");
                // The importer is made for the customer object type, its field list is cleared,
                // and then the type and name are set so that ImportAndReturnGUIDs reads the file
                // AddCustomerXML has just saved.
                Import objImport = (Import)appObj.CreateImporter(PeachwIEObj.PeachwIEObj_Customer);
                objImport.ClearImportFieldList();
                objImport.SetFileType(PeachwIEFileType.PEACHW_ASCII_XML);
                objImport.SetFilename(mFilePath);
                objImport.ImportAndReturnGUIDs(out retGUID);
                mLogger.WritePass("Driver-PeachTree-Account", "Completed exporting accounts from xml file to PeachTree Accounting");

                // The sid of each return row is a GUID handed back by the importer rather than any
                // value from ds, added in the order the importer returned them.
                for (int index = 0; index < retGUID.Length; index++)
                {
                    // dsReturnValue must already have a first table with sid, errorNumber and
                    // errorDescription columns; rows are built against that schema.
                    DataRow customerRow = dsReturnValue.Tables[0].NewRow();
                    customerRow["sid"] = retGUID.GetValue(index);
                    customerRow["errorNumber"] = 0;
                    customerRow["errorDescription"] = string.Empty;
                    dsReturnValue.Tables[0].Rows.Add(customerRow);
                }
            }
            catch (Exception exp)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> Account >> Insert >>", "Failed to insert account ", exp);
                // Rows added by the loop before a failure stay in place, so a failure part way
                // leaves success rows followed by this error row, whose sid is empty because no
                // record can be named.
                DataRow drError = dsReturnValue.Tables[0].NewRow();
                drError["sid"] = string.Empty;
                // errorNumber holds the HRESULT the runtime maps the exception to, so a COM error
                // from the importer keeps its own code.
                drError["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(exp);
                drError["errorDescription"] = exp.Message;
                dsReturnValue.Tables[0].Rows.Add(drError);
            }
            // The same dsReturnValue instance passed in is returned, with the new rows appended to
            // whatever it already held.
            return dsReturnValue;
        }

        /// <summary>
        /// Fills ds.Tables[0] with Peachtree customers and returns ds. The table must have every
        /// column written below; on failure ds comes back holding whatever rows were added before
        /// the exception.
        /// </summary>
        public DataSet GetDataSet(DataSet ds)
        {
            try
            {
                // The old file is deleted first, so if buildCustomerXML writes nothing,
                // ReadAllText throws and is caught rather than customers left over from Insert
                // being read as Peachtree data.
                if (File.Exists(mFilePath))
                    File.Delete(mFilePath);

                appObj = PeachtreeUtil.getApplication;
                mLogger.WriteInfo("Driver-PeachTree-Account", "Started importing accounts into xml file from PeachTree Accounting");
                // buildCustomerXML writes the customer export to mFilePath; everything after this
                // reads only that file.
                generateXML.buildCustomerXML(mFilePath);
                mLogger.WriteInfo("Driver-PeachTree-Account", "Completed importing accounts into xml file from PeachTree Accounting");
                XmlDocument xd = new XmlDocument();
                // With no resolver, the parser does not fetch external DTDs or entities that the
                // file may reference.
                xd.XmlResolver = null;
                xd.LoadXml(File.ReadAllText(mFilePath));
                // File.Exists already held when ReadAllText succeeded, so the test that matters is
                // whether the document has any child nodes.
                if (File.Exists(mFilePath) && xd.ChildNodes.Count > 0)
                {
                    mLogger.WriteInfo("Driver-PeachTree-Account", "Started transfering accounts from xml file to DataSet");
                    // Three levels are walked: each top-level node, each of its children as one
                    // customer record, and each record's child tags. An XML declaration is a
                    // top-level node with no children, so it adds no rows.
                    foreach (XmlNode DocList in xd.ChildNodes)
                    {
                        foreach (XmlNode PAWCust in DocList.ChildNodes)
                        {
                            DataRow dr = ds.Tables[0].NewRow();
                            // isArchive starts true, so a record with no isInactive tag counts as
                            // archived and is dropped; only an explicit false keeps the row.
                            bool isArchive = true;
                            foreach (XmlNode ptag in PAWCust.ChildNodes)
                            {
                                // Tags are matched by exact, case-sensitive name; unknown tags are
                                // skipped and columns not filled keep their column default.
                                if (ptag.Name.Equals("GUID"))
                                {
                                    dr["sid"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("Account_Number"))
                                {
                                    dr["accountNumber"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("Name"))
                                {
                                    dr["accountName"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("isInactive"))
                                {
                                    // Convert.ToBoolean accepts true or false in any letter case;
                                    // any other text throws, and the outer catch ends the whole
                                    // read with the rows gathered so far.
                                    isArchive = Convert.ToBoolean(ptag.InnerText);
                                    dr["isArchive"] = isArchive;
                                }
                                else if (ptag.Name.Equals("EMail_Address"))
                                {
                                    dr["emailAddress"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("ContactName"))
                                {
                                    dr["primaryContact"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("PhoneNumbers"))
                                {
                                    foreach (XmlNode subPTag in ptag.ChildNodes)
                                    {
                                        // Phone entries are told apart by their Key attribute: "1"
                                        // fills mainPhone, "2" fills otherPhone, and other keys
                                        // are skipped. An entry with no Key attribute leaves
                                        // attribute null, so reading Value throws and ends the
                                        // read in the catch.
                                        XmlAttribute attribute = subPTag.Attributes["Key"];
                                        if (attribute.Value == "1")
                                            dr["mainPhone"] = subPTag.InnerText;
                                        else if (attribute.Value == "2")
                                            dr["otherPhone"] = subPTag.InnerText;
                                    }
                                }
                                else if (ptag.Name.Equals("FaxNumber"))
                                {
                                    dr["fax"] = ptag.InnerText;
                                }
                                else if (ptag.Name.Equals("BillToAddress"))
                                {
                                    foreach (XmlNode sptag in ptag.ChildNodes)
                                    {
                                        if (sptag.Name.Equals("Line1"))
                                        {
                                            dr["address1"] = sptag.InnerText;
                                        }
                                        else if (sptag.Name.Equals("Line2"))
                                        {
                                            // Line2, Zip and Country are trimmed, while Line1,
                                            // City and State are copied exactly as they appear.
                                            dr["address2"] = sptag.InnerText.Trim();
                                        }
                                        else if (sptag.Name.Equals("City"))
                                        {
                                            dr["city"] = sptag.InnerText;
                                        }
                                        else if (sptag.Name.Equals("State"))
                                        {
                                            dr["state"] = sptag.InnerText;
                                        }
                                        else if (sptag.Name.Equals("Zip"))
                                        {
                                            dr["zip"] = sptag.InnerText.Trim();
                                        }
                                        else if (sptag.Name.Equals("Country"))
                                        {
                                            dr["country"] = sptag.InnerText.Trim();
                                        }
                                    }
                                }
                            }
                            if (!isArchive)
                            {
                                ds.Tables[0].Rows.Add(dr);
                            }
                        }
                    }
                    mLogger.WriteInfo("Driver-PeachTree-Account", "Completed transfering accounts from xml file to DataSet");
                }
            }
            catch (Exception exp)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> Account >> GetDataSet >>", "Failed to get account ", exp);
                // Shows the HRESULT in hex; for example -2147467259 prints as 0x80004005.
                string message = String.Format("0x{0:x}", System.Runtime.InteropServices.Marshal.GetHRForException(exp));
                Console.WriteLine(exp.Message);
                Console.WriteLine(message + ":" + exp.StackTrace);
            }
            finally { }
            // The same ds instance is returned whether the read finished or stopped part way.
            return ds;
        }

        /// <summary>
        /// Builds one PAW_Customer element per row into a fresh Customers.xml under a new
        /// PAW_Customers root.
        /// </summary>
        private void AddCustomerXML(DataSet ds)
        {
            XmlDocument myXmlDoc = new XmlDocument();
            myXmlDoc.XmlResolver = null;
            // Once the file is deleted, Load below throws FileNotFoundException, so the catch
            // starts a new empty PAW_Customers document and no customers from an earlier call stay
            // in the file.
            if (File.Exists(mFilePath))
                File.Delete(mFilePath);
            try
            {
                myXmlDoc.Load(mFilePath);
            }
            catch (FileNotFoundException)
            {
                // Writes only the root element; Close ends the open element, so reloading gives a
                // document whose DocumentElement is the empty PAW_Customers root.
                XmlTextWriter writer = new XmlTextWriter(mFilePath, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement("PAW_Customers");
                writer.Close();
                myXmlDoc.Load(mFilePath);
            }

            // Each row must carry every column read below, from accountId through webSite, or the
            // indexer throws and Insert reports the failure.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                /* Rows */
                XmlNode element = myXmlDoc.DocumentElement;
                XmlElement PAWCustomer = myXmlDoc.CreateElement("PAW_Customer");
                // The xsi:type attribute is written by its literal prefixed name.
                PAWCustomer.SetAttribute("xsi:type", "paw:customer");
                element.AppendChild(PAWCustomer);

                /* ID */
                XmlElement ID = myXmlDoc.CreateElement("ID");
                ID.SetAttribute("xsi:type", "paw:id");
                // ID, Name and isInactive are written for every row, while each later field is
                // added only when its text is not empty.
                ID.InnerText = PeachtreeUtil.ReplaceDbNull(dr["accountId"], string.Empty);
                PAWCustomer.AppendChild(ID);

                /* Name */
                XmlElement Name = myXmlDoc.CreateElement("Name");
                Name.InnerText = PeachtreeUtil.ReplaceDbNull(dr["accountName"], string.Empty);
                PAWCustomer.AppendChild(Name);

                /* Inactive */
                XmlElement isInactive = myXmlDoc.CreateElement("isInactive");
                // isArchive is written through ToString, with false as the fallback; GetDataSet
                // reads the same tag back through Convert.ToBoolean.
                isInactive.InnerText = PeachtreeUtil.ReplaceDbNull(dr["isArchive"], false).ToString();
                PAWCustomer.AppendChild(isInactive);

                /* CONTACT NAME */
                String contactName = PeachtreeUtil.ReplaceDbNull(dr["primaryContact"], string.Empty);
                if (contactName != string.Empty)
                {
                    XmlElement ContactName = myXmlDoc.CreateElement("ContactName");
                    ContactName.InnerText = contactName;
                    PAWCustomer.AppendChild(ContactName);
                }

                /* BillToAddress-Info */
                XmlElement BillToAddress = myXmlDoc.CreateElement("BillToAddress");
                /* ADDRESS 1 */
                String addresss = PeachtreeUtil.ReplaceDbNull(dr["address1"], string.Empty);
                if (addresss != string.Empty)
                {
                    XmlElement Line1 = myXmlDoc.CreateElement("Line1");
                    Line1.InnerText = addresss;
                    BillToAddress.AppendChild(Line1);
                }

                /* ADDRESS 2 */
                String addresss2 = PeachtreeUtil.ReplaceDbNull(dr["address2"], string.Empty);
                if (addresss2 != string.Empty)
                {
                    XmlElement Line2 = myXmlDoc.CreateElement("Line2");
                    Line2.InnerText = addresss2;
                    BillToAddress.AppendChild(Line2);
                }

                /* CITY */
                String city = PeachtreeUtil.ReplaceDbNull(dr["city"], string.Empty);
                if (city != string.Empty)
                {
                    XmlElement City = myXmlDoc.CreateElement("City");
                    City.InnerText = city;
                    BillToAddress.AppendChild(City);
                }

                /* STATE */
                String state = PeachtreeUtil.ReplaceDbNull(dr["state"], string.Empty);
                if (state != string.Empty)
                {
                    XmlElement State = myXmlDoc.CreateElement("State");
                    State.InnerText = state;
                    BillToAddress.AppendChild(State);
                }

                /* ZIP */
                String zip = PeachtreeUtil.ReplaceDbNull(dr["zip"], string.Empty);
                if (zip != string.Empty)
                {
                    XmlElement Zip = myXmlDoc.CreateElement("Zip");
                    Zip.InnerText = zip;
                    BillToAddress.AppendChild(Zip);
                }

                /* COUNTRY */
                String country = PeachtreeUtil.ReplaceDbNull(dr["country"], string.Empty);
                if (country != string.Empty)
                {
                    XmlElement Country = myXmlDoc.CreateElement("Country");
                    Country.InnerText = country;
                    BillToAddress.AppendChild(Country);
                }

                // BillToAddress is appended even when no address line was filled, which leaves an
                // empty element.
                PAWCustomer.AppendChild(BillToAddress);

                /* PhoneNumbers */
                XmlElement PhoneNumbers = myXmlDoc.CreateElement("PhoneNumbers");

                /* MainPhone */
                String mainPhone = PeachtreeUtil.ReplaceDbNull(dr["mainPhone"], string.Empty);
                if (mainPhone != string.Empty)
                {
                    XmlElement xMainPhone = myXmlDoc.CreateElement("PhoneNumber");
                    // Keys "1" and "2" are the same ones GetDataSet maps back to mainPhone and
                    // otherPhone.
                    xMainPhone.SetAttribute("Key", "1");
                    xMainPhone.InnerText = mainPhone;
                    PhoneNumbers.AppendChild(xMainPhone);
                }

                /* OtherPhone */
                String otherPhone = PeachtreeUtil.ReplaceDbNull(dr["otherPhone"], string.Empty);
                if (otherPhone != string.Empty)
                {
                    XmlElement xOtherPhone = myXmlDoc.CreateElement("PhoneNumber");
                    xOtherPhone.SetAttribute("Key", "2");
                    xOtherPhone.InnerText = otherPhone;
                    PhoneNumbers.AppendChild(xOtherPhone);
                }

                // PhoneNumbers is appended even when it holds no phone entry.
                PAWCustomer.AppendChild(PhoneNumbers);

                /* EMAIL */
                String email = PeachtreeUtil.ReplaceDbNull(dr["emailAddress"], string.Empty);
                if (email != string.Empty)
                {
                    XmlElement EMAIL = myXmlDoc.CreateElement("EMail_Address");
                    EMAIL.InnerText = email;
                    PAWCustomer.AppendChild(EMAIL);
                }

                /* AccountNumber */
                string accountNumber = PeachtreeUtil.ReplaceDbNull(dr["accountNumber"], string.Empty);
                if (accountNumber != string.Empty)
                {
                    XmlElement AccountNumber = myXmlDoc.CreateElement("Account_Number");
                    AccountNumber.InnerText = accountNumber;
                    PAWCustomer.AppendChild(AccountNumber);
                }

                /* webSite */
                String webSite = PeachtreeUtil.ReplaceDbNull(dr["webSite"], string.Empty);
                if (webSite != string.Empty)
                {
                    XmlElement WEB = myXmlDoc.CreateElement("Web_Address");
                    WEB.InnerText = webSite;
                    PAWCustomer.AppendChild(WEB);
                }
            }

            // Saving replaces the empty root file with the full customer list, which Insert then
            // gives to the importer.
            myXmlDoc.Save(mFilePath);
        }
    }
}
