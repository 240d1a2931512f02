/*
 * Exports timesheet rows to Peachtree as time tickets, one XML file and one import per row. Insert
 * loads customer, job, service and employee lookup tables through GenerateData from four XML files
 * in the base directory. Then it takes the highest ticket number from PeachtreeUtil and gives each
 * row the next number. timesheetAddXml maps the row's GUIDs to Peachtree IDs with those tables and
 * writes Timesheets.xml. Insert imports that file and records a result for the row. GetDataSet
 * reads nothing and returns its input.
 */
using System;
using System.Linq;
using System.Xml;
using Interop.PeachwServer;
using System.Data;
using LorriLia.Tools.Utility;
using System.Configuration;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    class Timesheet : ITEDriver
    {
        Application appObj;
        /// <summary>
        /// Filled at the start of Insert and read by timesheetAddXml, which relies on Insert having
        /// set them; they stay null until then.
        /// </summary>
        DataSet custDS = null;
        DataSet jobDS = null;
        DataSet serDS = null;
        DataSet empDS = null;
        Log mLogger;

        /// <summary>
        /// Overwritten for every row, so each import sees exactly one ticket.
        /// </summary>
        private string mFilePath = AppDomain.CurrentDomain.BaseDirectory + "Timesheets.xml";
        /// <summary>
        /// Marks "no ID found" in the lookups.
        /// </summary>
        string empty = string.Empty;

        private string tCust = AppDomain.CurrentDomain.BaseDirectory + "Customers.xml";
        private string tJob = AppDomain.CurrentDomain.BaseDirectory + "Projects.xml";
        private string tService = AppDomain.CurrentDomain.BaseDirectory + "Services.xml";
        private string tEmployee = AppDomain.CurrentDomain.BaseDirectory + "Employees.xml";


        public Timesheet(Log log)
        {
            this.mLogger = log;
        }

        /// <summary>
        /// Writes one result row per input row, keyed by the input sid: errorNumber 0 on success,
        /// or -1 with the message on failure. If the lookups or the ticket number fail to load, no
        /// rows are processed. A single row with an empty sid and the HRESULT is added instead.
        /// </summary>
        public DataSet Insert(DataSet ds, DataSet dsReturnValue)
        {
            try
            {
                appObj = PeachtreeUtil.getApplication;

                //Fetch all Account Data
                custDS = GenerateData.CustomerDataSet(tCust);
                //Fetch all Job Data
                jobDS = GenerateData.JobDS(tJob);
                //Fetch all Service Data
                serDS = GenerateData.ServiceDS(tService);
                empDS = GenerateData.EmpDS(tEmployee);

                // Numbers continue from the current maximum: with 41 the rows get 42, 43 and so
                // on. The prefix ++ runs before timesheetAddXml, so a failed row still uses up its
                // number and the next row skips it.
                int newTkt = PeachtreeUtil.GetMaxTicketNumber();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The per-row try keeps one bad row from stopping the rest.
                    try
                    {
                        mLogger.WriteInfo("Driver-PeachTree-Timesheet", "Started exporting timesheet detail with id " + dr["sid"].ToString() + " to PeachTree Accounting");

                        string[] guids = null;

                        // Converting dataset to xml
                        timesheetAddXml(dr, ++newTkt);

                        //Export time data from xml file into PeachTree
                        Import import = (Import)appObj.CreateImporter(PeachwIEObj.IE_TIME_TICKET);
                        import.ClearImportFieldList();
                        import.SetFileType(PeachwIEFileType.IE_XML_FILE);
                        import.SetFilename(mFilePath);
                        import.ImportAndReturnGUIDs(out guids);

                        mLogger.WritePass("Driver-PeachTree-Timesheet", string.Format("Successfully exported timesheet detail with id {0} to PeachTree Accounting", dr["sid"]));

                        System.Data.DataRow dr1 = dsReturnValue.Tables[0].NewRow();
                        // The result carries the input sid; the GUIDs returned by the import are
                        // not used.
                        dr1["sid"] = dr["sid"];
                        dr1["errorNumber"] = 0;
                        dr1["errorDescription"] = string.Empty;
                        dsReturnValue.Tables[0].Rows.Add(dr1);
                    }
                    catch (Exception e)
                    {
                        mLogger.WriteError("Driver-PeachTree-Timesheet", string.Format("Failed to export timesheet detail with id: {0} to PeachTree Accounting. Exception: {1}", dr["sid"], e.Message));
                        
                        System.Data.DataRow dr1 = dsReturnValue.Tables[0].NewRow();
                        dr1["sid"] = dr["sid"];
                        dr1["errorNumber"] = -1;
                        dr1["errorDescription"] = e.Message;
                        dsReturnValue.Tables[0].Rows.Add(dr1);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                PeachtreeUtil.LogException(mLogger, "PT >> Timesheet >> Insert >>", "Failed to Insert Timesheet ", ex);                
                System.Data.DataRow drError = dsReturnValue.Tables[0].NewRow();
                drError["sid"] = string.Empty;
                drError["errorNumber"] = System.Runtime.InteropServices.Marshal.GetHRForException(ex);
                drError["errorDescription"] = ex.Message;
                dsReturnValue.Tables[0].Rows.Add(drError);
            }

            return dsReturnValue;
        }

        /// <summary>
        /// Only refreshes appObj; ds is returned unchanged.
        /// </summary>
        public DataSet GetDataSet(DataSet ds)
        {
            appObj = PeachtreeUtil.getApplication;

            return ds;
        }

        /// <summary>
        /// Builds one time ticket from dr and number tkt and saves it to mFilePath. It needs
        /// custDS, jobDS, serDS and empDS already loaded by Insert. Any exception fails only this
        /// row in Insert.
        /// </summary>
        private void timesheetAddXml(DataRow dr, int tkt)
        {
            //Ticket number to be passed
            int TktNo = tkt;

            XmlDocument xDoc = new XmlDocument();
            // The document root and the single ticket element under it share the name
            // PAW_TimeTicketRegister; only the inner one carries xsi:type.
            XmlElement root = xDoc.CreateElement("PAW_TimeTicketRegister");
            xDoc.AppendChild(root);

            String custGuid = dr["account_Sid"].ToString();
            String jobGuid = dr["project_Sid"].ToString();

            String custID = empty;
            String jobID = empty;

            Boolean custTime = false;
            Boolean jobTime = false;

            String rate = empty;


            // First matching customer wins; an empty GUID skips the search and leaves custID
            // empty.
            if (!string.IsNullOrEmpty(custGuid))
            {
                foreach (DataRow cdr in custDS.Tables[0].Rows)
                {
                    if (custGuid.Equals(cdr["custGuid"].ToString()))
                    {
                        custID = cdr["custID"].ToString();
                        break;
                    }
                }
            }

            // Same first-match lookup for the job.
            if (!string.IsNullOrEmpty(jobGuid))
            {
                foreach (DataRow jdr in jobDS.Tables[0].Rows)
                {
                    if (jobGuid.Equals(jdr["jobGuid"].ToString()))
                    {
                        jobID = jdr["jobID"].ToString();
                        break;
                    }
                }
            }


            // With neither customer nor job found, nothing is saved and the row is reported as
            // failed.
            if (custID.Equals(empty) && jobID.Equals(empty))
                throw new Exception("Customer or project for the timesheet could not be found");
            //Headers Begins
            XmlNode Node = xDoc.DocumentElement;

            // Built detached and attached to the root only after all its children.
            XmlElement DataElm = xDoc.CreateElement("PAW_TimeTicketRegister");
            DataElm.SetAttribute("xsi:type", "paw:TimeTicketRegister");

            XmlElement EmployeeOrVendor = xDoc.CreateElement("EmployeeOrVendor");
            EmployeeOrVendor.InnerText = "0";
            DataElm.AppendChild(EmployeeOrVendor);

            XmlElement RecordedById = xDoc.CreateElement("RecordedById");

            // Matches memberSid against empId; on a match RecordedById gets that value and rate
            // gets the billingRate. Without a match both stay empty and the ticket is still
            // written.
            foreach (DataRow edr in empDS.Tables[0].Rows)                        
            {
                if (dr["memberSid"].ToString().Equals(edr["empId"].ToString()))
                {
                    RecordedById.InnerText = dr["memberSid"].ToString();
                    rate = edr["billingRate"].ToString();
                    break;
                }
            }
            DataElm.AppendChild(RecordedById);

            XmlElement TicketNumber = xDoc.CreateElement("TicketNumber");
            TicketNumber.SetAttribute("xsi:type", "paw:id");
            // Zero-padded to six digits: 42 gives "000042"; numbers past 999999 just get longer.
            TicketNumber.InnerText = TktNo.ToString("D6");
            DataElm.AppendChild(TicketNumber);

            // A missing DateFormat key makes ToString throw NullReferenceException, failing every
            // row. A DBNull serviceItemDate fails the cast the same way.
            string dtFormat = ConfigurationSettings.AppSettings["DateFormat"].ToString();
            XmlElement TicketDate = xDoc.CreateElement("TicketDate");
            TicketDate.InnerText = ((DateTime)dr["serviceItemDate"]).ToString(dtFormat);
            DataElm.AppendChild(TicketDate);

            XmlElement UsedInSalesInvoice = xDoc.CreateElement("UsedInSalesInvoice");
            UsedInSalesInvoice.InnerText = "FALSE";
            DataElm.AppendChild(UsedInSalesInvoice);

            XmlElement ActivityItemId = xDoc.CreateElement("ActivityItemId");

            String serviceGuid = dr["serviceItem_Sid"].ToString();
            // No matching service leaves ActivityItemId empty.
            foreach (DataRow sdr in serDS.Tables[0].Rows)
            {
                if (serviceGuid.Equals(sdr["serviceGuid"].ToString()))
                {
                    ActivityItemId.InnerText = sdr["serviceID"].ToString();
                    break;
                }
            }

            DataElm.AppendChild(ActivityItemId);

            XmlElement CustomerOrJobOrAdm = xDoc.CreateElement("CustomerOrJobOrAdm");
            // The job takes priority. With both IDs found, the ticket is job time ("2") and
            // CompletedForId is the job ID. "1" with the customer ID is used only when the job is
            // missing. The throw above rules out neither being found.
            if (!custID.Equals(empty) && jobID.Equals(empty))
            {
                CustomerOrJobOrAdm.InnerText = "1";
                custTime = true;
            }
            else if (!jobID.Equals(empty))
            {
                CustomerOrJobOrAdm.InnerText = "2";
                jobTime = true;
            }
            DataElm.AppendChild(CustomerOrJobOrAdm);

            XmlElement CompletedForId = xDoc.CreateElement("CompletedForId");
            if (custTime) CompletedForId.InnerText = custID;
            if (jobTime) CompletedForId.InnerText = jobID;
            DataElm.AppendChild(CompletedForId);

            XmlElement PayLevel = xDoc.CreateElement("PayLevel");
            PayLevel.InnerText = dr["payrollCategoryId"].ToString();
            DataElm.AppendChild(PayLevel);

            XmlElement UsedInPayroll = xDoc.CreateElement("UsedInPayroll");
            UsedInPayroll.InnerText = "FALSE";
            DataElm.AppendChild(UsedInPayroll);

            XmlElement ManualOrTimedOption = xDoc.CreateElement("ManualOrTimedOption");
            ManualOrTimedOption.InnerText = "1";
            DataElm.AppendChild(ManualOrTimedOption);

            XmlElement BillingType = xDoc.CreateElement("BillingType");
            BillingType.InnerText = "1";
            DataElm.AppendChild(BillingType);

            XmlElement BillingStatus = xDoc.CreateElement("BillingStatus");
            // Only the exact text "True", which a boolean true produces, gives billable "1";
            // false, DBNull or any other text gives "2".
            if (dr["isBillable"].ToString().Equals("True"))
                BillingStatus.InnerText = "1";
            else
                BillingStatus.InnerText = "2";
            DataElm.AppendChild(BillingStatus);

            XmlElement BillingRate = xDoc.CreateElement("BillingRate");

            BillingRate.InnerText = rate;
            DataElm.AppendChild(BillingRate);

            //Converting duration into the format as Peachtree requires
            double hrs = Convert.ToDouble(dr["timeDuration"]);
            // Hours are shown as hours and minutes, e.g. 1.5 becomes "1:30".
            int totalMin = (int)Math.Round(hrs * 60);
            string tm = (totalMin / 60).ToString() + ":" + (totalMin % 60).ToString("D2");

            XmlElement Duration = xDoc.CreateElement("Duration");
            Duration.InnerText = tm;
            DataElm.AppendChild(Duration);

            XmlElement TicketDescriptionForInvoice = xDoc.CreateElement("TicketDescriptionForInvoice");
            TicketDescriptionForInvoice.InnerText = PeachtreeUtil.TruncateStr(dr["taskDescription"].ToString(), 160);
            DataElm.AppendChild(TicketDescriptionForInvoice);

            Node.AppendChild(DataElm);


            // Replaces the previous row's file, so the import in Insert picks up only this ticket.
            xDoc.Save(mFilePath);

        }

    }
}
