/*
 * Describes a package by id, name and a BlockApplications string, and holds its editions in
 * EditionList for callers to fill.
 */
namespace LorriLia.BusinessLayer.Account
{
	using System.Collections.Generic;

	public class AccountingPackageInfo
	{
		#region Private Member Variables

		private int _id;
		private string _name;
		private string _blockApplications;
		/// <summary>
		/// This is a public field, not a property. The constructor gives it an empty list, so it is
		/// non-null unless a caller assigns null.
		/// </summary>
		public List<AccountingEditionInfo> EditionList;

		#endregion 

		#region Constructors and Destructors

		public AccountingPackageInfo()
		{
			this._id = 0;
			this._name = string.Empty;
			this._blockApplications = string.Empty;
			this.EditionList = new List<AccountingEditionInfo>();
		}

		#endregion 
	
		#region Properties

		public int Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

        public string BlockApplications
        {
            get
            {
                return this._blockApplications;
            }
            set
            {
                this._blockApplications = value;
            }
        }

		#endregion  
	}
}
