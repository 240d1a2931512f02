/*
 * Sends expense rows to Peachtree one at a time as expense tickets. Insert loads lookup sets for
 * customers, jobs, expense types and employees from XML files in the application base directory
 * and takes the current highest ticket number from PeachtreeUtil. For each row, expenseAddXml then
 * writes Expenses.xml with a ticket numbered one higher, and that file is imported. Each input row
 * gets its own result row with errorNumber 0 or -1, and a failure outside the row loop adds one
 * more row carrying the exception's HRESULT. GetDataSet reads nothing and returns ds as given.
 */
using System;
using System.Data;
using System.Xml;

using Interop.PeachwServer;
using LorriLia.Tools.Utility;


namespace LorriLia.Interfaces.Driver.Peachtree
{
        internal class Expense : ITEDriver
        {
            private Application appObj;
            /// <summary>
            /// These lookup sets are filled at the start of each Insert and read by expenseAddXml
            /// to turn the caller's GUIDs into Peachtree IDs, so expenseAddXml relies on Insert
            /// loading them first.
            /// </summary>
            private DataSet custDS = null;
            private DataSet jobDS = null;
            private DataSet expTypeDS = null;
            private DataSet empDS = null;
            private Log mLogger;

            private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "Expenses.xml";
            /// <summary>
            /// Serves as the no-match marker for the customer and job IDs in expenseAddXml.
            /// </summary>
            private string empty = string.Empty;

            /// <summary>
            /// Source files for the lookup sets; Customers.xml is the same path Account writes to
            /// and reads from.
            /// </summary>
            string tCust = (AppDomain.CurrentDomain.BaseDirectory + "Customers.xml");
            string tJob = (AppDomain.CurrentDomain.BaseDirectory + "Projects.xml");
            string tExpType = (AppDomain.CurrentDomain.BaseDirectory + "ExpenseTypes.xml");
            string tEmployee = (AppDomain.CurrentDomain.BaseDirectory + "Employees.xml");

            public Expense(Log log)
            {
                mLogger = log;
            }

            public DataSet Insert(DataSet ds, DataSet dsReturnValue)
            {
                try
                {
                    appObj = PeachtreeUtil.getApplication;
                    custDS = GenerateData.CustomerDataSet(tCust);
                    jobDS = GenerateData.JobDS(tJob);
                    expTypeDS = GenerateData.ServiceDS(tExpType);
                    empDS = GenerateData.EmpDS(tEmployee);
                    // tkt is advanced before each use, so with a current maximum of 41 the first
                    // row gets ticket 42 and the next gets 43, even when a row fails and its
                    // number is never imported.
                    int tkt = PeachtreeUtil.GetMaxTicketNumber();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        #region Insert Complex Objects

                        // Each row has its own try, so one failed row is reported and the loop
                        // goes on to the next.
                        try
                        {
                            mLogger.WriteInfo("Driver-PeachTree-Expense", "Started exporting Expense detail with id " + dr["sid"].ToString() + " to PeachTree Accounting");
                            String[] retGUID = null;
                            // If neither the customer nor the job resolves, expenseAddXml throws
                            // before Expenses.xml is rewritten, and the row is reported as failed.
                            expenseAddXml(dr, ++tkt);
                            // A new importer is made for each row because each row overwrites
                            // Expenses.xml with a single ticket.
                            Import objImport = (Import)appObj.CreateImporter(PeachwIEObj.PeachwIEObj_ExpenseTicketsRegister);
                            objImport.ClearImportFieldList();
                            objImport.SetFileType(PeachwIEFileType.PEACHW_ASCII_XML);
                            objImport.SetFilename(mFilePath);
                            objImport.ImportAndReturnGUIDs(out retGUID);
                            mLogger.WritePass("Driver-PeachTree-Expense", "Successfully exported Expense detail with id " + dr["sid"].ToString() + " to PeachTree Accounting");

                            DataRow customerRow = dsReturnValue.Tables[0].NewRow();
                            // Unlike Account, the result row carries the input row's sid rather
                            // than a GUID from Peachtree.
                            customerRow["sid"] = dr["sid"];
                            customerRow["errorNumber"] = 0;
                            customerRow["errorDescription"] = string.Empty;
                            dsReturnValue.Tables[0].Rows.Add(customerRow);
                        }
                        catch (Exception exp)
                        {
                            mLogger.WriteError("Driver-PeachTree-Expense", "Failed to exported Expense detail with id" + dr["sid"].ToString() + " to PeachTree Accounting");
                            DataRow customerRow = dsReturnValue.Tables[0].NewRow();
                            customerRow["sid"] = dr["sid"];
                            // Row failures always report -1; only the outer catch reports an
                            // HRESULT.
                            customerRow["errorNumber"] = -1;
                            customerRow["errorDescription"] = exp.Message;
                            dsReturnValue.Tables[0].Rows.Add(customerRow);
                        }

                        #endregion Insert Complex Objects
                    }
                }
                catch (Exception exp)
                {
                    PeachtreeUtil.LogException(mLogger, "PT >> Expense >> Insert >>", "Failed to Insert Expense ", exp);
                    // Only failures outside the per-row try reach here, such as loading a lookup
                    // set or getting the ticket number; result rows already added stay in place.
                    DataRow errorRow = dsReturnValue.Tables[0].NewRow();
                    errorRow["sid"] = string.Empty;
                    errorRow["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(exp);
                    errorRow["errorDescription"] = exp.Message;
                    dsReturnValue.Tables[0].Rows.Add(errorRow);
                }
                return dsReturnValue;
            }

