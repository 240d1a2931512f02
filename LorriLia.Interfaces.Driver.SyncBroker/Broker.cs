using LorriLia.Tools.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using LorriLia.Interfaces.Driver.IOC;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
    #region Sync Broker

    /// <summary>
    /// This class Contains Main functionality
    /// Synching 2 Drivers
    /// 
    /// This class is library class which will be used by Sync Console and Sync Manager
    /// </summary>
    public class Broker
    {
        #region Variables

        /// <summary>
        ///     Callback message level for errors
        /// </summary>
        public const int Error = 0;

        /// <summary>
        ///     Callback message level for information
        /// </summary>
        public const int Info = 1;

        /// <summary>
        ///     Callback message level for debugging
        /// </summary>
        public const int Debug = 2;

        /// <summary>
        ///     Logger Object
        /// </summary>
        public Log Logger = null;        
       
        /// <summary>
        ///     Broker DB handler which will handle all Syn Broker Operation
        /// </summary>
        public readonly SyncDBHelper syncDbHelper;
        /// <summary>
        ///     Id of the broker driver
        /// </summary>
        public readonly int brokerDriverId = -1;

        /// <summary>
        ///     Sync Drivers Information
        /// </summary>
        public readonly SyncPolicy syncPolicy;

        /// <summary>
        ///     Call Back Object
        /// </summary>
        public readonly ISyncBrokerCallBack isSyncBrokerCallBack;

        /// <summary>
        ///     Idriver1 Information
        /// </summary>
        public DriverInfo driver1Info;

        /// <summary>
        ///     Idriver2 Information
        /// </summary>
        public DriverInfo driver2Info;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a broker which synchronizes the two given drivers
        /// </summary>
        /// <param name="driverId"></param>
        /// <param name="driver1"></param>
        /// <param name="driver2"></param>
        /// <param name="driver1Name"></param>
        /// <param name="driver2Name"></param>
        /// <param name="policy"></param>
        /// <param name="logger"></param>
        /// <param name="providerName"></param>
        /// <param name="connectionString"></param>
        /// <param name="callBack"></param>
        public Broker(int driverId, 
            IOCDriver driver1, IOCDriver driver2, 
            string driver1Name, string driver2Name, 
            SyncPolicy policy, Log logger, string providerName, 
            string connectionString, ISyncBrokerCallBack callBack)
        {
            // The connection string is not written to the log.
            logger?.WriteMethod(driverId.ToString(), "driver1", "driver2",
                driver1Name, driver2Name, policy, string.Empty,
                providerName, string.Empty, string.Empty);

            this.Logger = logger;
            this.brokerDriverId = driverId;
            this.syncPolicy = policy;            
            this.driver1Info =
                new DriverInfo(driver1Name, driver1, "driver1Id", 
                    "driver1Time", "driver1Action", 
                    SyncPolicy.UpdatePriorityDriver1, 
                    policy.DoNotDeleteInDriver1);
            this.driver2Info = 
                new DriverInfo(driver2Name, driver2, "driver2Id", 
                    "driver2Time", "driver2Action", 
                    SyncPolicy.UpdatePriorityDriver2, 
                    policy.DoNotDeleteInDriver2);
            this.isSyncBrokerCallBack = callBack;
            
            syncDbHelper = new SyncDBHelper(this.brokerDriverId, 
                providerName, connectionString, Logger);
        }

        /// <summary>
        /// This constructor get the Objact of previously created SyncBroker Object
        ///     will be used by Sync Console Application, Which is called by 
        ///     Another console application.
        /// </summary>
        /// <param name="previousBroker"></param>
        public Broker(Broker previousBroker)
        {
            // Logger is still null at this point, because it is copied from previousBroker further
            // down, so nothing is logged here.
            Logger?.WriteMethod();        
                        
            this.brokerDriverId = previousBroker.brokerDriverId;
            this.syncPolicy = previousBroker.syncPolicy;            
            this.driver1Info = previousBroker.driver1Info;
            this.driver2Info = previousBroker.driver2Info;
            this.Logger = previousBroker.Logger;
            // The callback is not copied, so a broker made this way reports no progress and no
            // messages. Every other field is shared by reference, including the DB helper and its
            // connection.
            this.syncDbHelper = previousBroker.syncDbHelper;
        }

        #endregion

        #region Start

        /// <summary>
        /// This is the main method which will be called by sync Console Instance
        /// </summary>        
        public bool Start()
        {
            Logger?.WriteMethod();
                        
            try
            {
                // 1. Create Db connection.
                CreateDBConnection();
                this.Progress(0.1);

                // 2. Check if DB is in Sync or not
                //    If not then the first do a slow sync and then Mark it
                //    i.e logic for calling the Slow syn
                //     First Get the Service type from sync Policy
                //     then call into the broke Db with qurey like 
                //          Select * from brokeTable where Service type = SyncPolicy.ServiceType
                //     Then Check for record founc or not if not then we shoudl do the Slow Sync
                //  if Data is present then Do the Sync
                    
                bool isAnyNoSyncDataPresent = false;
                // Each allowed service type is checked on its own. A type whose broker table is
                // empty gets a slow sync that builds the table from both drivers' signatures.
                foreach(SyncServiceTypeData serviceType in this.syncPolicy.AllowedServiceTypes)
                {
                    if(IsNoSyncDataPresent(serviceType))
                    {
                        isAnyNoSyncDataPresent = true;
                        // The broker's own driver id is passed, and it also decides which broker
                        // rows are deleted, not the service type.
                        SlowSync(serviceType, brokerDriverId);
                    }
                }

                // Marking is skipped for the whole run when any type needed a slow sync, because
                // the slow sync has already set the actions.
                if(!isAnyNoSyncDataPresent)
                {
                    // 3. Mark broker table
                    MarkBrokerTable();
                }                
                this.Progress(0.5);

                // 4. Do sync if (1) matches
                bool isSynchronize =  Synchronize();
                this.Progress(0.9);

                // 5. Close the DB connection
                this.CloseDBConnection();
                
                this.Progress(1);

                return isSynchronize;
            }
            catch (Exception ex)
            {
                this.Logger?.WriteError("Start", ex.Message + "\r\n" + ex.StackTrace);
                throw;
            }
        }

        #endregion

        #region Slow Sync

        public bool IsNoSyncDataPresent(SyncServiceTypeData serviceType)
        {
            string qurey =  this.syncDbHelper.GetBrokerSql(serviceType.Type);
            SyncDbData syncDbData = this.syncDbHelper.GetSyncDBData(qurey);
            return syncDbData.SyncDataSet.Tables[0].Rows.Count == 0;
        }

        public void SlowSync(SyncServiceTypeData serviceType, int driverId)
        {
            Logger?.WriteMethod(serviceType.ToString(), driverId.ToString(),
                string.Empty, string.Empty, string.Empty);
            
            string sqlString1 =  this.syncDbHelper.GetBrokerSql(serviceType.Type);
            SyncDbData syncDbData1 = this.syncDbHelper.GetSyncDBData(sqlString1);
            // Clone copies only the schema, so the new dataset starts empty and every row added to
            // it has the Added state.
            DataSet brokerDataSet = syncDbData1.SyncDataSet.Clone();

            DataView currentDriver1DriverSignature = 
                this.driver1Info.Driver.
                    GetSignature(serviceType.Type).Tables[0].DefaultView;

            DataView currentDriver2DriverSignature = 
                this.driver2Info.Driver.
                    GetSignature(serviceType.Type).Tables[0].DefaultView;

            // The same sort and filter are set on both views. Rows with a non-zero errorNumber are
            // never paired or stored.
            currentDriver2DriverSignature.Sort = currentDriver1DriverSignature.Sort = "tag";
            // Send only Those items which dosi not have the erroor 
            currentDriver2DriverSignature.RowFilter = currentDriver1DriverSignature.RowFilter = "errorNumber = 0";

            List<SyncBrokerInfo> slowSyncBrokerList =  Utility.GetSlowSyncBrokerList(currentDriver1DriverSignature, currentDriver2DriverSignature);

            foreach(SyncBrokerInfo syncBrokerInfo in slowSyncBrokerList)
            {
                this.AddSyncBrokerDataRow(brokerDataSet, syncBrokerInfo, driverId);
            }
            Logger?.WriteInfo("Broker::SlowSync", "Deleting Sync Broker Data for Service Type : " + serviceType.Name);
            // All existing broker rows for this driver id are removed before the rebuilt rows are
            // written, so a slow sync replaces the table rather than merging into it.
            this.syncDbHelper.ExecuteNonQuery(this.syncDbHelper.GetSvcTypeDeleteSql(driverId));
            Logger?.WriteInfo("Broker::SlowSync", "Successfully deleted Sync Broker Data for Service Type : " + serviceType.Name);
            Logger?.WriteInfo("Broker::SlowSync", "Updating Sync Broker Data with Slow Sync Values" + serviceType.Name);
            this.syncDbHelper.UpdateAdapter(syncDbData1.SyncDataAdapter, brokerDataSet);            
        }

        public void AddSyncBrokerDataRow(DataSet brokerDataSet, SyncBrokerInfo syncBrokerInfo, int driverId)
        {
            DataRow brokerDataRow = brokerDataSet.Tables[0].NewRow();
            brokerDataRow["driverId"] = driverId;
            
            if(syncBrokerInfo.Driver1Sid != null)
            {
                brokerDataRow["driver1id"] = syncBrokerInfo.Driver1Sid;
                brokerDataRow["driver1time"] = syncBrokerInfo.Driver1Time;
            }

            // An item only in driver 2 is set to insert into driver 1's side, and an item on both
            // sides is marked. The driver1 branch below is the mirror of this.
            brokerDataRow["driver2Action"] = 
                (syncBrokerInfo.Driver1Sid == null ? "ACTION_INSERT" : 
                    syncBrokerInfo.Driver2Sid != null ? "ACTION_MARKED" : null);
            
            if(syncBrokerInfo.Driver2Sid != null)
            {
                brokerDataRow["driver2id"] = syncBrokerInfo.Driver2Sid;
                brokerDataRow["driver2time"] = syncBrokerInfo.Driver2Time;
            }
            
            brokerDataRow["driver1Action"] = 
                (syncBrokerInfo.Driver2Sid == null ? "ACTION_INSERT" : 
                    syncBrokerInfo.Driver1Sid != null ? "ACTION_MARKED" : null);

            brokerDataSet.Tables[0].Rows.Add(brokerDataRow);
        }

        #endregion

        #region MarkBroker

        /// <summary>
        /// Mark Driver
        /// 1. For Each Driver 
        ///         find records which noted dos not exists in the broker        
        ///         
        ///     1.1.
        ///         a. if Driver Data is marked as action deleted do not mark items in other driver
        ///         
        ///         b.  Conditon for Not to mark
        ///         
        ///         I think there is a confusion here Sync Policy can be Prefer to driver or always
        ///         Prefer had really do not matter, matters is the varaible naming this is design issue.
        ///         Defenitly Policy does not have anything in it.
        ///         
        ///             
        ///             if policy == UpdatePriorityDriver1 and else if (policy == UpdatePriorityDriver2        
        ///             else update it
        ///             
        ///         Else Go to step no. 1.2
        ///
        ///     1.2. if not marked
        ///             Add Row with the Sync Core Field and Data into the Sync Broker Table.
        ///             
        /// 2. Save the Log of MarkDriver function
        /// </summary>        
        public void MarkBrokerTable()
        {
            Logger?.WriteMethod();

            try
            {
                // 1. Clear broker Actions
                this.SetBrokerActionsTo_Action_Init();
                    
                // 2. Check for Sync Direction of Driver1
                if (this.syncPolicy.SyncDirectionDriver1ToDriver2)
                {
                    // Mark driver 1 Records
                    this.MarkDriver(this.driver1Info, this.driver2Info);
                }
                // Progress at 0.25 is reported whether or not driver 1 was marked.
                this.Progress(0.25);
                        

                // 3. Check for Sync Direction of Driver2
                if (this.syncPolicy.SyncDirectionDriver2ToDriver1)
                {
                    // Mark driver 2 Records
                    this.MarkDriver(this.driver2Info, this.driver1Info);
                }
            }
            catch (Exception ex)
            {
                Logger?.WriteError("Broker::MarkBrokerTable", ex.Message + "\r\n" + ex.StackTrace);
                throw;
            }
        }

        #endregion
        
        #region Synchronize
        /// <summary>
        /// Synchronize
        /// 
        /// 4. by Driver1 SetAction = INSERT
        /// 5. by Driver2 INSERT AGAIN, UPDATE, DELETE
        /// 6. by Driver1 UPDATE again, DELETE
        /// </summary>
        public bool Synchronize()
        {
            try
            {
                Logger?.WriteMethod();
                // 3. Check for Sync Direction of Driver1
                bool syncSuccess = true;

                if (this.syncPolicy.SyncDirectionDriver1ToDriver2)
                {
                    // Transfer all Inserted Items.
                    syncSuccess = this.TransferDataFromDriver(this.driver1Info, this.driver2Info);
                }

                // 4. Check for Sync Direction of Driver2
                if (this.syncPolicy.SyncDirectionDriver2ToDriver1)
                {
                    // The second direction runs only when the first succeeded. A failure in driver
                    // 1 to driver 2 skips driver 2 to driver 1 entirely.
                    if (syncSuccess)
                    {
                        // Transfer all Inserted Items.
                        syncSuccess = this.TransferDataFromDriver(this.driver2Info, this.driver1Info);
                    }
                }
                return syncSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// TransferDataFromDriver
        /// </summary>
        /// <param name="sourceDriverInfo"></param>
        /// <param name="targetDriverInfo"></param>
        /// 
        /// Steps
        /// 1. Get Each Row of the Broker Table Where the Driver1 Action (typicaly) is Action INSERT
        /// 2. Get The Sid of the Driver1 Row from the Broker Table
        /// 3. Do Driver1.GetDataBySid Sid
        /// 4. Replace the Driver 1 Sid by Driver2 Sid this will create data which can be inserted to the broker table
        /// 5. Call Driver2.Insert() Function
        /// 6. Driver2.Insert () will Return the Datset which iclude 
        ///     a. Driver2 Sid Information
        ///     b. Driver2 Action Information      
        /// 7. Merge the information of the returned Data in the Data set obtained from the Dirver1.
        /// 8. Merge the data set obtained from the dirver1 into the brocker Table.
        public bool TransferDataFromDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo)
        {
            try
            {
                Logger?.WriteMethod(sourceDriverInfo.Name, targetDriverInfo.Name, 
                    string.Empty, string.Empty);
                List<SyncServiceTypeData> serviceTypes = this.syncPolicy.AllowedServiceTypes;
                bool syncSuccess = true;
                foreach (SyncServiceTypeData serviceType in serviceTypes)
                {
                    // Once one service type fails, the remaining types are skipped, but the loop
                    // still runs to its end.
                    if (syncSuccess == true)
                    {
                        syncSuccess = this.TransferDataFromDriver(sourceDriverInfo, targetDriverInfo, serviceType);
                    }
                }
                return syncSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// TransferDataFromDriver
        /// </summary>
        /// <param name="sourceDriverInfo"></param>
        /// <param name="targetDriverInfo"></param>
        /// <param name="serviceType"></param>
        /// 
        /// Steps
        /// 1. Get Each Row of the Broker Table Where the Driver1 Action (typicaly) is Action INSERT
        /// 2. Get The Sid of the Driver1 Row from the Broker Table
        /// 3. Do Driver1.GetDataBySid Sid
        /// 4. Replace the Driver 1 Sid by Driver2 Sid this will create data which can be inserted to the broker table
        /// 5. Call Driver2.Insert() Function
        /// 6. Driver2.Insert () will Return the Datset which iclude 
        ///     a. Driver2 Sid Information
        ///     b. Driver2 Action Information      
        /// 7. Merge the information of the returned Data in the Data set obtained from the Dirver1.
        /// 8. Merge the data set obtained from the dirver1 into the brocker Table.
        public bool TransferDataFromDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo, SyncServiceTypeData serviceType)
        {
            try
            {
                Logger?.WriteMethod("Broker::TransferDataFromDriver", sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name, string.Empty);

                // The order is insert, then update, then delete, and each step runs only when the
                // one before it succeeded.
                bool syncSuccess = InsertDataFromDriver(sourceDriverInfo, targetDriverInfo, serviceType);
                                
                if(syncSuccess)
                {
                    syncSuccess = UpdatedDataFromDriver(sourceDriverInfo, targetDriverInfo, serviceType);
                }

                if(syncSuccess)
                {
                    syncSuccess = DeleteDataFromDriver(sourceDriverInfo, targetDriverInfo, serviceType);
                }

                return syncSuccess;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// This will delete the data from source target driver
        /// </summary>
        /// <param name="sourceDriverInfo"></param>
        /// <param name="targetDriverInfo"></param>
        /// <param name="serviceType"></param>
        public bool DeleteDataFromDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo, SyncServiceTypeData serviceType)
        {
            Logger?.WriteMethod("Broker::DeleteDataFromDriver", sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name, string.Empty);
            bool syncSuccess = true;
            try
            {
                // Execute the query to get all the non deleted items of the service in broker table
                string sqlText = syncDbHelper.GetDeleteFromDriverSql(sourceDriverInfo.Action, serviceType.Type);
                SyncDbData syncDbData = this.syncDbHelper.GetSyncDBData(sqlText);
                DataSet brokerDataSet = syncDbData.SyncDataSet;


                Logger?.WriteInfo("Broker::DeleteDataFromDriver", "Entering DeleteDataFromDriver " + sourceDriverInfo.Name + " for service " + serviceType.Name);
                CallBack(Info, "Deleting " + serviceType.Name + "s in " + targetDriverInfo.Name);
                
                // The rows are walked backwards because Delete on a row whose state is Added
                // removes it from the collection. Walking forwards would then skip rows.
                for (int i = brokerDataSet.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow brokerDataRow = brokerDataSet.Tables[0].Rows[i];
                    
                    string targetDriverSid =  brokerDataRow[targetDriverInfo.DriverId].ReplaceDbNull(string.Empty);
                    string sourceDriverSid = brokerDataRow[sourceDriverInfo.DriverId].ReplaceDbNull(string.Empty);

                   // Only items known on both sides are deleted. A row missing either sid is left
                   // alone.
                   if (targetDriverSid.Length > 0 && sourceDriverSid.Length > 0 )
                   {
                       bool deletedInTarget = true;
                       // DeletePolicy comes from the DoNotDeleteInDriverN policy flag. When it is
                       // set, the target item is kept but the broker row is still removed.
                       if(!targetDriverInfo.DeletePolicy)
                       {
                           deletedInTarget = 
                               targetDriverInfo.Driver.Delete(serviceType.Type, targetDriverSid);
                       }

                       if (deletedInTarget)
                       {
                           brokerDataRow.Delete();
                           // The adapter is saved after each deletion, so rows already deleted
                           // stay deleted if a later row throws.
                           this.syncDbHelper.UpdateAdapter(syncDbData.SyncDataAdapter, brokerDataSet);
                       }
                       else
                       {
                            // A failed delete keeps its broker row so that it is tried again on
                            // the next run.
                            syncSuccess = false;
                            Logger?.WriteError("Broker::DeleteDataFromDriver", "Error Deleting data which is in " + sourceDriverInfo.Name + " for service type " + serviceType.Name + " SID " + targetDriverSid);
                       }
                   }
                    
                }
                
                Logger?.WriteInfo("Broker::DeleteDataFromDriver", "Exiting DeleteDataFromDriver " + sourceDriverInfo.Name + " for service " + serviceType.Name);
            }
            catch(Exception ex)
            {
                Logger?.WriteError("Broker::DeleteDataFromDriver", " Message: " + ex.Message + "\r\n " + ex.StackTrace);
                throw;
            }
            return syncSuccess;
        }

        #region Update

        public bool UpdatedDataFromDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo, SyncServiceTypeData serviceType)
        {
            Logger?.WriteMethod("Broker::UpdatedDataFromDriver", sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name, string.Empty);
            bool syncSuccess = true;
            try
            {
                string sqlText = syncDbHelper.GetUpdateFromDriverSql(sourceDriverInfo.Action, serviceType.Type);
                SyncDbData syncDbData = syncDbHelper.GetSyncDBData(sqlText);
                DataSet brokerDataSet = syncDbData.SyncDataSet;
                
                int brokerRowsCount = brokerDataSet.Tables[0].Rows.Count;
                if (brokerRowsCount == 0)
                {
                    Logger?.WriteInfo("Broker::UpdatedDataFromDriver", "Nothing to Update: Exiting " + sourceDriverInfo.Name + " for service " + serviceType.Name);
                    return true;
                }

                CallBack(Info, "Updating " + serviceType.Name + "s in " + targetDriverInfo.Name);
                StringBuilder commaSeparatedSid = GetListOfSid(sourceDriverInfo,
                                                    targetDriverInfo,
                                                    brokerDataSet,
                                                    true);
                // When every item is skipped as a two-sided change, the list is empty and no
                // update is sent.
                if (commaSeparatedSid.ToString().Trim() == string.Empty) return true;

                DataSet setForUpdate;//returned
                Hashtable targetSidSet = PrepareTargetSetForUpdate(sourceDriverInfo,targetDriverInfo,serviceType,brokerDataSet,commaSeparatedSid,out setForUpdate);
                
                // The target returns one result row per item, holding an errorNumber, a sid and a
                // lastUpdateTime.
                DataSet returnTargetDataSet = targetDriverInfo.Driver.Update(serviceType.Type, setForUpdate);
                                                                        
                syncSuccess = ProcessUpdateDateSetFromTarget(sourceDriverInfo, 
                                        targetDriverInfo, 
                                        serviceType, 
                                        setForUpdate,
                                        targetSidSet,
                                        returnTargetDataSet,
                                        brokerDataSet);
                
                //Update the broker data set with updated Dates (that were obtained by GetDataByKey)
                //Broker.PrepareTargetSetForUpdate methods updates the broker datat set with 
                //correct updateTime
                                                        
                this.syncDbHelper.UpdateAdapter(syncDbData.SyncDataAdapter, brokerDataSet);
                
                Logger?.WriteInfo("Broker::UpdatedDataFromDriver", "Exiting " + sourceDriverInfo.Name + " for service " + serviceType.Name);
            }
            catch (Exception ex)
            {
                Logger?.WriteError("Broker::UpdatedDataFromDriver", " Message: " + ex.Message + " Error: " + ex.StackTrace);
                throw ex;
            }
            return syncSuccess;
        }

        /// <summary>
        /// This functions will process update data set, 
        ///     it will look at the target driver returned dataset, and will analyse 
        ///     all the new sids returned
        ///     
        /// The function will update the brokerDataSet, with returned values and will sub sit the 
        ///     new time stamp which were returned for a update operation to be hendled better 
        ///     next time sync is called
        /// </summary>
        public bool ProcessUpdateDateSetFromTarget(DriverInfo sourceDriverInfo, 
                    DriverInfo targetDriverInfo, SyncServiceTypeData serviceType,
                    DataSet dataSet, Hashtable brokerSidSet, 
                    DataSet returnTargetDataSet, DataSet brokerDataSet)
        {
            Logger?.WriteMethod("Broker::ProcessUpdateDateSetFromTarget", sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name, "dataSet, brokerSidSet, returnTargetDataSet, brokerDataSet");
            bool syncSuccess = true;

            for (int rowCount = 0; rowCount < returnTargetDataSet.Tables[0].Rows.Count; rowCount++)
            { 
                // Each row returned by the target is matched to its broker row by the target sid.
                DataRow targetReturnedRow = returnTargetDataSet.Tables[0].Rows[rowCount];
                string brokerItemSid = targetReturnedRow["sid"].ReplaceDbNull (string.Empty);
                DataRow dataRow = FindBrokerRow(brokerDataSet, targetDriverInfo.DriverId, brokerItemSid);
                int errorNumber = targetReturnedRow["errorNumber"].ReplaceDbNull(0);
                if(errorNumber != 0)
                {
                    syncSuccess = false;
                    string errorDescription = targetReturnedRow["errorDescription"].ReplaceDbNull(string.Empty);
                    this.Logger?.WriteError("Broker::ProcessUpdateDateSetFromTarget", "Error updating data from " + sourceDriverInfo.Name + " for service type " + serviceType.Name + " Error Desc : " + errorDescription + " Sid is: " + brokerItemSid );

                    // A failed row with no sid, or a sid missing from brokerSidSet, is logged
                    // without the detailed row table.
                    if (brokerItemSid.Equals(string.Empty)) continue;
                    DataRow sourceRow = (DataRow)brokerSidSet[brokerItemSid];
                    
                    if (sourceRow == null) continue;
                    this.LogDataRow(true, "ProcessUpdateDateSetFromTarget", serviceType.Name, sourceDriverInfo.Name, targetDriverInfo.Name, 
                                   brokerItemSid, dataSet, sourceRow);                    
                }
                else 
                {
                    // The row dump on success is written only at the ALL (trace) level, because it
                    // builds one HTML table per item.
                    if (Logger?.LogLevel >= LogLevel.ALL)
                    {
                        // Add detailed logging
                        if (!brokerItemSid.Equals(string.Empty))
                        {
                            DataRow sourceRow = (DataRow)brokerSidSet[brokerItemSid];
                            if (sourceRow != null)
                            {
                                this.LogDataRow(false, "ProcessUpdateDateSetFromTarget", serviceType.Name, sourceDriverInfo.Name, targetDriverInfo.Name,
                                               brokerItemSid, dataSet, sourceRow);
                            }
                        }
                    }

                    // The returned time is written back only when the target reports a real one.
                    // DateTime.MinValue leaves the broker's target time as it was.
                    if (dataRow != null && (DateTime)targetReturnedRow["lastUpdateTime"] != DateTime.MinValue)
                    {
                        dataRow[targetDriverInfo.UpdateTime] = targetReturnedRow["lastUpdateTime"];
                    }
                }                    
            }
            return syncSuccess;

        }

        private static DataRow FindBrokerRow(DataSet brokerDataSet, string column, string sid)
        {
            foreach (DataRow row in brokerDataSet.Tables[0].Rows)
            {
                if (row.RowState != DataRowState.Deleted && row[column].ReplaceDbNull(string.Empty) == sid) return row;
            }
            return null;
        }

        /// <summary>
        /// this will return a dataset of all the items in the Broker dataset
        /// PLUS IT WILL attempt to Init
        ///     Update Broker data table as well with the new Update Date Of the items that 
        ///     it IS modifing>>>
        /// 
        /// THIS IS FUNCTION REALLY DOES TWO THING CAREFULL
        /// 1. RETURN DATA SET
        /// 2. SYNC BROKER TABLE WITH DATA SET, SELECIVE FIELD(UPDATETIME)                                                                
        /// </summary>
        public Hashtable PrepareTargetSetForUpdate(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo, SyncServiceTypeData serviceType, DataSet brokerDataSet, StringBuilder listOfSid, out DataSet dataSet)
        {
            try
            {
                Logger?.WriteMethod(sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name, "brokerSidSet, (" + listOfSid.ToString() + "), out dataSet");
                Hashtable hashTable = new Hashtable();
                int brokerRowsCount = brokerDataSet.Tables[0].Rows.Count;
                Logger?.WriteInfo("Broker::PrepareTargetSetForUpdate", "Calling " + sourceDriverInfo.Name + " GetDataByKey, Service Type :" + serviceType.Name + ", Sids : " + listOfSid.ToString());
                dataSet = sourceDriverInfo.Driver.GetDataByKey(serviceType.Type, -1, listOfSid.ToString());
                Logger?.WritePass("Broker::PrepareTargetSetForUpdate", "Successfully Get Data from " + sourceDriverInfo.Name + " by calling GetDataByKey, Service Type :" + serviceType.Name + ", Sids : " + listOfSid.ToString());

                Logger?.WriteInfo("Broker::PrepareTargetSetForUpdate", String.Format("Started Replacing {0} Sids with {1} Sids for Total {2} number of Items", sourceDriverInfo.Name, targetDriverInfo.Name, dataSet.Tables[0].Rows.Count));
                for (int rowCount = 0; rowCount < brokerRowsCount; rowCount++)
                {
                    DataRow brokerDataRow = brokerDataSet.Tables[0].Rows[rowCount];
                    string targetDriverAction = brokerDataRow[targetDriverInfo.Action].ReplaceDbNull(string.Empty);
                    string targetDriverSid = brokerDataRow[targetDriverInfo.DriverId].ReplaceDbNull(string.Empty);
                    // An item changed on both sides is skipped here unless the policy priority
                    // belongs to the source driver. This mirrors the same test in GetListOfSid, so
                    // the sid list and this loop skip the same rows.
                    if (targetDriverAction.Equals("ACTION_UPDATE"))
                    {
                        if (this.syncPolicy.Priority != sourceDriverInfo.UpdatePriority)
                        {
                            this.Logger?.WriteEvent("Broker::PrepareTargetSetForUpdate", "Skipping Item with Sid " + targetDriverSid + ", Because this item modified in both sides");
                            continue;
                        }
                    }
                    // The fetched data row is picked by the source sid of the broker row, among the rows
                    // whose sid has not been replaced yet.
                    string sourceDriverSid = brokerDataRow[sourceDriverInfo.DriverId].ReplaceDbNull(string.Empty);
                    DataRow dataRow = Array.Find(dataSet.Tables[0].Select("sid = '" + sourceDriverSid.Replace("'", "''") + "'"), r => !hashTable.ContainsValue(r));
                    // The source sid is replaced with the target sid so that the target driver
                    // updates its own copy of the item.
                    dataRow["sid"] = targetDriverSid; //Important Replacing the Sids
                    // Hashtable.Add throws on a duplicate key, so two broker rows with the same
                    // target sid abort the whole update pass.
                    hashTable.Add(targetDriverSid, dataRow);
                    // If Modified Date Does not persist Then It Should not be updated here in the Broker
                    // Due to this given value of modifiedDate is corrupted
                    // if Broker Table is updated with the wrong value, Then 
                    // This will not return in the Update data set to the target driver
                    // And the Item which is modified will stay forever in Driver 1 but not in the driver2
                    if (dataSet.Tables[0].Columns.Contains("modifiedDate"))  brokerDataRow[sourceDriverInfo.UpdateTime] = dataRow["modifiedDate"];
                }
                Logger?.WritePass("Broker::PrepareTargetSetForUpdate", String.Format("Successfully Replaced {0} Sids with {1} Sids for Total {2} number of Items", sourceDriverInfo.Name, targetDriverInfo.Name, dataSet.Tables[0].Rows.Count));
                //Here we have changed the sid's of all the rows, but not the row state
                //because of which dataSet.AcceptChanges is required because
                //we require to convert all the rows in the added state
                //.AcceptChanges converts all the rows to unchanged state
                dataSet.AcceptChanges();
                return hashTable;
            }
            catch(Exception ex)
            {
                throw ex;
            }                       
        }

        /// <summary>
        /// This function will read Driver2 Signatur (the last inserted with new sid), and crate 
        /// a new sid set and data set out data set will be set of the data rows to insert from the driver1
        /// data set
        /// 
        /// will remove all the items in the data set with error.
        /// </summary>
        public StringBuilder GetListOfSid(DriverInfo sourceDriverInfo, 
            DriverInfo targetDriverInfo, DataSet brokerDataSet,
            bool isMarkedActionUpdateInBroker)
        {
            Logger?.WriteMethod(sourceDriverInfo.Name, targetDriverInfo.Name,
                "brokerDataSet", isMarkedActionUpdateInBroker.ToString());
            StringBuilder SidStr = new StringBuilder();
            int brokerRowsCount = brokerDataSet.Tables[0].Rows.Count;
            Logger?.WriteDebug("Broker::GetListOfSid", $"Row Count = {brokerRowsCount}");
            for (int rowCount = 0; rowCount < brokerRowsCount; rowCount++)
            {
                DataRow dataRow = brokerDataSet.Tables[0].Rows[rowCount];
                                
                // If source item is modified and 
                // in parallal also the target item is modified
                // & 
                // policy say work with target driver update
                // skip this item
                if (isMarkedActionUpdateInBroker)
                {
                    string targetDriverAction = dataRow[targetDriverInfo.Action].ReplaceDbNull(string.Empty);
                    if (targetDriverAction.Equals("ACTION_UPDATE"))
                    {
                        if (this.syncPolicy.Priority != sourceDriverInfo.UpdatePriority)
                        {
                            Logger?.WriteDebug("Broker::GetListOfSid", "Skipping Item with sid : " + ((string)dataRow[sourceDriverInfo.DriverId]) + " Because it is modified in both Drivers.");                            
                            continue;
                        }
                    }
                }
                // Sids are joined with single spaces, not commas. For broker rows with sids a, b
                // and c the result is "a b c". When the last row is skipped, a trailing space is
                // left behind.
                SidStr.Append((string)dataRow[sourceDriverInfo.DriverId]);
                Logger?.WriteDebug("Broker::GetListOfSid", "Added Item with sid : " + ((string)dataRow[sourceDriverInfo.DriverId]) + " to List of Sid.");
                // The separator test looks at the broker row index, not the number of sids added
                // so far.
                if (!(rowCount == brokerRowsCount - 1))
                {
                    SidStr.Append(" ");
                }
            }
            return SidStr;

        }

        #endregion

        #region Insert

        public bool InsertDataFromDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo,  SyncServiceTypeData serviceType)
        {
            Logger?.WriteMethod(sourceDriverInfo.Name, targetDriverInfo.Name, serviceType.Name);
            bool syncSuccess = true;
            try
            {
                string sqlText = this.syncDbHelper.GetNewFromDriverSql(sourceDriverInfo.Action, serviceType.Type);
                Logger?.WriteInfo("Broker:InsertDataFromDriver", sqlText);
                SyncDbData syncDbData = this.syncDbHelper.GetSyncDBData(sqlText);
                DataSet brokerDataSet = syncDbData.SyncDataSet;
                int brokerRowsCount = brokerDataSet.Tables[0].Rows.Count;
                if (brokerRowsCount == 0)
                {
                    Logger?.WriteInfo("Broker::InsertDataFromDriver", "Nothing to Insert: Exiting InsertDataFromDriver " + sourceDriverInfo.Name + " for service " + serviceType.Name);
                    return true;
                }
                CallBack(Info, "Inserting " + serviceType.Name + "s in " + targetDriverInfo.Name);

                StringBuilder commaSeparatedSid = GetListOfSid(sourceDriverInfo,
                                                    targetDriverInfo,
                                                    brokerDataSet,
                                                    false);

                DataSet sourceDriverGetDataByKeyDataSet = 
                    sourceDriverInfo.Driver.GetDataByKey(serviceType.Type, -1, commaSeparatedSid.ToString());

                DataSet setForInsert = sourceDriverGetDataByKeyDataSet.Clone();
                foreach (DataRow dataRow in brokerDataSet.Tables[0].Rows)
                {
                    // Single quotes are doubled so that a sid containing a quote does not break
                    // the DataTable.Select filter.
                    DataRow[] foundRows = sourceDriverGetDataByKeyDataSet.Tables[0].Select("sid = '" + dataRow[sourceDriverInfo.DriverId]?.ToString().Replace("'", "''") + "'");
                    
                    // Bug found here, while the condtition to get the full data has not matched then it is error causing rows 
                    // Unfortunatly the table is returning Zero rows                    
                    // Add a check if Error did not occured then import.my table returned rows count is 0 causing Error Stream empty exception.
                    // Syn Manager has split bad combination logic so that hole PST is not put together in to the hash table.
                    // Idea is to create a dataset with the Signature and other columns done, and 
                    // if error occured for a particular item then remove that item from the broker then the problem will resolve.
                    string tag = foundRows[0]["tag"].ReplaceDbNull(string.Empty);                    
                    // A non-empty tag on the fetched row marks an error while getting the data.
                    // Such an item is left out of the insert and its broker row is deleted, so it
                    // can be marked again on a later run.
                    if (tag == string.Empty) setForInsert.Tables[0].ImportRow(foundRows[0]);// Import only if no Error occurs in the get data
                    
                    if (tag != string.Empty)
                    {
                        Logger?.WriteError("Broker::InsertDataFromDriver", $"Deleting Broker Row because, error While Getting data from {sourceDriverInfo.Name} "
                                         +$"for service type {serviceType.Name} SID {dataRow[sourceDriverInfo.DriverId] }, Error Message :{tag}");
                        dataRow.Delete();
                    }
                }
                //Remove error items from broker table
                this.syncDbHelper.UpdateAdapter(syncDbData.SyncDataAdapter, brokerDataSet);

                DataSet returnDataSet = targetDriverInfo.Driver.Insert(serviceType.Type, setForInsert);
                Hashtable brokerSidSet = new Hashtable ();
                bool errorLogWritten = false;
                Logger?.WriteDebug("InsertDataFromDriver Service Type:" + serviceType.Name + "; Source Driver: " + sourceDriverInfo.Name + "; Target Driver: " + targetDriverInfo.Name + " returnDataRow:", Logger?.ToPrint(returnDataSet));               
                // Broker rows, returned rows and fetched source rows are all matched by index i. A
                // broker row deleted above still occupies its index, and reading it throws. That
                // exception is caught per row, logged and marks the step as failed.
                for (int i = 0; i < returnDataSet.Tables[0].Rows.Count; i++)
                {
                    try
                    {
                        DataRow dataRow = brokerDataSet.Tables[0].Rows[i];
                        DataRow targetReturnedRow = returnDataSet.Tables[0].Rows[i];
                        string targetDriverSid = targetReturnedRow["sid"].ReplaceDbNull(string.Empty);
                        int errorNumber = targetReturnedRow["errorNumber"].ReplaceDbNull(0);
                        if (errorNumber != 0)//Source driver doesnt have the updateTime, its signature function does 
                        {
                            syncSuccess = false;
                            String errorDescription = targetReturnedRow["errorDescription"].ReplaceDbNull(string.Empty);
                            DataRow sourceRow = sourceDriverGetDataByKeyDataSet.Tables[0].Rows[i];
                            if (sourceRow == null) continue;
                                Logger?.WriteError("Broker::InsertDataFromDriver", $"Error inserting data from {sourceDriverInfo.Name}"
                                              +$" for service {serviceType.Name} Error Desc : {errorDescription}"
                                              +$" The {sourceDriverInfo.Name} Sid is : {sourceRow["sid"]}");
                            // The full row table for an insert error is written only once per
                            // call, and only below the ALL (trace) level.
                            if (Logger?.LogLevel < LogLevel.ALL && !errorLogWritten)
                            {
                                this.LogDataRow(true, "InsertDataFromDriver", serviceType.Name, sourceDriverInfo.Name, targetDriverInfo.Name,
                                               targetDriverSid, sourceDriverGetDataByKeyDataSet, sourceRow);
                                errorLogWritten = true;
                            }

                            continue;                                                                                               
                        }
                        // brokerSidSet.Add throws when the target returns the same sid twice. That
                        // exception is caught per row, logged and marks the step as failed.
                        brokerSidSet.Add(targetDriverSid, sourceDriverGetDataByKeyDataSet.Tables[0].Rows[i]);
                        dataRow[targetDriverInfo.DriverId] = targetDriverSid; //The broker datrow has to be synced with the return data rows
                        dataRow[targetDriverInfo.UpdateTime] = targetReturnedRow["lastUpdateTime"];
                    }
                    catch (Exception ex)
                    {
                        Logger?.WriteError("Broker::InsertDataFromDriver", ex.Message + " \r\n " + ex.StackTrace);
                        syncSuccess = false;

                    }
                }                     
                this.syncDbHelper.UpdateAdapter(syncDbData.SyncDataAdapter, brokerDataSet);
                
                Logger?.WriteInfo("Broker::InsertDataFromDriver", "Exiting " + sourceDriverInfo.Name + " for service " + serviceType.Name);
            }
            catch (Exception ex)
            {
                // Unlike the update and delete steps, an exception here is logged and not
                // rethrown, and the step is reported as failed.
                Logger?.WriteError("Broker::InsertDataFromDriver", " Message: " + ex.Message + " Error: " + ex.StackTrace);
                syncSuccess = false;
            }              
            return syncSuccess;
        }

        #endregion

        #region SetBrokerActionsTo_Action_Init

        public void SetBrokerActionsTo_Action_Init()
        {
            Logger?.WriteMethod(
                "Broker::ClearActions", string.Empty, string.Empty,
                string.Empty, string.Empty);
            try
            {
                CallBack(Info, "Clearing Sync Table");
                string sqlText = this.syncDbHelper.GetClearSql ();
                this.syncDbHelper.ExecuteNonQuery(sqlText);
                Logger?.WriteInfo("Broker::ClearActions", "Exiting");
            }
            catch (Exception ex)
            {
                Logger?.WriteError("Broker::ClearActions", " Message: " + ex.Message + " Error: " + ex.StackTrace);
                throw;
            }
        }        

        #endregion
                
        #endregion

        #region Mark Driver

        /// <summary>
        /// MarkDriver - Controller method for marking Driver Records
        /// </summary>
        /// <param name="sourceDriverInfo"></param>
        /// <param name="targetDriverInfo"></param>
        public void MarkDriver(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo)
        {
            Logger?.WriteMethod(sourceDriverInfo.Name, targetDriverInfo.Name);

            foreach (SyncServiceTypeData serviceType in this.syncPolicy.AllowedServiceTypes)
            {
                string display = "Comparing " + sourceDriverInfo.Name + " " + serviceType.Name + "s ";
                CallBack(Info, display);
                Logger?.WriteInfo(display, "*************************************");
                MarkDriverRecords(sourceDriverInfo, targetDriverInfo, serviceType);
            }
        }

        /// <summary>
        /// CreateDBConnection
        /// </summary>
        public void CreateDBConnection()
        {
            Logger?.WriteMethod(
                "Broker::CreateDBConnection", string.Empty, string.Empty,
                string.Empty, string.Empty);
            try
            {

                CallBack(Info, "Creating Sync Database Connection");
                this.syncDbHelper.CreateDbConnection();
            }
            catch (Exception ex)
            {
                this.Logger?.WriteInfo("Broker::CreateDBConnection", "DB Connection failed: Message: " + ex.Message + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// CloseDBConnection
        /// </summary>
        public void CloseDBConnection()
        {
            Logger?.WriteMethod(
                "Broker::CloseDBConnection", string.Empty, string.Empty,
                string.Empty, string.Empty);
            this.syncDbHelper.CloseDbConnection();
        }

        public SyncDbData GetAllBrokerData(SyncServiceTypeData syncServiceType)
        {
            string sqlText = this.syncDbHelper.GetBrokerSql(syncServiceType.Type);
            return this.syncDbHelper.GetSyncDBData(sqlText);
        }

        #region MarkDriverRecords

        public void MarkDriverRecords(DriverInfo sourceDriverInfo, DriverInfo targetDriverInfo, SyncServiceTypeData syncServiceType)
        {
            Logger?.WriteMethod(sourceDriverInfo, targetDriverInfo, syncServiceType);
            try
            {
                DataSet driverSignature = sourceDriverInfo.Driver.GetSignature(syncServiceType.Type);
                DataSet brokerDataSet = this.GetAllBrokerData(syncServiceType).SyncDataSet;

                Hashtable sourceHashTableFromBroker =
                    this.ExtractSourceDriverRowsFromBroker(sourceDriverInfo, brokerDataSet);

                for (int i = 0; i < driverSignature.Tables[0].Rows.Count; i++)
                {
                    try
                    {
                        DataRow dataRow = driverSignature.Tables[0].Rows[i];
                        SyncSignature syncSignature = new SyncSignature(dataRow);
                        
                        string matchingBrokerItemId = String.Empty;

                        if (!Utility.IsItemIdMatchesFromBrokerItemId(
                            sourceHashTableFromBroker, syncSignature.Sid,
                            sourceDriverInfo.Name, syncServiceType,
                            ref matchingBrokerItemId))
                        {
                            this.AddBrokerRowForInsert(sourceDriverInfo, syncSignature,
                                syncServiceType, brokerDataSet);
                            continue;
                        }

                        DataRow brokerDataRow = (DataRow)sourceHashTableFromBroker[matchingBrokerItemId];
                        
                        // The broker sid is brought in line with the signature sid when the match
                        // was found under another id.
                        if (brokerDataRow[sourceDriverInfo.DriverId].ToString() != syncSignature.Sid)
                        {
                            brokerDataRow[sourceDriverInfo.DriverId] = syncSignature.Sid;
                        }

                        DateTime brokerLastUpdateTime =
                            brokerDataRow[sourceDriverInfo.UpdateTime].ReplaceDbNull(DateTime.MinValue);
                        string targetDriverSid =
                            brokerDataRow[targetDriverInfo.DriverId].ReplaceDbNull(string.Empty);
                        
                        // This is a newly added  Sid, Mark as in insert
                        if (targetDriverSid == string.Empty)
                        {
                            brokerDataRow[sourceDriverInfo.UpdateTime] = dataRow["lastUpdateTime"];
                            brokerDataRow[sourceDriverInfo.Action] = "ACTION_INSERT";
                            continue;
                        }
                        
                        // If They are in the sync Mark the as ACTION_SYNC
                        // They are already in the Driver Under same Sid and 
                        if (syncSignature.LastUpdateTime == DateTime.MinValue)
                        {
                            brokerDataRow[sourceDriverInfo.Action] = "ACTION_MARKED";
                            continue;
                        }

                        // A changed time is stored at once, so the same change is not found again
                        // on the next run.
                        if (!syncSignature.IsUpdateTimeSame(brokerLastUpdateTime))
                        {
                            brokerDataRow[sourceDriverInfo.UpdateTime] = dataRow["lastUpdateTime"];
                            brokerDataRow[sourceDriverInfo.Action] = "ACTION_UPDATE";
                            continue;
                        }
                        
                        brokerDataRow[sourceDriverInfo.Action] = "ACTION_MARKED";
                        
                    }
                    catch (Exception ex)
                    {
                        Logger?.WriteError("Broker::MarkDriverRecords", ex.Message + " \r\n " + ex.StackTrace);
                        throw;
                    }
                }
                // The changes are saved through a new query's adapter, not the one that loaded
                // brokerDataSet.
                this.syncDbHelper.UpdateAdapter(this.GetAllBrokerData(syncServiceType).SyncDataAdapter, brokerDataSet);
                Logger?.WriteInfo("Broker::MarkDriverRecords", "Exiting " + sourceDriverInfo.Name + " for service " + syncServiceType.Name);
            }
            catch (Exception ex)
            {
                Logger?.WriteError("Broker::MarkDriverRecords", " Message: " + ex.Message + " \r\n " + ex.StackTrace);
                throw;
            }
        }

        public DataRow AddBrokerRowForInsert(
            DriverInfo driverInfo, SyncSignature syncSignature,
            SyncServiceTypeData serviceType, DataSet brokerDataSet)
        {
            Logger?.WriteMethod(driverInfo.ToString(), syncSignature.ToString(),
                serviceType.ToString(), "brokerDataSet, " + syncSignature.Sid);
            DataRow newDataRow = brokerDataSet.Tables[0].NewRow();
            newDataRow["driverId"] = this.brokerDriverId;
            newDataRow[driverInfo.DriverId] = syncSignature.Sid;
            newDataRow[driverInfo.UpdateTime] = syncSignature.LastUpdateTime;
            newDataRow[driverInfo.Action] = "ACTION_INSERT";
            brokerDataSet.Tables[0].Rows.Add(newDataRow);
            return newDataRow;
        }

        public Hashtable ExtractSourceDriverRowsFromBroker(
            DriverInfo sourceDriverInfo, DataSet brokerDataSet)
        {
            Logger?.WriteMethod(sourceDriverInfo.ToString(), "brokerDataSet");
            Hashtable brokerHashTable = new Hashtable();
            for (int i = 0; i < brokerDataSet.Tables[0].Rows.Count; i++)
            {
                DataRow brokerDataRow = brokerDataSet.Tables[0].Rows[i];
                // Rows with no sid for this driver are left out. Hashtable.Add throws when two
                // broker rows carry the same sid.
                if (brokerDataRow[sourceDriverInfo.DriverId] != DBNull.Value)
                {
                    brokerHashTable.Add((string)brokerDataRow[sourceDriverInfo.DriverId], brokerDataRow);
                }
            }
            return brokerHashTable;
        }

        #endregion

        #endregion

        #region CallBack

        public void CallBack(int level, string msg)
        {
            Logger?.WriteMethod(
                "Broker::CallBack", level.ToString(), msg, string.Empty, string.Empty);
            if (this.isSyncBrokerCallBack == null) return;
            // A level other than Debug, Info or Error is ignored without notice.
            if (level == Debug)
            {
                this.isSyncBrokerCallBack.Debug(msg);
                return;
            }

            if (level == Info)
            {
                this.isSyncBrokerCallBack.Info(msg);
                return;
            }

            if (level == Error)
            {
                this.isSyncBrokerCallBack.Error(msg);
                return;
            }
        }

        #endregion

        #region Progress
        public void Progress(double val)
        {
            Logger?.WriteMethod(
                "Broker::Progress", val.ToString(), string.Empty,
                string.Empty, string.Empty);
            if (this.isSyncBrokerCallBack == null) return;
            this.isSyncBrokerCallBack.ProgressValue(val);
        }
        
        #endregion

        #region LogDataRow

        public void LogDataRow(bool isError, string title, string svcName, string srcDriverName, string tgtDriverName, string sid, DataSet ds, DataRow dr)
        {

            StringBuilder table = new StringBuilder();
            table.Append("<table border=\"1\">");
            table.Append("<tr><td>");
            table.Append("SID = ");
            table.Append(sid);
            table.Append("</td><td>");
            table.Append("SOURCE = ");
            table.Append(srcDriverName);
            table.Append("</td><td>");
            table.Append("TARGET = ");
            table.Append(tgtDriverName);
            table.Append("</td></tr></table><br />");
            table.Append("<table border=\"1\">");
            // Columns are read from ds but their values from dr, so dr must come from a table with
            // the same columns.
            foreach (DataColumn cl in ds.Tables[0].Columns)
            {
                table.Append("<tr><td nowrap>");
                table.Append(cl.ColumnName);
                table.Append("</td>");
                table.Append("<td nowrap>");
                table.Append(dr[cl].ToString());
                table.Append("</td></tr>");
            }

            table.Append("</table>");
            if (isError)
            {
                Logger?.WriteError(title, table.ToString());
            } else {
                Logger?.WriteInfo(title, table.ToString());
            }
        }

        #endregion
    }
    #endregion
}
