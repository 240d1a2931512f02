/*
 * One UIDL tracking row for an email account, built from a DataRow with the account id passed in
 * separately.
 */
using LorriLia.Utils;
using System;
using System.Data;
namespace LorriLia.BusinessLayer.Desktop.Email {
	public class EmailUidlInfo {
		public EmailUidlInfo(int emailAccountId, DataRow dataRow) {
			this.EmailaccountId = emailAccountId;
			// Direct casts throw on DBNull for uidl and the three flag columns; only emailId
			// tolerates DBNull, which becomes Constants.NotAvailable.
			this.Uidl = (string)dataRow["uidl"];
			this.EmailId = Convert.IsDBNull(dataRow["emailId"]) ? Constants.NotAvailable : Convert.ToInt32(dataRow["emailId"]);
			this.IsEmailDownloaded = (bool)dataRow["isEmailDownloaded"];
			this.IsEmailBlocked = (bool)dataRow["isEmailBlocked"];
			this.IsEmailDeleted = (bool)dataRow["isEmailDeleted"];
		}
		/// <summary>
		/// Leaves every property at its type default.
		/// </summary>
		public EmailUidlInfo() {

		}
		#region Properties
		public int EmailaccountId { get; set; }
		public string Uidl { get; set; }
		public int EmailId { get; set; }
		public bool IsEmailDownloaded { get; set; }
		public bool IsEmailBlocked { get; set; }
		public bool IsEmailDeleted { get; set; }
		#endregion
	}
}
