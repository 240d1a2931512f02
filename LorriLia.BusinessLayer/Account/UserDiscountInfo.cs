/*
 * Holds a user count paired with a percentage, both settable; the parameterless constructor sets
 * both to zero.
 */
using System.Data.SqlClient;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
	public class UserDiscountInfo
	{
		#region Data Members

		private int _numUsers;
		private double _percent;

		#endregion Data Members

		#region Constructor

		public UserDiscountInfo()
		{
			_numUsers = 0;
			_percent = 0;
		}
        
		/// <summary>
		/// Stores both values as given, with no range check on either.
		/// </summary>
		public UserDiscountInfo(int numUsers, double percent)
		{
			_numUsers = numUsers;
			_percent = percent;
		}

		#endregion Constructor

		#region Properties

		public int NumUsers
		{
			get {return _numUsers;}
			set {_numUsers = value;}
		}

		public double Percent
		{
			get {return _percent;}
			set {_percent = value;}
		}

		#endregion Properties
	}
}
