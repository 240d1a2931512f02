/*
 * Writes contact records through stored procedures. InsertContact creates a contact and returns
 * the id that the procedure puts in an output parameter. UpdateContact rewrites an existing
 * contact that it finds by contactId. Each call selects its procedure, adds all parameters, then
 * executes, in that order, on this object. For state and country, -1 means no value, and that
 * parameter is then added by type only.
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
	public class ContactDB : LorriLiaDB
	{
		public ContactDB(LorriLiaDB ma) : base(ma) {}
		public ContactDB(string connectionString) : base(connectionString) {}
		public ContactDB() : base(false) {}

		public int InsertContact(int groupId, int createdUserId, string firstName, string lastName, string title, string email, string address1, string city, int stateId, string zipCode, int countryId, string workPhone, string homePhone) 
		{
			this.SetSPDataAdapter("InsContactSP");
			this.AddParameter("@firstName", firstName);
			this.AddParameter("@lastName", lastName);
			this.AddParameter("@title", title);
			this.AddParameter("@email", email);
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
			// The same rule applies to countryId: -1 sends a typed parameter with no value, and
			// every other id, including 0, is passed through. For example, countryId 5 sends 5.
			if (countryId == -1) 
			{
				this.AddParameter("@countryId", SqlDbType.Int);
			}
			else 
			{
			this.AddParameter("@countryId", countryId);
			}
			this.AddParameter("@workPhone", workPhone);
			this.AddParameter("@homePhone", homePhone);
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@createdUserId", createdUserId);
			// @contactId is declared as a 4-byte int output parameter. Its value is only available
			// after ExecuteNonQuery, and the cast to int throws if it comes back as anything other
			// than a boxed int.
			this.AddOutputParameter("@contactId", SqlDbType.Int, 4);
			this.ExecuteNonQuery();

			return (int)GetParameterValue("@contactId");
		}


		/// <summary>
		/// This method updates the contact record with the given values
		/// </summary>
		public void UpdateContact(int contactId, int groupId, int modifiedUserId, string firstName, string lastName, string title, string email, string address1, string city, int stateId, string zipCode, int countryId, string workPhone, string homePhone) 
		{
			// Compared with the insert, createdUserId is replaced by modifiedUserId. @contactId is
			// added last, as an input that names the row, rather than as an output.
			this.SetSPDataAdapter("UpdContactSP");
			this.AddParameter("@firstName", firstName);
			this.AddParameter("@lastName", lastName);
			this.AddParameter("@title", title);
			this.AddParameter("@email", email);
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
			this.AddParameter("@workPhone", workPhone);
			this.AddParameter("@homePhone", homePhone);
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@modifiedUserId", modifiedUserId);
			this.AddParameter("@contactId", contactId);

			this.ExecuteNonQuery();
		}
	}
}
