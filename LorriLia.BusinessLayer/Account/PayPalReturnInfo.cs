/*
 * Holds the details of a PayPal purchase (account, user count, day count, user, reminder date,
 * document storage and selected package) and converts them to and from one pipe-separated string.
 * Serialize writes seven fields in a fixed order, and the string constructor reads them back by
 * position, so the two must change together. The string does not carry the TransactionInfo; the
 * string constructor builds a new one for the account with the PayPal purchase method.
 */
using System;
using System.Collections;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;


namespace LorriLia.BusinessLayer.Account
{
	public class PayPalReturnInfo
	{		
		#region class data
		
		private TransactionInfo _ti;
		private int _accountId;	
		private int _numUsers;
		private int _numDays;
		private int _userId;		
		private DateTime _reminderDate;
		private ArrayList _docStorageList;
		private int _selectedPackage;
		
		#endregion class data
		#region ctor

		public PayPalReturnInfo(TransactionInfo ti, int accountId, int numUsers, int numDays, int userId, DateTime reminderDate, ArrayList docStorageList, int selectedPackage)
		{
			_ti=ti;
			_accountId=accountId;
			_numUsers=numUsers;
			_numDays=numDays;
			_userId=userId;
			_reminderDate=reminderDate;
			_docStorageList=docStorageList;		
			_selectedPackage=selectedPackage;
		}		
		
		#endregion ctor
		#region additional ctor

		public PayPalReturnInfo(string serializedString)
		{
			// The string needs at least seven fields: fewer throws IndexOutOfRangeException, and a
			// field Convert cannot parse throws FormatException.
			string[] tmp=serializedString.Split("|".ToCharArray());
		
			_accountId=Convert.ToInt32(tmp[0]);
			
			_ti = new TransactionInfo(_accountId);
			_ti.PurchaseMethod =  PurchaseMethod.PayPal;

			_numUsers=Convert.ToInt32(tmp[1]);
			_numDays=Convert.ToInt32(tmp[2]);
			_userId=Convert.ToInt32(tmp[3]);
			// Expects the sortable "s" date format that Serialize writes.
			_reminderDate=Convert.ToDateTime(tmp[4]);
			
			_docStorageList=new ArrayList();
			double storageSpace=Convert.ToDouble(tmp[5]);
			// -1 is the marker Serialize writes for an empty storage list, so an empty list comes
			// back empty; any other value becomes a single account storage entry.
			if (storageSpace != -1)
			{
				_docStorageList.Add(new DocumentStorageInfo(_accountId,DocumentStorageType.Account,storageSpace,string.Empty));
			}

			_selectedPackage=Convert.ToInt32(tmp[6]);
		}

		#endregion additional ctor
		#region methods

		/// <summary>
		/// Serialises info's data
		/// Split separator: "|"
		/// </summary>
		public string Serialize()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			sb.Append(_accountId.ToString());				sb.Append("|");
			sb.Append(_numUsers.ToString());			sb.Append("|");
			sb.Append(_numDays.ToString());			sb.Append("|");
			sb.Append(_userId.ToString());		sb.Append("|");
			sb.Append(_reminderDate.ToString("s"));				sb.Append("|");
			// Only the first entry's space is written, so a list with several entries comes back
			// holding just one.
			if (_docStorageList.Count > 0)
			{
				sb.Append(((DocumentStorageInfo)_docStorageList[0]).DocumentSpace.ToString());	sb.Append("|");
			}
			else
			{
				sb.Append("-1");	sb.Append("|");
			}
			// No separator follows the last field, so splitting gives exactly seven parts.
			sb.Append(_selectedPackage.ToString());				

			return sb.ToString();
		}

		#endregion methods
		#region public properties

		public int AccountId
		{
			get { return _accountId; }
		}

		public int SelectedPackage
		{
			get { return _selectedPackage; }
		}

		public int NumUsers
		{
			get { return _numUsers; }
		}

		public int NumDays
		{
			get { return _numDays; }
		}

		public int UserId
		{
			get { return _userId; }
		}

		public DateTime ReminderDate
		{
			get { return _reminderDate; }
		}

		public ArrayList DocStorageList
		{
			get { return _docStorageList; }
		}

		public TransactionInfo Ti
		{
			get { return _ti; }
		}

		#endregion
	}
}
