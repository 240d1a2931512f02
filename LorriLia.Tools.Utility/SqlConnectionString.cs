using System.Data.SqlClient;

namespace LorriLia.Tools.Utility
{
    /// <summary>A SQL Server connection string that the installers and tools read and show.</summary>
    public class SqlConnectionString
    {
        private readonly SqlConnectionStringBuilder builder;

        public SqlConnectionString(string connectionString)
        {
            builder = new SqlConnectionStringBuilder(connectionString ?? string.Empty);
        }

        public string Database
        {
            get { return builder.InitialCatalog; }
        }

        public override string ToString()
        {
            return builder.ConnectionString;
        }

        /// <summary>The connection string, with its password masked when hidePassword is set.</summary>
        public string ToString(bool hidePassword)
        {
            if (!hidePassword || string.IsNullOrEmpty(builder.Password))
                return ToString();
            var shown = new SqlConnectionStringBuilder(builder.ConnectionString) { Password = "****" };
            return shown.ConnectionString;
        }
    
        /// <summary>The connection string, pointed at master when isMaster is set.</summary>
        public string ToString(bool hidePassword, bool isMaster)
        {
            if (!isMaster)
                return ToString(hidePassword);
            return new SqlConnectionString(new SqlConnectionStringBuilder(builder.ConnectionString) { InitialCatalog = "master" }.ConnectionString).ToString(hidePassword);
        }
    }
}