            public DataSet GetDataSet(DataSet ds)
            {
                appObj = PeachtreeUtil.getApplication;
                return ds;
            }



            /// <summary>
            /// Writes one expense ticket to Expenses.xml, replacing its contents. Customer, job,
            /// expense type and employee are each found by a linear scan of a lookup set, and the
            /// first match wins.
            /// </summary>
            private void expenseAddXml(DataRow dr, int tkt) //1-cust,2-job,107-item
            {
                int ticketNo = tkt;
                XmlDocument myXmlDoc = new XmlDocument();
                // The document root and the ticket element below share the name
                // PAW_ExpenseTicketsRegister; the ticket is nested as the root's only child.
                XmlElement PAWExpRegister = myXmlDoc.CreateElement("PAW_ExpenseTicketsRegister");
                myXmlDoc.AppendChild(PAWExpRegister);

                String accountSid = dr["accountSid"].ToString();
                String projectSid = dr["projectSid"].ToString();

                String cust = empty;
                String job = empty;

                bool isCust = false;
                bool isJob = false;

                // An empty accountSid skips the scan, and an unmatched one leaves cust empty, just
                // like an absent one.
                if (!String.IsNullOrEmpty(accountSid.ToString()))
                {
                    foreach (DataRow cDr in custDS.Tables[0].Rows)
                    {
                        if (accountSid.Equals(cDr["custGuid"].ToString()))
                        {
                            cust = cDr["custID"].ToString();
                            break;
                        }
                    }
                }

                if (!String.IsNullOrEmpty(projectSid.ToString()))
                {
                    foreach (DataRow jDr in jobDS.Tables[0].Rows)
                    {
                        if (projectSid.Equals(jDr["jobGuid"].ToString()))
                        {
                            job = jDr["jobID"].ToString();
                            break;
                        }
                    }
                }

                // The exception message becomes the row's errorDescription in Insert.
                if (cust.Equals(empty) && job.Equals(empty)) { throw new Exception("Neither the customer nor the project of expense " + dr["sid"].ToString() + " could be matched."); }
                /* Rows */
                XmlNode element = myXmlDoc.DocumentElement;
                XmlElement PAWInvc = myXmlDoc.CreateElement("PAW_ExpenseTicketsRegister");
                PAWInvc.SetAttribute("xsi:type", "paw:ExpenseTicketsRegister");
                /* EmployeeOrVendor */
                XmlElement EmployeeOrVendor = myXmlDoc.CreateElement("EmployeeOrVendor");
                EmployeeOrVendor.InnerText = "0";
                PAWInvc.AppendChild(EmployeeOrVendor);
                /* RecordedByID */
                XmlElement RecordedByID = myXmlDoc.CreateElement("RecordedById");
                foreach (DataRow eDr in empDS.Tables[0].Rows)
                {
                    // memberSid is compared with empId and written unchanged when it matches; with
                    // no match, RecordedById stays empty.
                    if (dr["memberSid"].ToString().Equals(eDr["empId"].ToString()))
                    {
                        RecordedByID.InnerText = dr["memberSid"].ToString();
                        break;
                    }
                }
                PAWInvc.AppendChild(RecordedByID);
                /* TicketNumber */
                XmlElement TicketNumber = myXmlDoc.CreateElement("TicketNumber");
                TicketNumber.SetAttribute("xsi:type", "paw:id");
                // D6 pads to six digits: ticket 42 becomes 000042. Numbers above 999999 simply get
                // more digits.
                TicketNumber.InnerText = ticketNo.ToString("D6");
                PAWInvc.AppendChild(TicketNumber);
                /* TicketDate */
                XmlElement TicketDate = myXmlDoc.CreateElement("TicketDate");
                // The slashes in MM/dd/yy are replaced by the current culture's date separator.
                TicketDate.InnerText = Convert.ToDateTime(dr["expenseDate"]).ToString("MM/dd/yy");
                PAWInvc.AppendChild(TicketDate);
                /* UsedInSalesInvoice */
                XmlElement UsedInSalesInvoice = myXmlDoc.CreateElement("UsedInSalesInvoice");
                UsedInSalesInvoice.InnerText = "FALSE";
                PAWInvc.AppendChild(UsedInSalesInvoice);
                /* ChargeItemId */
                XmlElement ChargeItemId = myXmlDoc.CreateElement("ChargeItemId");
                String exptypeGUID = dr["expenseTypeSid"].ToString();
                // An expense type with no matching serviceGuid leaves ChargeItemId empty.
                foreach (DataRow sdr in expTypeDS.Tables[0].Rows)
                {
                    if (exptypeGUID.Equals(sdr["serviceGuid"].ToString()))
                    {
                        ChargeItemId.InnerText = sdr["serviceID"].ToString();
                        break;
                    }
                }
                PAWInvc.AppendChild(ChargeItemId);

                /* CustomerOrJobOrAdm */
                XmlElement CustomerOrJobOrAdm = myXmlDoc.CreateElement("CustomerOrJobOrAdm");

                // A matched job takes precedence. With both matched, the code is 2 and the job ID
                // is used; the customer ID and code 1 are used only when no job matched.
                if (!cust.Equals(empty) && job.Equals(empty)) { CustomerOrJobOrAdm.InnerText = "1"; isCust = true; }
                else if (!job.Equals(empty)) { CustomerOrJobOrAdm.InnerText = "2"; isJob = true; }
                PAWInvc.AppendChild(CustomerOrJobOrAdm);

                /* CompletedForId */
                XmlElement CompletedForId = myXmlDoc.CreateElement("CompletedForId");
                if (isCust) CompletedForId.InnerText = cust;
                if (isJob) CompletedForId.InnerText = job;
                PAWInvc.AppendChild(CompletedForId);

                /* ReimbursableToEmployee */
                XmlElement ReimbursableToEmployee = myXmlDoc.CreateElement("ReimbursableToEmployee");
                ReimbursableToEmployee.InnerText = "TRUE";
                PAWInvc.AppendChild(ReimbursableToEmployee);

                /* BillingStatus */
                XmlElement BillingStatus = myXmlDoc.CreateElement("BillingStatus");
                // isBillable is compared as text, so a boolean true gives 1, and false, DBNull or
                // any other value gives 2.
                if (dr["isBillable"].ToString().Equals("True")) BillingStatus.InnerText = "1";
                else BillingStatus.InnerText = "2";
                PAWInvc.AppendChild(BillingStatus);

                /* Quantity */
                XmlElement Quantity = myXmlDoc.CreateElement("Quantity");
                // Quantity is fixed at one, so UnitPrice and BillingAmount both take the amount
                // column's text unchanged.
                Quantity.InnerText = "1.00";
                PAWInvc.AppendChild(Quantity);

                Quantity = myXmlDoc.CreateElement("UnitPrice");
                Quantity.InnerText = dr["amount"].ToString();
                PAWInvc.AppendChild(Quantity);

                Quantity = myXmlDoc.CreateElement("BillingAmount");
                Quantity.InnerText = dr["amount"].ToString();
                PAWInvc.AppendChild(Quantity);

                /* TicketDescriptionForInvoice */
                XmlElement TicketDescriptionForInvoice = myXmlDoc.CreateElement("TicketDescriptionForInvoice");
                // The description passes through TruncateStr with a limit of 160.
                TicketDescriptionForInvoice.InnerText = PeachtreeUtil.TruncateStr(dr["description"].ToString(), 160);
                PAWInvc.AppendChild(TicketDescriptionForInvoice);

                element.AppendChild(PAWInvc);
                // Save overwrites Expenses.xml, so when Insert imports the file it holds only the
                // current row's ticket.
                myXmlDoc.Save(mFilePath);
            }
        }
}
