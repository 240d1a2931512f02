/*
 * Writes account records through stored procedures. InsertAccount creates an account and returns
 * the id that the procedure writes to an output parameter. UpdateAccount rewrites an existing
 * account that it finds by accountId. Each method takes the same steps in the same order on this
 * object: it selects the procedure, adds every parameter, then executes. In both methods, -1 for
 * state or country means "no value".
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Caching;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Metabase.Filter;

namespace LorriLia.DBLayer.Metabase
{
	public class AccountMetaDB : LorriLiaDB
	{
		/// <summary>
		/// The three constructors differ only in what they hand to the base class: another
		/// LorriLiaDB instance, a connection string, or false.
		/// </summary>
		public AccountMetaDB(LorriLiaDB ma) : base(ma) {}
		public AccountMetaDB(string connectionString) : base(connectionString) {}
		public AccountMetaDB() : base(false) {}

		public int InsertAccount(int groupId, int createdUserId, string accountName, string accountNumber, string emailAddress, string address1, string city, int stateId, string zipCode, int countryId, string mainPhone, string otherPhone, string fax) 
		{
			this.SetSPDataAdapter("InsAccountMetaSP");
			this.AddParameter("@accountName", accountName);
			this.AddParameter("@accountNumber", accountNumber);
			this.AddParameter("@emailAddress", emailAddress);
			this.AddParameter("@address1", address1);
			this.AddParameter("@city", city);
			// A stateId of -1 means no state, so the parameter is declared by type only, with no
			// value, and -1 is never sent. Any other number, including 0, is passed as given.
			if (stateId == -1) 
			{
				this.AddParameter("@stateId", SqlDbType.Int);
			}
			else 
			{
			this.AddParameter("@stateId", stateId);
			}
			this.AddParameter("@zipCode", zipCode);
			if (countryId == -1) 
			{
				this.AddParameter("@countryId", SqlDbType.Int);
			}
			else 
			{
			this.AddParameter("@countryId", countryId);
			}
			this.AddParameter("@mainPhone", mainPhone);
			this.AddParameter("@otherPhone", otherPhone);
			this.AddParameter("@fax", fax);
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@createdUserId", createdUserId);
			// The new account id can only be read after ExecuteNonQuery. The cast to int throws if
			// the value read back is not a boxed int.
			this.AddOutputParameter("@accountId", SqlDbType.Int, 4);

			this.ExecuteNonQuery();

			return (int)GetParameterValue("@accountId");
		}

		/// <summary>
		/// This method updates the account record with the given values
		/// </summary>
		public void UpdateAccount(int accountId, int groupId, int modifiedUserId, string accountName, string accountNumber, string emailAddress, string address1, string city, int stateId, string zipCode, int countryId, string mainPhone, string otherPhone, string fax) 
		{
			this.SetSPDataAdapter("UpdAccountMetaSP");
			// Unlike the insert, this method names the row to change with @accountId and records
			// the caller as @modifiedUserId. It returns nothing, so the caller learns nothing
			// about how many rows were affected.
			this.AddParameter("@accountId", accountId);
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@modifiedUserId", modifiedUserId);
			this.AddParameter("@accountName", accountName);
			this.AddParameter("@accountNumber", accountNumber);
			this.AddParameter("@emailAddress", emailAddress);
			this.AddParameter("@address1", address1);
			this.AddParameter("@city", city);
			if (stateId == -1) 
			{
				this.AddParameter("@stateId", SqlDbType.Int);
			}
			else 
			{
				this.AddParameter("@stateId", stateId);
			}
			this.AddParameter("@zipCode", zipCode);
			if (countryId == -1) 
			{
				this.AddParameter("@countryId", SqlDbType.Int);
			}
			else 
			{
				this.AddParameter("@countryId", countryId);
			}
			this.AddParameter("@mainPhone", mainPhone);
			this.AddParameter("@otherPhone", otherPhone);
			this.AddParameter("@fax", fax);

			this.ExecuteNonQuery();
		}
	}
}
