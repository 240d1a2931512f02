/*
 * Moves QuickBooks time-tracking transactions in both directions. Insert turns each input row into
 * a TimeTrackingAddRq, choosing the desktop or Online Edition layout from QBUtil. It runs the
 * request through Processor and lets QBUtil record the returned TxnID in the return dataset.
 * GetDataSet runs a TimeTrackingQueryRq and maps each returned transaction onto a new
 * TimesheetDetail row, dropping any with a non-zero Sublevel. Durations travel as qbXML strings
 * such as PT8H30M and as hours.minutes numbers such as 8.30, and InsertDuration and
 * ProcessDuration convert between the two.
 */
namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Xml;
    using LorriLia.Tools.Utility;

    public class TimesheetDriver : ITimeExpenseDriver
    {
        /// <summary>
        /// Element names of the add and query request/response pairs. The add response name is also
        /// what QBUtil searches for when recording results.
        /// </summary>
        private static string STR_ADD_REQ = "TimeTrackingAddRq";
        private static string STR_ADD_RSP = "TimeTrackingAddRs";
        private static string GET_REQ_STRING = "TimeTrackingQueryRq";
        private static string GET_RSP_STRING = "TimeTrackingQueryRs";
        private Log mLogger;
        /// <summary>
        /// Re-read from QBUtil at the start of every Insert call and used only there.
        /// </summary>
        bool isQBOE;

        public TimesheetDriver(Log log)
        {
            this.mLogger = log;
        }
        
        #region ITimeExpenseDriver Implementation

        /// <summary>
        /// Rows are sent as one request each, in table order. An exception on any row is logged and
        /// swallowed. Rows before it keep their recorded results, later rows are not sent, and the
        /// caller gets only the partial return dataset.
        /// </summary>
        public DataSet Insert(DataSet inputDataSet, DataSet returnDataSet)
        {
            isQBOE = QBUtil.IsQuickBooksOnlineEdition;
            DataSet returnDs = returnDataSet;
            try
            {
                int count = 0;
                foreach (DataRow dr in inputDataSet.Tables[0].Rows)
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement record = null;
                    // count makes the name differ per row within one call; for example, the third
                    // row gets the macro string followed by 2. The timestamp and random part are
                    // also rebuilt for every row.
                    string macroName = "ts_" + GetMacroString() + count++;
                    record = isQBOE ? BuildAddRqQBOE(doc, dr) : BuildAddRq(doc, dr, macroName);
                    doc = Queries.Request(doc, record);
                    string msg;
                    // The status message is not used; results are read only from the response
                    // document.
                    XmlDocument outputDoc = Processor.RunRequest(doc, out msg);
                    // returnDs is passed by ref, so if the processor replaces it, the replacement
                    // is what Insert returns.
                    QBUtil.ResponseDocumentProcessor(outputDoc, ref returnDs, STR_ADD_RSP, "./TxnID");
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("Export Timesheet", "Failed exporting Timesheets to QB. Error : " + ex.Message, null);
                Console.WriteLine("Error = " + ex.Message);
            }
            return returnDs;
        }

        /// <summary>
        /// Adds tags for building a request XML.
        /// </summary>
        /// <param name="doc">XML document to which the tag will be appended.</param>
        /// <param name="tagName">Tag name to be added.</param>
        /// <param name="tagVal">Tag value to added.</param>
        /// <returns>XmlElement</returns>
        private XmlElement MakeSimpleElem(XmlDocument doc, String tagName, Object tagVal)
        {
            XmlElement elem = doc.CreateElement(tagName);
            elem.InnerText = tagVal.ToString();
            return elem;
        }

        private String GetMacroString()
        {
            // "hh" is the 12-hour hour with no AM/PM marker. The suffix is 0 to 999 from a new
            // Random on each call.
            return DateTime.Now.ToString("yyyyMMdd-hhmmss-") + (new Random()).Next(1000).ToString();
        }

        #endregion

        #region Build Xml

        /// <summary>
        /// The customer is the project when one is given, otherwise the account. Without a customer
        /// or a service item, the entry is sent as not billable whatever the row says. A payroll
        /// wage reference is added only for a non-null, non-blank payroll_ListID. Children are
        /// appended in a fixed order: date, employee, customer, item, duration, payroll, notes,
        /// billable.
        /// </summary>
        private XmlElement BuildAddRq(XmlDocument doc, DataRow dr, string macroName)
        {
            XmlElement addRq = doc.CreateElement(STR_ADD_REQ);
            string payrollSid = string.Empty;
            if (!Convert.IsDBNull(dr["payroll_ListID"]))
            {
                payrollSid = dr["payroll_ListID"].ToString().Trim();
            }
            string serviceItemSid = dr["serviceItem_Sid"].ToString().Trim();
            string projectSid = dr["project_Sid"].ToString().Trim();
            string accountSid = dr["account_Sid"].ToString().Trim();
            // Convert.ToBoolean accepts only "true" or "false" (case ignored), so any other value
            // throws and ends the Insert loop.
            bool isBillable = Convert.ToBoolean(dr["isBillable"].ToString().ToLower());
            string customerSid = accountSid;
            if (!projectSid.Equals(string.Empty))
            {
                customerSid = projectSid;
            }

            //Build 'TimeTrackingAdd' node
            XmlElement timeTrackingAdd = doc.CreateElement("TimeTrackingAdd");
            // defMacro names this transaction within the request; the QBOE layout omits it.
            timeTrackingAdd.SetAttribute("defMacro", macroName);
            addRq.AppendChild(timeTrackingAdd);

            //Set attributes for 'TimeTrackingAdd' node
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "TxnDate", Convert.ToDateTime(dr["serviceItemDate"]).ToString("yyyy-MM-dd")));
            XmlElement entityRef = doc.CreateElement("EntityRef");
            timeTrackingAdd.AppendChild(entityRef);
            entityRef.AppendChild(MakeSimpleElem(doc, "ListID", dr["memberSid"]));

            if (!customerSid.Equals(string.Empty))
            {
                XmlElement customerRef = doc.CreateElement("CustomerRef");
                timeTrackingAdd.AppendChild(customerRef);
                customerRef.AppendChild(MakeSimpleElem(doc, "ListID", customerSid));
            }
            else
            {
                if (isBillable)
                    isBillable = false;
            }
            if (!serviceItemSid.Equals(string.Empty))
            {
                XmlElement itemServiceRef = doc.CreateElement("ItemServiceRef");
                timeTrackingAdd.AppendChild(itemServiceRef);
                itemServiceRef.AppendChild(MakeSimpleElem(doc, "ListID", dr["serviceItem_Sid"]));
            }
            else
            {
                if (isBillable)
                    isBillable = false;
            }
            // Sent in PT form and read as hours.minutes; for example, 7.5 becomes PT7H50M, not
            // seven and a half hours.
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "Duration", this.InsertDuration(dr["timeDuration"])));
            if (!payrollSid.Equals(string.Empty))
            {
                XmlElement payrollItemWageRef = doc.CreateElement("PayrollItemWageRef");
                timeTrackingAdd.AppendChild(payrollItemWageRef);
                payrollItemWageRef.AppendChild(MakeSimpleElem(doc, "ListID", dr["payroll_ListID"]));
            }

            string desctext = dr["taskDescription"].ToString();

            //replace ' for intuit to accept it, else their xml will discard the remaining
            desctext = desctext.Replace("'","`").Replace("’","`"); 
            
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "Notes", desctext));
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "IsBillable", isBillable.ToString().ToLower()));
            return addRq;
        }

        /// <summary>
        /// Same mapping as BuildAddRq but without defMacro or a payroll wage reference, and Notes
        /// is sent with apostrophes unchanged.
        /// </summary>
        private XmlElement BuildAddRqQBOE(XmlDocument doc, DataRow dr)
        {
            XmlElement addRq = doc.CreateElement(STR_ADD_REQ);
            string serviceItemSid = dr["serviceItem_Sid"].ToString().Trim();
            string projectSid = dr["project_Sid"].ToString().Trim();
            string accountSid = dr["account_Sid"].ToString().Trim();
            bool isBillable = Convert.ToBoolean(dr["isBillable"].ToString().ToLower());
            string customerSid = accountSid;
            if (!projectSid.Equals(string.Empty))
            {
                customerSid = projectSid;
            }

            //Build 'TimeTrackingAdd' node
            XmlElement timeTrackingAdd = doc.CreateElement("TimeTrackingAdd");
            addRq.AppendChild(timeTrackingAdd);

            //Set attributes for 'TimeTrackingAdd' node
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "TxnDate", Convert.ToDateTime(dr["serviceItemDate"]).ToString("yyyy-MM-dd")));
            XmlElement entityRef = doc.CreateElement("EntityRef");
            timeTrackingAdd.AppendChild(entityRef);
            entityRef.AppendChild(MakeSimpleElem(doc, "ListID", dr["memberSid"]));

            if (!customerSid.Equals(string.Empty))
            {
                XmlElement customerRef = doc.CreateElement("CustomerRef");
                timeTrackingAdd.AppendChild(customerRef);
                customerRef.AppendChild(MakeSimpleElem(doc, "ListID", customerSid));
            }
            else
            {
                if (isBillable)
                    isBillable = false;
            }
            if (!serviceItemSid.Equals(string.Empty))
            {
                XmlElement itemServiceRef = doc.CreateElement("ItemServiceRef");
                timeTrackingAdd.AppendChild(itemServiceRef);
                itemServiceRef.AppendChild(MakeSimpleElem(doc, "ListID", dr["serviceItem_Sid"]));
            }
            else
            {
                if (isBillable)
                    isBillable = false;
            }
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "Duration", this.InsertDuration(dr["timeDuration"])));
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "Notes", dr["taskDescription"]));
            timeTrackingAdd.AppendChild(MakeSimpleElem(doc, "IsBillable", isBillable.ToString().ToLower()));
            return addRq;
        }

        #endregion

        #region Process Response
        /// <summary>
        /// dataSet must hold a table named TimesheetDetail that is also its first table. Rows are
        /// created from that table but added to Tables[0], and a row can only be added to the table
        /// that created it. The same dataSet object is returned; errors are logged and rethrown.
        /// </summary>
        public DataSet GetDataSet(DataSet dataSet)
        {
            try
            {
                XmlNodeList timeTracking = Processor.GetNodeList(GET_REQ_STRING, GET_RSP_STRING);

                #region process timesheet rs
                if (timeTracking != null && timeTracking.Count > 0)
                {
                    foreach (XmlNode node in timeTracking)
                    {
                        DataRow dr = dataSet.Tables["TimesheetDetail"].NewRow();
                        // Defaults for every imported row; -1 is the placeholder detail id for
                        // rows read from QuickBooks.
                        dr["isLock"] = false;
                        dr["timesheetDetailId"] = -1;
                        foreach (XmlNode subnode in node.ChildNodes)
                        {
                            if (subnode.Name.Equals("Sublevel"))
                            {
                                // Any Sublevel other than "0" locks the row. The break then skips
                                // its remaining children, since locked rows are never kept.
                                if (!subnode.InnerText.Equals("0"))
                                {
                                    dr["isLock"] = true;
                                    break;
                                }
                            }
                            else if (subnode.Name.Equals("TxnNumber"))
                            {
                                dr["timesheetSid"] = subnode.InnerText;
                            }
                            else if (subnode.Name.Equals("TimeCreated"))
                            {
                                // DateTime.Parse reads the timestamp using the current culture.
                                dr["createdDate"] =DateTime.Parse(subnode.InnerText);
                            }
                            else if (subnode.Name.Equals("TimeModified"))
                            {
                                dr["modifiedDate"] = DateTime.Parse(subnode.InnerText);
                            }
                            else if (subnode.Name.Equals("EditSequence"))
                            {
                                dr["tag"] = subnode.InnerText;
                            }
                            else if (subnode.Name.Equals("TxnID"))
                            {
                                dr["sid"] = subnode.InnerText;
                            }
                            else if (subnode.Name.Equals("TxnDate"))
                            {
                                dr["serviceItemDate"] = DateTime.Parse(subnode.InnerText);
                            }
                            else if (subnode.Name.Equals("Duration"))
                            {
                                // Converted to hours.minutes; for example, PT2H15M becomes 2.15.
                                dr["timeDuration"] = this.ProcessDuration(subnode.InnerText);
                            }
                            else if (subnode.Name.Equals("Notes"))
                            {
                                dr["taskDescription"] = subnode.InnerText;
                            }
                            else if (subnode.Name.Equals("IsBillable"))
                            {
                                dr["isBillable"] = bool.Parse(subnode.InnerText);
                            }
                        }
                        // Only unlocked rows reach the table; locked ones are discarded after
                        // being built.
                        if ((bool)dr["isLock"])
                        {
                            //Lock flag is true, it is immutable
                        }
                        else
                            dataSet.Tables[0].Rows.Add(dr);
                    }
                }
                #endregion

                 return dataSet;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("Export Timesheet", "Failed  to get Timesheets from QB Error :" + ex.Message, null);
                throw ex;
            }
        }

        /// <summary>
        /// Strips the leading "PT" and splits on H and M. "PT8H5M" gives "8", "5" and an empty
        /// tail, and the minutes are padded to two digits, so the result is 8.05. An hours-only
        /// "PT8H" gives "8" and "", which becomes 8.00.
        /// </summary>
        private double ProcessDuration(string duration)
        {
            string d = duration.Remove(0, 2);

            string[] arrDuration = d.Split('H', 'M');
            return Double.Parse(string.Format("{0}.{1}", arrDuration[0], arrDuration[1].PadLeft(2, '0')));
        }

        /// <summary>
        /// Reverse of ProcessDuration: the digits after the point are minutes. So 8.05 gives
        /// PT8H05M, 8.5 is padded to 50 and gives PT8H50M, and a whole 8 gives PT8H.
        /// </summary>
        private string InsertDuration(object time)
        {
            string strTime = Convert.ToString(time);
            string[] arr_Time = strTime.Split('.');
            string addTime=string.Empty;
           
                if (arr_Time.Length > 1)
                {
                    if (arr_Time[1].Length == 1)
                        arr_Time[1] = arr_Time[1] + "0";
                    addTime = string.Format("PT{0}H{1}M", arr_Time[0], arr_Time[1]);
                }
                else
                    addTime = string.Format("PT{0}H", arr_Time[0]);
           
            return addTime;
        }

       
        #endregion
    }
}
