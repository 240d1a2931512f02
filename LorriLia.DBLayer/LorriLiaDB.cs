/*
 * Wraps one SqlConnection for stored-procedure calls. A subclass picks a procedure with
 * SetSPCommand or SetSPDataAdapter, adds parameters, and then runs ExecuteNonQuery, ExecuteScalar,
 * ExecuteReader or Fill. All four executes go through ExecuteWithLog. It attaches any open
 * transaction, keeps the parameter collection so output values can be read afterwards, and writes
 * a timing record and, on failure, an error record that both carry a replayable EXEC script.
 * Transactions are counted: InitTransaction raises _commitCount and Commit only really commits at
 * count 1, so a copy made with the copy constructor can join a transaction without ending it. The
 * connection stays open while a transaction is active and is otherwise closed after each call, or
 * for readers when the reader closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Timing;

namespace LorriLia.DBLayer
{
    /// <summary>
    /// Disposable so the owned connection is released. Instances made by the copy constructor share
    /// the connection, command and transaction but do not dispose them.
    /// </summary>
    public class LorriLiaDB : IDisposable
    {
        #region Public variables

        /// <summary>
        /// Read from AppSettings on every access. It is only used when a constructor receives an
        /// empty connection string.
        /// </summary>
        public string ConnectionString { get { return AppSettings.ConnectionString; } }
        #endregion

        #region Private variables
        /// <summary>
        /// These fields are internal so that the copy constructor can hand the same connection,
        /// transaction, command and adapter objects to another instance.
        /// </summary>
        internal SqlConnection _ocConnection = null;
        internal SqlTransaction _ocTransaction = null;
        internal SqlCommand _ocCommand = null;
        internal SqlDataAdapter _ocDataAdapter = null;
        private string _dBConnString = String.Empty;
        /// <summary>
        /// Parameters of the last executed command. They stay reachable after ExecuteNonQuery or
        /// Fill clear _ocCommand, so output values can still be read. SetSPCommand and
        /// SetSPDataAdapter reset this field.
        /// </summary>
        private SqlParameterCollection _spc = null;
        /// <summary>
        /// Number of InitTransaction calls not yet matched by Commit. Rollback resets it to 0, and
        /// so does CloseConnection whenever it actually closes the connection.
        /// </summary>
        private int _commitCount = 0;
        /// <summary>
        /// False only for instances built by the copy constructor, so Dispose leaves the shared
        /// connection to its owner.
        /// </summary>
        private bool _ownsConnection = true;
        #endregion
        /// <summary>
        /// Procedure name that serves as the operation name in the timing and error logs and in the
        /// generated EXEC script.
        /// </summary>
        private string _lastSPName = String.Empty;

        protected string DBConnString
        {
            get
            {
                // Only null is rejected; an empty string passes through.
                if (_dBConnString == null)
                    throw new OCException(ExceptionType.System, "Db Connection string is not set");
                return _dBConnString;
            }
            set { _dBConnString = value; }
        }

        public LorriLiaDB()
        {
            // Uses the configured connection string and synchronizes security info before any
            // command runs.
            Initialize(string.Empty, true);
        }

        public LorriLiaDB(string connString)
        {
            // An explicit connection string skips the security synchronization.
            Initialize(connString, false);
        }

        public LorriLiaDB(bool isSync)
        {
            Initialize(string.Empty, isSync);
        }

        /// <summary>
        /// Shares odb's objects but copies _commitCount by value. Example: odb has count 1, so the
        /// copy starts at 1. Calling InitTransaction on the copy finds the transaction already set
        /// and raises the count to 2. The copy's Commit then sees 2, skips committing and drops
        /// back to 1, and odb.Commit later does the real commit.
        /// </summary>
        public LorriLiaDB(LorriLiaDB odb)
        {
            this._ocCommand = odb._ocCommand;
            this._ocConnection = odb._ocConnection;
            this._ocTransaction = odb._ocTransaction;
            this._ocDataAdapter = odb._ocDataAdapter;
            this._commitCount = odb._commitCount;
            this._dBConnString = odb._dBConnString;
            this._ownsConnection = false;
        }

        private void Initialize(string connString, bool isSync)
        {
            // An empty string falls back to AppSettings.ConnectionString; any other value is used
            // as given.
            this._dBConnString = connString == string.Empty ? ConnectionString : connString;
            this._ocConnection = new SqlConnection(this._dBConnString);
            if (isSync)
                LorriLia.DBLayer.Framework.ApplicationDB.SynchronizeSecurityInfo();
        }

        /// <summary>
        /// Method to init Local transaction of LorriLiaDB class.All the non query (insert,update,delete)
        /// to database will be done using transactionproperty.
        /// If these transaction has to subsumed inside the globaltransaction then pass LorriLiaDB
        /// object as a constructor parameter for new object.
        /// </summary>
        public void InitTransaction()
        {
            InitTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Opens the connection and begins a transaction only when none exists. Later calls just
        /// join it and raise the count, so every call must be matched by one Commit.
        /// </summary>
        public void InitTransaction(IsolationLevel transactionIsolationLevel)
        {
            if (_ocTransaction == null)
            {
                // BeginTransaction needs an open connection. OpenConnection opens it here because
                // _ocTransaction is still null at this point.
                this.OpenConnection();	
                _ocTransaction = _ocConnection.BeginTransaction(transactionIsolationLevel);
            }
            // Rebinds a command that was created before the transaction began.
            if (_ocCommand != null)
                _ocCommand.Transaction = _ocTransaction;
            _commitCount++;
        }

         /// <summary>
         /// Runs one database action with timing. It binds the pending transaction, keeps the
         /// command's parameters in _spc after success, logs errors before rethrowing them
         /// unchanged, and logs the duration of every call. Callers wrap the rethrown exception
         /// themselves.
         /// </summary>
         private T ExecuteWithLog<T>(Func<T> action, string opName)
        {
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                // Covers a command built before InitTransaction, whose Transaction would otherwise
                // stay null.
                if (_ocCommand != null && _ocTransaction != null && _ocCommand.Transaction == null)
                    _ocCommand.Transaction = _ocTransaction;

                var result = action();
                // Saves the collection so GetParameterValue still works after the caller clears
                // _ocCommand.
                if (_ocCommand != null)
                    _spc = _ocCommand.Parameters;
                return result;
            }
            catch (Exception ex)
            {
                LogError(opName, ex, GenerateSsmsScript(opName));
                throw;
            }
            finally
            {
                sw.Stop();
                // Runs on success and failure alike, so every operation gets a duration record,
                // not only slow ones. The script reflects _ocCommand as it is at this moment.
                LogSlowQuery(opName, sw.ElapsedMilliseconds, GenerateSsmsScript(opName));
            }
        }

        /// <summary>
        /// For  each method start Init exec and then call Commit.If exception thrown
        /// then automatically data will be Rolledback. Commit will not done.
        /// Once any exception thrown connection will be closedautomatically
        /// </summary>
        public void Commit()
        {
            // Calling Commit without a transaction is an error rather than a no-op.
            if (_ocTransaction == null)
                throw new OCException(ExceptionType.System, "No Transaction to Commit");

            try
            {
                // Example: a single InitTransaction leaves the count at 1 and this commits. A
                // nested call leaves it at 2, so this is skipped and only the decrement below
                // happens.
                if (_commitCount == 1)//1==localTransaction or outermost global transaction count if it is inside a global transaction.
                {
                    this.ExecuteWithLog(() => { _ocTransaction.Commit(); return true; }, "COMMIT");
                    // Clearing the transaction lets OpenConnection and CloseConnection treat the
                    // connection as free again.
                    _ocTransaction = null;
                }
            }
            catch (Exception ex)
            {
                // Any commit failure is rethrown as a System OCException that keeps the original
                // as its inner exception.
                throw new OCException(ExceptionType.System, "Commit Error: " + ex.Message,ex);
            }
            finally
            {
                // Decremented even when the commit was skipped or failed.
                _commitCount--;
                //this code is added to handle DataAdapter updates issue with transaction.
                _ocDataAdapter = null;
                // Cleared on every Commit, including inner ones, so the next execute needs a fresh
                // SetSPCommand or SetSPDataAdapter.
                _ocCommand = null;
                // Only closes once the transaction is null; an inner Commit leaves the connection
                // open for the outer one.
                CloseConnection();
            }
        }
        /// <summary>
        /// Rolls back the current transaction, if any, sets _ocTransaction to null and closes the connection.
        /// </summary>
        public void Rollback()
        {
            // Does nothing when no transaction exists, so ExecuteNonQuery's catch can call it
            // whether or not a transaction was begun.
            if (_ocTransaction != null)
            {
                try
                {
                    ExecuteWithLog(() => { _ocTransaction.Rollback(); return true; }, "ROLLBACK");
                }
                finally
                {
                    _ocTransaction = null;
                    // A rollback ends the whole nested transaction whatever its depth. An outer
                    // Commit afterwards throws "No Transaction to Commit".
                    _commitCount = 0;
                    CloseConnection();
                }
            }
        }

        #region SQL PreparationMethods
        protected void SetSPCommand(String spName)
        {
            // Uses AppSettings.SqlCommandTimeOut as the timeout.
            SetSPCommand(spName, AppSettings.SqlCommandTimeOut);
        }

        /// <summary>
        /// Opens the connection at once and binds the current transaction, which may be null, to
        /// the new command.
        /// </summary>
        protected void SetSPCommand(string spName, int commandTimeout)
        {
            _lastSPName = spName;
            // Cleared so GetParameterValue cannot return values left over from the previous
            // procedure.
            _spc = null;
            this.OpenConnection();
            _ocCommand = new SqlCommand(spName, _ocConnection) { CommandType = CommandType.StoredProcedure, CommandTimeout = commandTimeout, Transaction = _ocTransaction };

        }

        /// <summary>
        /// Builds an adapter whose SelectCommand becomes _ocCommand, so AddParameter calls reach
        /// the adapter. Fill needs this setup. Unlike SetSPCommand it neither opens the connection
        /// nor sets a timeout, so the SqlCommand default applies.
        /// </summary>
        protected void SetSPDataAdapter(string spName)
        {
            _lastSPName = spName;
            _spc = null;
            if (_ocConnection == null)
                throw new OCException(ExceptionType.System, "Connection not created");
            _ocDataAdapter = new SqlDataAdapter(spName, _ocConnection);
            _ocCommand = _ocDataAdapter.SelectCommand;
            _ocCommand.CommandType = CommandType.StoredProcedure;
            if (_ocTransaction != null)
                _ocCommand.Transaction = _ocTransaction;
        }
        #endregion

        #region Exec Methods wrapeprs
        /// <summary>
        /// Returns the first column of the first row. ADO.NET gives null when there are no rows and
        /// DBNull for a SQL NULL. The command is kept afterwards, and Close does nothing while a
        /// transaction is active.
        /// </summary>
        protected object ExecuteScalar()
        {
            object o;
            try
            {
                this.OpenConnection();
                o = this.ExecuteWithLog(() => _ocCommand.ExecuteScalar(), _lastSPName);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a Singleton OCException with the original as its
                // inner exception.
                throw new OCException(ExceptionType.Singleton, "ExecuteScalar Error: " + ex.Message, ex);
            }
            finally
            {
                this.Close();
            }
            return o;
        }

        /// <summary>
        /// The caller must close the returned reader. Without a transaction, closing the reader
        /// also closes the connection.
        /// </summary>
        protected SqlDataReader ExecuteReader()
        {
            SqlDataReader sdr;
            try
            {
                this.OpenConnection();
                // Inside a transaction the connection must stay open for later commands, so the
                // reader is not allowed to close it.
                CommandBehavior cb = (this._ocTransaction != null) ? CommandBehavior.Default : CommandBehavior.CloseConnection;

                sdr = this.ExecuteWithLog(() => _ocCommand.ExecuteReader(cb), _lastSPName);
            }
            catch (Exception ex)
            {
                // No reader exists after a failure to close the connection, so it is closed here.
                this.Close();
                throw new OCException(ExceptionType.Singleton, "ExecuteReader Error: " + ex.Message, ex);
            }
            return sdr;
        }

        /// <summary>
        /// this Fill method will fill data from queryoepend db and throw if any exception occured; will ignore if no rows are found;
        /// and close connection and make dataadapter null. 
        /// </summary>
        /// <returns></returns>
        protected DataSet Fill()
        {
            DataSet ds;
            try
            {
                ds = this.ExecuteWithLog(() =>
                                   {
                                       var ds2 = new DataSet();

                                       if (_ocTransaction != null) // if transcatoin is active we should clear the transaction status. 
                                           _ocCommand.Transaction = _ocTransaction;

                                       // SqlDataAdapter.Fill opens a closed connection itself and
                                       // closes it again afterwards, so no OpenConnection call is
                                       // needed.
                                       _ocDataAdapter.Fill(ds2);
                                       return ds2;
                                   }, _lastSPName);

            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.Singleton, "Fill Error: " + ex.Message, ex);
            }
            finally
            {
                // Adapter and command are cleared whether Fill succeeds or fails.
                _ocDataAdapter = null;
                _ocCommand = null;
                Close();
            }

            return ds;
        }

        /// <summary>
        /// this can be used for NonQuery(write) operations.
        /// will do a defautl common transaction for complete operation and commit, rollback appropriataly.
        /// </summary>

        protected void ExecuteNonQuery()
        {
            // Defaults to running inside its own transaction.
            ExecuteNonQuery(true);
        }


        /// <summary>
        /// a. can be used for NonQuery(write) operations with transaction specification.
        /// b. will do a defautl common transaction for complete operation and commit, rollback automatically.
        /// if a transaction is already present it is used.
        /// if isTransaction ==true - do transaction
        /// if isTransaction  == false - execute without a transaction
        /// </summary>
        protected void ExecuteNonQuery(bool isTransaction)
        {
            // Joins a transaction the caller already began. Here nothing is committed, closed or
            // wrapped, and a failure propagates raw so the caller decides whether to roll back.
            if (_ocTransaction != null)
            {
                this.ExecuteWithLog(() => _ocCommand.ExecuteNonQuery(), _lastSPName);
            }
            else
            {
                try
                {
                    if (isTransaction)
                    {
                        // No transaction existed, so the count becomes 1 and the Commit below
                        // really commits.
                        this.InitTransaction(IsolationLevel.ReadCommitted);
                        // The command was created before the transaction began, so the binding is
                        // set here explicitly.
                        _ocCommand.Transaction = _ocTransaction;
                        this.ExecuteWithLog(() => _ocCommand.ExecuteNonQuery(), _lastSPName);
                        this.Commit();
                    }
                    else
                    {
                        // Without a transaction the statement runs in SQL Server's autocommit
                        // mode.
                        this.OpenConnection();
                        this.ExecuteWithLog(() => _ocCommand.ExecuteNonQuery(), _lastSPName);
                    }
                }
                catch (Exception ex)
                {
                    // If execution or Commit failed, the transaction is still set and is rolled
                    // back here. On the non-transactional path Rollback finds nothing to do.
                    this.Rollback();
                    throw new OCException(ExceptionType.System, "Cannot Execute Query: " + ex.Message, ex);
                }
                finally
                {
                    // The command is cleared after both standalone paths; output values stay
                    // readable through _spc.
                    _ocCommand = null;
                    this.CloseConnection();
                }                
            }
            
        }

        #endregion

        #region Parameter Methods
        /// <summary>
        /// used for sp with paramenter types
        /// and ~if statment is used for common exec non query method common to add param modified types. 
        /// initialized by query and call parmeter type method or iimplyy call parameter method with object value and types. 
        /// </summary>
        public object GetParameterValue(String parameter)
        {
            // Reads _spc, which is filled only after an execute, so calling this between SetSP*
            // and an execute fails on a null collection. The name must include the '@', and an
            // unknown name makes the indexer throw.
            return this._spc[parameter].Value;
        }

        public int GetParameterCount()
        {
            // Works on _ocCommand, so it must be called before ExecuteNonQuery or Fill clear it.
            return _ocCommand.Parameters.Count;
        }

        public void SetParameterValue(String parameter, Object parameterValue)
        {
            // The parameter must already exist; this changes only its value, and it too must run
            // before the command is cleared.
            _ocCommand.Parameters[parameter].Value = parameterValue;
        }

        /// <summary>
        /// this will clear singleton parameter collection avoding the adding of parametr. addded 
        /// by LorriLiaDB.cs class singleton version.
        /// </summary>
        public void ClearParameters()
        {
            // Also needs _ocCommand, so call it before an execute that clears it.
            _ocCommand.Parameters.Clear();
        }

        #endregion

        //ADD Parameter for SP command methos
        #region Parameter methods

        /// <summary>
        /// this method will db add parameter in sequence along with type and size. 
        /// </summary>
        public void AddParameter(String parameterSP, SqlDbType sdt, int size)
        {
            // Adds a typed, sized parameter whose value is DBNull, for passing an explicit NULL.
            AddParameters(this._ocCommand, parameterSP, sdt, size);
        }

        public void AddParameter(String parameterSP, SqlDbType sdt)
        {
            AddParameters(this._ocCommand, parameterSP, sdt);
        }

        public void AddParameter(String parameterSP, int parameterValue)
        {
            // int values are sent as Int with size 4.
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.Int, 4);
        }

        public void AddParameter(String parameterSP, int? parameterValue)
        {
            // A null int? becomes a typed Int parameter set to DBNull rather than an untyped null.
            if (parameterValue == null)
            {
                AddParameters(this._ocCommand, parameterSP, SqlDbType.Int, 4);
            }
            else
            {
                AddParameters(this._ocCommand, parameterSP, (int)parameterValue, SqlDbType.Int, 4);
            }
        }

        public void AddParameter(String parameterSP, String parameterValue, int size)
        {
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.NVarChar, size);
        }

        public void AddParameter(String parameterSP, String parameterValue)
        {
            // No size is given, so SqlClient takes the size from the string value.
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.NVarChar);
        }

        public void AddParameter(String parameterSP, DateTime parameterValue)
        {
            // DateTime.MinValue falls below the SQL Server datetime range, which is why callers
            // substitute a typed NULL for it.
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.DateTime, 8);
        }

        public void AddParameter(String parameterSP, bool parameterValue)
        {
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.Bit, 1);
        }

        public void AddParameter(String parameterSP, Byte[] parameterValue)
        {
            // Sent as Image, sized to the array's length, so the array must not be null.
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.Image);
        }

        public void AddParameter(String parameterSP, double parameterValue, int size, int precision, int scale)
        {
            AddParameters(this._ocCommand, parameterSP, parameterValue, SqlDbType.Decimal, size, precision, scale);
        }


        /// <summary>
        /// this method will add parameter objext as out to exection query.The object contains
        /// the reference value of output and should be after execution. 
        /// </summary>
        public SqlParameter AddOutputParameter(String parameterSP, SqlDbType sdt, int size)
        {
           // The returned parameter holds the output value once the command has executed.
           return AddOutputParameter(this._ocCommand, parameterSP, sdt, size);
        }

        public SqlParameter AddOutputParameter(String parameterSP, SqlDbType sdt)
        {
            // Size 0 suits fixed-size types.
            return AddOutputParameter(this._ocCommand, parameterSP, sdt, 0);
        }

        public SqlParameter AddOutputParameter(String parameterSP, SqlDbType sdt, int size, int precision, int scale)
        {
            // Precision and scale must each fit 0–255, or Convert.ToByte throws an
            // OverflowException.
            return AddOutputParameter(this._ocCommand, parameterSP, sdt, size, precision, scale);
        }
        #endregion

        // parameter specific common methods.
        #region Add Parameters
        protected void AddParameters(SqlCommand myCommand, String parameterSP, bool parameterValue, SqlDbType sdt, int size)
        {

            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);

        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, SqlDbType sdt, int size)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = DBNull.Value;
            myCommand.Parameters.Add(pra);
        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, SqlDbType sdt)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt);
            pra.Value = DBNull.Value;
            myCommand.Parameters.Add(pra);
        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, Byte[] parameterValue, SqlDbType sdt)
        {

            // The size comes from the array length; a null array throws here.
            SqlParameter pra = new SqlParameter(parameterSP, sdt, parameterValue.Length);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);
        }


        protected void AddParameters(SqlCommand myCommand, String parameterSP, int parameterValue, SqlDbType sdt, int size)
        {

            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);

        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, String parameterValue, SqlDbType sdt, int size)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);
        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, String parameterValue, SqlDbType sdt)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);
        }

        protected void AddParameters(SqlCommand myCommand, String parameterSP, double parameterValue, SqlDbType sdt, int size, int precision, int scale)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);
        }
        protected void AddParameters(SqlCommand myCommand, String parameterSP, DateTime parameterValue, SqlDbType sdt, int size)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Value = parameterValue;
            myCommand.Parameters.Add(pra);
        }

        /// <summary>
        /// this method will add the output parameter in out direction reference object along with db type and chr size. 
        /// </summary>
        protected SqlParameter AddOutputParameter(SqlCommand myCommand, String parameterSP, SqlDbType sdt, int size)
        {
            // Output parameters get no value; SQL Server fills them in during execution.
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Direction = ParameterDirection.Output;
            myCommand.Parameters.Add(pra);
            return pra;
        }

        protected SqlParameter AddOutputParameter(SqlCommand myCommand, String parameterSP, SqlDbType sdt, int size, int precision, int scale)
        {
            SqlParameter pra = new SqlParameter(parameterSP, sdt, size);
            pra.Direction = ParameterDirection.Output;
            pra.Precision = Convert.ToByte(precision);
            pra.Scale = Convert.ToByte(scale);
            myCommand.Parameters.Add(pra);
            return pra;
        }



        /// <summary>
        /// The applications of the licence; loaded from the stored licence, as the site set-up does,
        /// when application state has none (a start without database).
        /// </summary>
        internal static System.Collections.Generic.List<int> LicensedApplications
        {
            // Each access reads a new OCResources. When its list is null,
            // GlobalDB.SetApplicationInfo runs and the list is read again.
            get
            {
                var ocr = new OCResources();
                if (ocr.LicensedApplications == null)
                    new Framework.GlobalDB().SetApplicationInfo();
                return ocr.LicensedApplications;
            }
        }

        /// <summary>
        /// Checks whether targeted application is licensed or not
        /// </summary>
        /// <param name="AppId">Application id</param>
        internal void checkApplicationAccess(int AppId)
        {
            OCResources resMgr = new OCResources();
            if (AppId > 0 && !LicensedApplications.Contains(AppId))
                throw new OCException(ExceptionType.LicenseAccess, resMgr["Application Access Denied"]);
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Builds a script for the logs. COMMIT and ROLLBACK map to fixed statements; otherwise the
        /// result is "EXEC name" followed by each parameter as name = value.
        /// </summary>
        private string GenerateSsmsScript(string op)
        {
            if (op == "COMMIT") return "COMMIT TRANSACTION;";
            if (op == "ROLLBACK") return "ROLLBACK TRANSACTION;";
            if (_ocCommand == null) return "-- No Command";

            var sb = new System.Text.StringBuilder();
            var declareSb = new System.Text.StringBuilder();
            sb.Append($"EXEC {op} ");
            for (int i = 0; i < _ocCommand.Parameters.Count; i++)
            {
                System.Data.SqlClient.SqlParameter p = _ocCommand.Parameters[i];
                // Only Output direction gets a variable. Example: @tracktimeId, Int, size 8 gives
                // "DECLARE @tracktimeId_out INT(8);" and "@tracktimeId = @tracktimeId_out OUTPUT".
                // Other directions are written as inputs.
                if (p.Direction == System.Data.ParameterDirection.Output)
                {
                    // Need to declare the variable in SSMS first
                    declareSb.AppendLine($"DECLARE {p.ParameterName}_out {p.SqlDbType.ToString().ToUpper()}{(p.Size > 0 ? $"({p.Size})" : "")};");
                    sb.Append($"{p.ParameterName} = {p.ParameterName}_out OUTPUT");
                }
                else
                {
                    // Strings and DateTimes are quoted with single quotes doubled, so it's becomes
                    // 'it''s'. Null and DBNull become NULL, and other values are written with
                    // ToString.
                    sb.Append($"{p.ParameterName} = {(p.Value is string || p.Value is DateTime ? "'" + p.Value.ToString().Replace("'", "''") + "'" : (p.Value == null || p.Value == DBNull.Value ? "NULL" : p.Value.ToString()))}");
                }
                if (i < _ocCommand.Parameters.Count - 1) sb.Append(", ");
            }
            // The DECLARE lines come before the EXEC so the variables exist when the script is
            // run.
            return declareSb.ToString() + sb.ToString();
        }

        private void OpenConnection()
        {
            // With a transaction active the connection is left as it is, since it was opened when
            // the transaction began.
            if (_ocConnection.State == ConnectionState.Closed && _ocTransaction == null)
            {
               _ocConnection.Open();
            }
        }

        private void CloseConnection()
        {
            // Never closes mid-transaction. An actual close also resets _commitCount to 0.
            if ((_ocTransaction == null) && (_ocConnection.State != ConnectionState.Closed))
            {
                _ocConnection.Close();
                _commitCount = 0;
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Drops the saved parameter collection.
            this._spc = null; // resets the parameters.
            this.CloseConnection();
            // Copies leave the shared connection open for the instance that owns it.
            if (_ownsConnection)
                this._ocConnection?.Dispose();
        }        
        #endregion        

        #region Close
        /// <summary>
        /// Closes the connection unless a transaction is in progress.
        /// </summary>
        public void Close()
        {
            // Same rule as CloseConnection, so this does nothing while a transaction is open.
            CloseConnection();
        }
        #endregion
        private void LogSlowQuery(string op, long ms, string sql)
        {
            // Writes one JSON-like line with the operation, duration and script. Newlines become
            // spaces and double quotes are escaped. Logging errors are swallowed so they never
            // replace the database result or exception.
            try
            {
                TimingLogger.WriteTimingLog("Database", $"{{ \"Operation\": \"{op}\", \"DurationMs\": {ms}, \"Sql\": \"{sql.Replace("\n", " ").Replace("\r", " ").Replace("\"", "\\\"")}\" }}\n");
            }
            catch { }
        }

        private void LogError(string op, Exception ex, string sql)
        {
            // Same format and escaping as the timing line, with the exception message in place of
            // the duration. Its own failures are swallowed as well.
            try
            {
                TimingLogger.WriteTimingLog("Database", "{ \"Operation\": \"" + op + "\", \"ErrorMessage\": \"" + ex.Message.Replace("\n", " ").Replace("\r", " ").Replace("\"", "\\\"") + "\", \"Sql\": \"" + sql.Replace("\n", " ").Replace("\r", " ").Replace("\"", "\\\"") + "\" }\n");
            }
            catch { }
        }


    }
}
