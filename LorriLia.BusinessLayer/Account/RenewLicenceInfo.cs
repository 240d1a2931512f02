/*
 * Holds one line of a licence renewal: a name, a description, storage details, unit and item costs
 * and a quantity, all starting empty or zero.
 */
namespace LorriLia.BusinessLayer.Account
{
	/// <summary>
	/// Summary description for RenewLicenceInfo
	/// </summary>
	public class RenewLicenceInfo
	{
		private string _name;
		private double _unitCost;
		private double _itemCost;
		private string _description;
		private string _storageDtls;

		public RenewLicenceInfo()
		{
			_name = string.Empty;
			_unitCost = 0;
			_itemCost = 0;
			_description = string.Empty;
			_storageDtls = string.Empty;
			Quantity = 0;
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		public string StorageDetails
		{
			get { return _storageDtls; }
			set { _storageDtls = value; }
		}

		public double UnitCost
		{
			get { return _unitCost; }
			set { _unitCost = value; }
		}

		public double ItemCost
		{
			get { return _itemCost; }
			set { _itemCost = value; }
		}

		/// <summary>
		/// Quantity is a double, so fractional quantities can be stored.
		/// </summary>
		public double Quantity { get; set; }
	}
}
