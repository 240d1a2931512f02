/*
 * Routes generic driver calls by service type to per-type drivers built once in the constructor.
 * GetDataSet builds an empty result DataSet, from the schema for that type or as a two-column
 * table for the chart of accounts, and lets the matching driver fill it. Insert prepares a
 * return-value DataSet from its schema and passes it, with the input, to the driver's Insert.
 * Schemas come from the OCDriver given to the constructor, and the remaining interface methods
 * always throw.
 */
using System;
using System.Data;
using System.Collections;

using PW = Interop.PeachwServer;

using LorriLia.Tools.Utility;

using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.IOC;
using System.IO;


namespace LorriLia.Interfaces.Driver.Peachtree
{
    public class PeachtreeDriver : IOCDriver
    {

        Log mLogger = null;

        Hashtable mDriverMap = null;
        OCDriver mOCDriver = null;

        public PeachtreeDriver(OCDriver ocDriver, Log log)
        {
            mLogger = log;
            mOCDriver = ocDriver;
            init();
        }

        void init()
        {
            mDriverMap = new Hashtable();
            // Keys are the PeachtreeUtil service-type constants, and each driver instance lives as
            // long as this object. Adding the same key twice would make Hashtable.Add throw in the
            // constructor.
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_ACCOUNT, new Account(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_SERVICE_ITEM, new ServiceItem(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_TIMESHEET_DETAILS, new Timesheet(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_EXPENSE_TYPE, new ExpenseTypes(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_EXPENSE_DETAILS, new Expense(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_PROJECT, new Project(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_MEMBER, new Employee(this.mLogger));
            mDriverMap.Add(PeachtreeUtil.SVC_TYPE_CHART_OF_ACCOUNTS, new ChartAccounts());
        }

        /// <summary>
        /// An unmapped service type yields null, so the failure shows up later as a
        /// NullReferenceException when the driver is called.
        /// </summary>
        private ITEDriver getDriver(int serviceType)
        {
            return (ITEDriver)mDriverMap[serviceType];
        }

        #region -- IFDriver Methods --

        public bool Delete(int serviceType, string sid)
        {
            throw new Exception("Not implemented");
        }
        public DataSet GetDataByKey(int serviceType, int serviceSubType, string sids)
        {
            throw new Exception("Not implemented");
        }
        public DataSet GetDataSet(int serviceType, int serviceSubType, string columnNumbers, string filterName, string sortClause, int option)
        {

            try
            {

                if (mLogger != null) mLogger.WriteMethod(serviceType.ToString(), serviceSubType.ToString(), columnNumbers, filterName, sortClause, option.ToString());
                if (mLogger != null) mLogger.WriteDebug("LorriLia.PeachtreeDriver.GetDataSet Enters", string.Empty);


                ITEDriver itedriver = getDriver(serviceType);

                // Only the defaults pass: empty strings, option -1 and serviceSubType -1. For
                // example, option 0 throws. A null string also fails, because null does not equal
                // string.Empty.
                if (!(columnNumbers == string.Empty && filterName == string.Empty && sortClause == string.Empty && option == -1) ||
                    serviceSubType != -1)
                {
                    throw new Exception("Values for columnNumbers, filterName, sortClause or  option cannot be supplied in this version");
                }
                DataSet dsReturnValue = new DataSet();
                // The chart-of-accounts table uses untyped AccountNo and AccountName columns.
                // Every other type relies on the schema returned for its own number.
                if (serviceType != PeachtreeUtil.SVC_TYPE_CHART_OF_ACCOUNTS)
                {
                    StringReader sr1 = new StringReader(GetXmlSchema(serviceType));
                    dsReturnValue.ReadXmlSchema(sr1);

                }
                else
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("AccountNo");
                    dt.Columns.Add("AccountName");
                    dsReturnValue.Tables.Add(dt);
                }
                DataSet dsResult = itedriver.GetDataSet(dsReturnValue);

                if (mLogger != null) mLogger.WriteDebug("LorriLia.PeachtreeDriver.GetDataSet Returns", mLogger.ToPrint(dsResult));
                return dsResult;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string GetXmlSchema(int serviceType)
        {
            return mOCDriver.GetXmlSchema(serviceType);
        }

        public DataSet Insert(int serviceType, DataSet ds)
        {
            try
            {
                // When a logger is present, ds must be non-null with at least one table, because
                // its row count is read for the log.
                if (mLogger != null) mLogger.WriteMethod(serviceType.ToString(), "DataSet # rows = " + ds.Tables[0].Rows.Count);
                if (mLogger != null) mLogger.WriteDebug("LorriLia.PeachtreeDriver.Insert Enters", mLogger.ToPrint(ds));

                ITEDriver itedriver = getDriver(serviceType);
                DataSet dsReturnValue = new DataSet();
                // The result schema always comes from SVC_TYPE_RETURN_VALUE, whatever the service
                // type, so every driver's Insert receives the same return-value table shape.
                StringReader sr1 = new StringReader(GetXmlSchema(PeachtreeUtil.SVC_TYPE_RETURN_VALUE));
                dsReturnValue.ReadXmlSchema(sr1);
                // Written before the driver runs, so this entry shows the empty return-value set,
                // not the final result.
                if (mLogger != null) mLogger.WriteDebug("LorriLia.PeachtreeDriver.Insert Returns", mLogger.ToPrint(dsReturnValue));
                return itedriver.Insert(ds, dsReturnValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataSet Update(int serviceType, DataSet ds)
        {
            throw new Exception("Not implemented");
        }
        public DataSet GetSignature(int serviceType)
        {
            throw new Exception("Not implemented");
        }



        #endregion
    }
}
