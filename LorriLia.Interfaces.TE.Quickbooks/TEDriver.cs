/*
 * Routes time-expense requests from the generic IOCDriver interface to per-entity drivers, and
 * exposes QuickBooks session and registry helpers. The constructor builds a table from entity type
 * code to ITimeExpenseDriver. GetDataSet and Insert look up the driver, prepare an empty dataset
 * shaped by an XML schema fetched from the OCDriver, and hand both to that driver. Host checks,
 * session closing and registry changes all go through the shared Processor singleton, and any
 * session is closed before each host query runs. Delete, GetDataByKey, Update and GetSignature
 * throw.
 */
namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Xml;
    using LorriLia.Interfaces.Driver.IOC;
    using LorriLia.Interfaces.Driver.LorriLia;
    using LorriLia.Tools.Utility;

    public class TEDriver : IOCDriver
    {
        #region Private member variables

        // HostQuery Lines are used to check if QB is running
        private const String HostQueryRqString = "HostQueryRq";
        /// <summary>
        /// Passed to every entity driver built in init except QBAccountsDataDriver, which takes
        /// none. Calls in this class use ?., so a null logger is tolerated here.
        /// </summary>
        private     Log    mLogger;
        /// <summary>
        /// Keyed by the int value of an EOCDriver.TimeExpense member. It is filled once by init and
        /// only read afterwards.
        /// </summary>
        private     Hashtable    mDriverMap = null;
        /// <summary>
        /// Source of the XML schemas used to shape result datasets.
        /// </summary>
        private     OCDriver mOCDriver               = null;
        #endregion

        #region Constructor

        /// <summary>
        /// All entity drivers are built eagerly here, so the logger must be assigned before init
        /// runs.
        /// </summary>
        public TEDriver (OCDriver ocDriver, Log log)
        {
            this.mLogger = log;
            this.mOCDriver = ocDriver;
            this.init();
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Hashtable.Add throws on a duplicate key, so each type code can appear only once in this
        /// list.
        /// </summary>
        private void init()
        {
            this.mDriverMap = new Hashtable();
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.Account, new AccountDriver(this.mLogger));
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.ServiceItem, new ServiceItemDriver(this.mLogger));
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.Timesheet, new TimesheetDriver(this.mLogger));
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.PayRoll, new PayRollDriver(this.mLogger));
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.Project, new ProjectDriver(this.mLogger));
            this.mDriverMap.Add( (int)EOCDriver.TimeExpense.Employee, new EmployeeDriver(this.mLogger));
            this.mDriverMap.Add((int)EOCDriver.TimeExpense.QBAccount, new QBAccountsDataDriver());
            this.mDriverMap.Add((int)EOCDriver.TimeExpense.ExpenseAccount, new ExpenseAccountDriver(this.mLogger));
            this.mDriverMap.Add((int)EOCDriver.TimeExpense.PaymentMethod, new PaymentMethodsDriver(this.mLogger));
             this.mDriverMap.Add((int)EOCDriver.TimeExpense.Expense, new ExpenseDriver(this.mLogger));
        }

        /// <summary>
        /// The Hashtable indexer returns null for a key with no entry, so an unmapped serviceType
        /// yields a null driver rather than an exception here.
        /// </summary>
        private ITimeExpenseDriver getDriver(int serviceType)
        {
            return (ITimeExpenseDriver)this.mDriverMap[serviceType];
        }
        #endregion

        #region IOCDriver Implementations

        public bool Delete(int serviceType, string sid)
        {
            // Logs the sid and then always throws.
            this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.Delete Enters", sid);
            throw new Exception("Not implemented");
        }

        public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids)
        {
            this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.GetDataByKey Enters", sids);
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Only the unfiltered call is accepted. columnNumbers, filterName and sortClause must be
        /// empty strings, and a null counts as supplied. Option and serviceSubType must be -1;
        /// anything else throws.
        /// </summary>
        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
        {
            try
            {
                this.mLogger?.WriteMethod(serviceType.ToString(),serviceSubType.ToString(),columnNumbers, filterName, sortClause, option.ToString());
                this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.GetDataSet Enters", String.Empty);
                ITimeExpenseDriver	driver = this.getDriver( serviceType);
                if ((columnNumbers != String.Empty) || (filterName != String.Empty)  || (sortClause != String.Empty)  ||  (option != -1) || serviceSubType != -1)
                {
                    throw new  Exception("Values for columnNumbers, filterName, sortClause or  option cannot be supplied in this version");
                }
                DataSet	dataSet = new DataSet();
                // These two types get a dataset with no schema, and their result is returned
                // without the debug log of the result.
                if ( (serviceType == (int)EOCDriver.TimeExpense.QBAccount) || (serviceType == (int)EOCDriver.TimeExpense.PaymentMethod) )
                {
                    return driver.GetDataSet(dataSet);
                }

                // Every other type loads the schema for its serviceType first, so the driver can
                // fill named tables and columns.
                StringReader	stringReader = new StringReader(  this.GetXmlSchema(serviceType));
                dataSet.ReadXmlSchema( stringReader);
                DataSet	returnDataSet = driver.GetDataSet(dataSet);
                this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.GetDataSet Returns", this.mLogger?.ToPrint(returnDataSet));
                return returnDataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public string GetXmlSchema(int serviceType)
        {
            return this.mOCDriver.GetXmlSchema(serviceType);
        }

        public DataSet Insert(int serviceType, DataSet ds)
        {
            // Because of ?., the arguments, including ds.Tables[0], are evaluated only when a
            // logger is present.
            this.mLogger?.WriteMethod(serviceType.ToString(),"DataSet # rows = "+ ds.Tables[0].Rows.Count);
            this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.Insert Enters", this.mLogger?.ToPrint(ds));
            ITimeExpenseDriver driver = this.getDriver(serviceType);

            DataSet dataSet = new DataSet();

            // The result dataset uses the shared return-value schema, not the schema of
            // serviceType, so every entity driver reports insert results in one common shape.
            StringReader stringReader = new StringReader(this.GetXmlSchema(SvcUtil.SVC_TYPE_RETURN_VALUE));

            dataSet.ReadXmlSchema(stringReader);
            DataSet returnDataSet = driver.Insert(ds,dataSet);
            this.mLogger?.WriteDebug("QuickBooks.ITimeExpenseDriver.Insert Returns", this.mLogger?.ToPrint(returnDataSet));
            return returnDataSet;
        }

        public DataSet Update(int serviceType, DataSet ds)
        {
            throw new Exception("Not implemented");
        }

        public DataSet GetSignature(int serviceType)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Sends a bare HostQueryRq and returns the message RunRequest reports; the response
        /// document itself is discarded.
        /// </summary>
        public string IsQuickBooksApplicationRunning()
        {
            String launchString = String.Empty;
            try
            {
                XmlDocument hostQueryRPdoc = new XmlDocument();
                XmlElement hostQueryRqElement = hostQueryRPdoc.CreateElement(HostQueryRqString);
                hostQueryRqElement.InnerText = "";
                hostQueryRPdoc = Queries.Request(hostQueryRPdoc, hostQueryRqElement);
                // The earlier session and connection are closed before the request is run.
                CloseQB();
                Processor.RunRequest(hostQueryRPdoc, out launchString);
                return launchString;
            }
            catch (Exception ex)
            {
                // Failures come back as text. For example, an empty launchString becomes " ;
                // Exception: " plus the message. CloseQB can still throw from here.
                launchString = launchString + " ; Exception: " + ex.Message;
                CloseQB();
                
                return launchString;
            }
        }

        public string IsQuickBooksOnlineEditionRunning(string applicationId, string applicationName)
        {
            String launchString = String.Empty;
            try
            {
                XmlDocument hostQueryRPdoc = new XmlDocument();
                XmlElement hostQueryRqElement = hostQueryRPdoc.CreateElement(HostQueryRqString);
                hostQueryRqElement.InnerText = "";
                hostQueryRPdoc = Queries.Request(hostQueryRPdoc, hostQueryRqElement);
                CloseQB();
                // Same flow as the desktop check, except the application id and name are passed to
                // RunRequest.
                Processor.RunRequest(hostQueryRPdoc, applicationId, applicationName, out launchString);
                return launchString;
            }
            catch (Exception ex)
            {
                launchString = launchString + " ; Exception: " + ex.Message;
                CloseQB();

                return launchString;
            }
        }


        /// <summary>
        /// The session is closed before the connection. Any exception is passed on to the caller.
        /// </summary>
        public void CloseQB()
        {
            try
            {
                Processor.GetInstance().CloseQuickBooksSession();
                Processor.GetInstance().CloseConnection();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both registry helpers only forward to the Processor singleton.
        /// </summary>
        public void AddAppToRegistry(string applicationId, string applicationLogin, string applicationName)
        {
            Processor.GetInstance().AddToRegistry(applicationId, applicationLogin, applicationName);
        }

        public void ClearRegistryEntries(string applicationName)
        {
            Processor.GetInstance().ClearRegistryEntries(applicationName);
        }

        #endregion
    }
}
