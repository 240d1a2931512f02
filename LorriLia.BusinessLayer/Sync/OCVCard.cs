/*
 * Converts between vCard text and a UserInfo record. An OCVCard either parses lines from a
 * StringReader into a new UserInfo, stopping at the first END line, or wraps an existing UserInfo
 * and writes it as a vCard 2.1 block through Store. OCVCardCollection checks the first two lines
 * of an uploaded file for a BEGIN:VCARD header and a version from 2.0 to 3.0. It then reopens the
 * text and builds cards one after another from one shared reader, so each card's parse starts
 * where the previous one stopped. Status tells the caller why a file was refused.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Sync
{
	public class OCVCard
	{
		
		/// <summary>
		/// Record filled by the parse or handed in by the caller; load returns it and Store reads
		/// from it.
		/// </summary>
		private UserInfo				 _uInfo ;
		private Regex					 _reg ;
		private Match					 _match ;
		private AddressInfo				 _aInfo ;
		private StringReader 			_sReader ;
		/// <summary>
		/// Set only when _loadTable stops on an END line; it stays false when the input runs out
		/// first, and the collection uses it to decide whether another card may follow.
		/// </summary>
		private bool					_isReaderConsumed ;
		/// <summary>
		/// Kept across all TEL lines of one card, so a PREF line seen earlier sends later work and
		/// voice numbers to the secondary slot.
		/// </summary>
		private bool _isPrimaryFound ;
		
		public OCVCard(StringReader sReader)
		{
			_sReader = sReader ;
			// The name is everything before the first colon, so parameters stay in it:
			// "TEL;WORK;VOICE:555" gives name "TEL;WORK;VOICE" and value "555". A line with no
			// colon gives empty groups, so str1[0] is "" and the switch skips it.
			_reg		= new Regex("^(?<name>[^:]+):(?<value>.+)");
			_uInfo		= new UserInfo();
			_isReaderConsumed = false ;
			// Parsing runs inside the constructor, so the shared reader is already past this card
			// when the constructor returns.
			_loadTable();
		}

		public OCVCard(UserInfo uInfo)
		{
			_uInfo = uInfo ;
		}
		internal bool isReaderConsumed 
		{
			get 
			{
				return _isReaderConsumed;
			}
		}
		/// <summary>
		/// Each line is split into ';'-separated name and value parts and dispatched on the
		/// uppercased first name part. BEGIN, VERSION, FN and other unlisted properties are
		/// ignored, and a later line of the same kind overwrites an earlier one.
		/// </summary>
		private void _loadTable()
		{
			string[] str1, str2 ;
			char[] delim = { ';' };
			string tmpStr;
			
			while ((tmpStr = _sReader.ReadLine()) != null) 
			{
				_match = _reg.Match(tmpStr);
				str1	= _match.Groups["name"].Value.Split(delim);
				str2	= _match.Groups["value"].Value.Split(delim);

				switch(str1[0].ToUpper()) 
				{
					case "N":
						_setName(str2);
						break;
					case "ORG" :
						_setOrg(str2);
						break;
					case "TEL":
						_setTel(str1,str2);
						break;
					case "ADR":
						_setAdr(str1,str2);
						break;
					case "EMAIL":
						_setEmail(str1, str2);
						break;
					case "BDAY":
						_setBday(str2);
						break;
					case "URL" :
						_setUrl(str2);
						break;
					case "END":
						_isReaderConsumed = true;
						return ; 
						
						
				}
			}
		}
		private void _setUrl(string[] ocVal) 
		{
			_uInfo.HomePage = ocVal[0];
		}
		/// <summary>
		/// Expects yyyyMMdd digits at the start of the value, e.g. "19700412" gives year 1970,
		/// month 4, day 12; shorter or dashed values make Substring, Convert or DateTime throw.
		/// </summary>
		private void _setBday(string[] ocVal) 
		{
			_uInfo.BirthDate = new DateTime(Convert.ToInt32(ocVal[0].Substring(0,4)) ,
												Convert.ToInt32(ocVal[0].Substring(4,2)) ,
												Convert.ToInt32(ocVal[0].Substring(6,2)) );
		}
		private void _setEmail(string[] ocKey, string[] ocVal) 
		{
			if (_hasString(ocKey, "PREF") == true)
				_uInfo.EmailAddress = ocVal[0];
			else
				_uInfo.EmailAddress = ocVal[0];
		}
		/// <summary>
		/// N is read as last;first, so a value with no ';' has one part and ocVal[1] throws.
		/// </summary>
		private void _setName(string[] ocVal) 
		{
			_uInfo.LastName = ocVal[0];
			_uInfo.FirstName = ocVal[1];
		}
		private void _setOrg(string[] ocVal) 
		{
			_uInfo.Organization = ocVal[0];
		}
		/// <summary>
		/// Only ADR lines carrying a bare HOME part fill the home address; every other ADR line,
		/// including untyped ones, replaces the work address.
		/// </summary>
		private void _setAdr(string[] ocKey, string[] ocVal) 
		{
			if (_hasString(ocKey,"HOME") == true) 
			{
				_aInfo = _getAddressInfo(ocVal);
				_uInfo.HomeAddress = _aInfo;

			}
			else 
			{
				_aInfo = _getAddressInfo(ocVal);
				_uInfo.WorkAddress = _aInfo;
			}
		
		}
		/// <summary>
		/// Parts are indexed in vCard order: PO box, extended, street, city, region, postal code,
		/// country. If the street holds the "=0D=0A" marker that Store writes, it is split at that
		/// point: ";;1 Main St=0D=0ASuite 4;Town;ST;12345;US" gives Line1 "1 Main St" and Line2
		/// "Suite 4", because pos+6 skips the six-character marker.
		/// </summary>
		private AddressInfo _getAddressInfo(string[] ocVal) 
		{
			AddressInfo tmpInfo = new AddressInfo();
			try 
			{
				int pos;
				pos = ocVal[2].IndexOf("=0D=0A");
				if (pos < 0 ) // doesn't exists
				{
					tmpInfo.Line1 = ocVal[2];
					tmpInfo.Line2 = ocVal[1] + ", " + ocVal[0] ;
				}
				else
				{
					tmpInfo.Line1 = ocVal[2].Substring(0,pos);
					tmpInfo.Line2 = ocVal[2].Substring(pos+6);
				}
				
				tmpInfo.City = ocVal[3];
				tmpInfo.State = ocVal[4];
				tmpInfo.Zip = ocVal[5];
				tmpInfo.Country = ocVal[6];
				
			}
			catch 
			{
				// do nothing
			}
			return tmpInfo;
		}
		private void _setTel(string[] ocKey , string[] ocVal) 
		{
			// A PREF line fills the primary slot; once it is found, other work lines go to the
			// secondary slot. A work fax line is not a work phone.
			bool isPref = _hasString(ocKey,"PREF");
			if (isPref == true) 
			{
				_uInfo.WorkPhonePrimary = ocVal[0];
				_isPrimaryFound = true; 
			}
			
			if ((isPref == false) && (_hasString(ocKey,"WORK") == true) && (_hasString(ocKey,"FAX") == false))
			{
				if (_isPrimaryFound == true)
					_uInfo.WorkPhoneSecondary = ocVal[0];
				else
					_uInfo.WorkPhonePrimary = ocVal[0];
			}
			if ((isPref == false) && ((_hasString(ocKey,"VOICE") == true) || (_hasString(ocKey,"TYPE=VOICE") == true))) 
			{
				if (_isPrimaryFound == true)
					_uInfo.WorkPhoneSecondary = ocVal[0];
				else
					_uInfo.WorkPhonePrimary = ocVal[0];
			}
			// Both the bare vCard 2.1 type and the TYPE= form are accepted here.
			if ((_hasString(ocKey,"HOME") == true) || (_hasString(ocKey,"TYPE=HOME") == true))
				_uInfo.HomePhone = ocVal[0];
			if ((_hasString(ocKey,"MOBILE") == true) || (_hasString(ocKey,"TYPE=MOBILE") == true) || (_hasString(ocKey,"CELL") == true))
				_uInfo.CellPhone = ocVal[0];
			if ((_hasString(ocKey,"FAX") == true) || (_hasString(ocKey,"TYPE=FAX") == true))
				_uInfo.FaxNumber = ocVal[0];

		}
		/// <summary>
		/// Compares whole parts with exact, case-sensitive equality: "WORK" does not match "work"
		/// or "TYPE=WORK".
		/// </summary>
		private bool _hasString(string[] strArray ,string strMatch) 
		{
			foreach(string str in strArray) 
			{
				if  (str == strMatch)
					return true;
			}
			return false;
		}
		public UserInfo load() 
		{
			return _uInfo ;
		}
		/// <summary>
		/// Fields up to the home address are skipped when they equal string.Empty, and the later
		/// fields are skipped when they are null.
		/// </summary>
		public void Store(StringWriter sw)
		{
			sw.WriteLine("BEGIN:VCARD");
			sw.WriteLine("VERSION:2.1");
			sw.WriteLine("N:" + _uInfo.LastName +";" + _uInfo.FirstName);
			sw.WriteLine("FN:" + _uInfo.FirstName + " " + _uInfo.LastName);
			if (_uInfo.Organization != string.Empty)
				sw.WriteLine("ORG:" + _uInfo.Organization);
			if (_uInfo.WorkPhonePrimary != string.Empty)
				sw.WriteLine("TEL;WORK;PREF;VOICE:" + _uInfo.WorkPhonePrimary);
			if (_uInfo.WorkPhoneSecondary != string.Empty)
				sw.WriteLine("TEL;WORK;VOICE:" + _uInfo.WorkPhoneSecondary);
			if (_uInfo.FaxNumber != string.Empty)
				sw.WriteLine("TEL;WORK;FAX:" + _uInfo.FaxNumber);
			if (_uInfo.CellPhone != string.Empty)
				sw.WriteLine("TEL;CELL:" + _uInfo.CellPhone);
			if (_uInfo.HomePhone != string.Empty)
				sw.WriteLine("TEL;HOME:" + _uInfo.HomePhone);
			// The PO box and extended parts are written empty, and Line1 and Line2 are joined by
			// the marker that _getAddressInfo splits on.
			if (_uInfo.WorkAddress != null)
				sw.WriteLine("ADR;WORK;ENCODING=QUOTED-PRINTABLE:;;" + _uInfo.WorkAddress.Line1 + "=0D=0A" + _uInfo.WorkAddress.Line2 + ";" + _uInfo.WorkAddress.City + ";"  + _uInfo.WorkAddress.State + ";" + _uInfo.WorkAddress.Zip + ";"  + _uInfo.WorkAddress.Country);
			if (_uInfo.HomeAddress != null)
				sw.WriteLine("ADR;HOME;ENCODING=QUOTED-PRINTABLE:;;" + _uInfo.HomeAddress.Line1 + "=0D=0A" + _uInfo.HomeAddress.Line2 + ";" + _uInfo.HomeAddress.City + ";"  + _uInfo.HomeAddress.State + ";" + _uInfo.HomeAddress.Zip + ";"  + _uInfo.HomeAddress.Country);					
			if (_uInfo.HomePage != null )
				sw.WriteLine("URL:"  + _uInfo.HomePage );
			if (_uInfo.EmailAddress != null)
				sw.WriteLine("EMAIL;PREF:" + _uInfo.EmailAddress);
			// CRLF pairs become quoted-printable "=0D=0A", so a multi-line note stays on one line.
			if (_uInfo.Notes != null)
				sw.WriteLine("NOTE;ENCODING=QUOTED-PRINTABLE:" + _uInfo.Notes.Replace("\r\n","=0D=0A"));
			if ( _uInfo.WorkTitle != null )
				sw.WriteLine("TITLE:" + _uInfo.WorkTitle);
			sw.WriteLine("END:VCARD");
		}
	}

	public class OCVCardCollection : ICollection
	{
		/// <summary>
		/// 0 after an accepted header or from the default constructor; -1 if the first line is not
		/// BEGIN:VCARD, -2 if the second line is not VERSION, -3 if the version is outside 2.0 to
		/// 3.0.
		/// </summary>
		private int _status = 0 ;
		/// <summary>
		/// Stays null until a file is accepted or add is called; Count reports zero in that state.
		/// </summary>
		private ArrayList _vCardArray = null;

		
		public OCVCardCollection() 
		{
			
		}
		public  OCVCardCollection(System.Web.HttpPostedFile pFile)
		{
			string fileContent = UpDownLoad.UploadToString(pFile);
			StringReader sr = new StringReader(fileContent);
			// The value is matched with \w+ and stops at '.', so "VERSION:2.1" yields "2" and
			// "VERSION:3.0" yields "3", and both pass the range check.
			Regex reg = new Regex("^(?<name>\\w+):(?<value>\\w+)");
			
			//
			// Check to see if first two is "BEGIN:VCARD" match
			// 
			Match match = reg.Match(sr.ReadLine().ToUpper());
			if ((match.Groups["name"].Value != "BEGIN") || (match.Groups["value"].Value != "VCARD"))
			{
				_status = -1;
				return ;
			}
			else
			{
				match = reg.Match(sr.ReadLine().ToUpper());
				if (match.Groups["name"].Value == "VERSION")
				{
					double version = Convert.ToDouble(match.Groups["value"].Value) ;
					if ((version < 2.0) || (version > 3.0))
					{
						_status = -3; 
						return ;
					}
				}
				else
				{
					_status = -2;
					return ;
				}
			}
			sr.Close();
			_vCardArray = new ArrayList();
			
			// Opened again from the start so that the first card's parse sees the header lines
			// validated above. Trailing blank lines are cut so that they add no empty card.
			sr = new StringReader(fileContent.TrimEnd());
			bool doIt = true;
			while (doIt == true)
			{
				// Every new card keeps reading from the same reader. For two cards, the first
				// stops on its END line while more text remains; the second reaches the end, so
				// Peek returns -1 and the loop ends. A card with no END line is still added.
				OCVCard ocVcard = new OCVCard(sr);
				// The loop goes on while a card stopped on an END line and more input remains.
				doIt = ocVcard.isReaderConsumed && (sr.Peek() != -1);
				_vCardArray.Add(ocVcard);
			}

		}
		#region ICollection Members
		/// <summary>
		/// This property will return the proper status of the importing vCard string.
		/// </summary>
		public int Status
		{

			get
			{
				return _status;
			}
		}


		public void CopyTo(Array array, int startIndex)
		{
            OCResources res = new OCResources();
            throw new ArgumentException(res["Not implemented yet!"]);
				
			
				
		}

		public IEnumerator GetEnumerator()
		{
            OCResources res = new OCResources();
			throw new InvalidOperationException(res["Not yet implemented"]);
			
		}

		public int Count
		{
			get
			{
				if (_vCardArray == null)
				{
					return 0;
				}
				else
				{
					return _vCardArray.Count;
				}
				
			}
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsSynchronized
		{
			get
			{
				return true;
			}
		}

		[System.ComponentModel.Browsable(false)]
		public object SyncRoot
		{
			get
			{
				return this;			
			}
		}

		#endregion
		#region help Methods

		/// <summary>
		/// Throws when index is outside 0 to Count-1.
		/// </summary>
		public object this[int index]
		{
			get
			{
				if ((index < 0) ||
					(index > _vCardArray.Count-1 ))
				{
					throw new ArgumentOutOfRangeException();
				}
				return _vCardArray[index];
			}
		}
		/// <summary>
		/// This method will add OCVCard to the collection
		/// </summary>
		/// <param name="vCard"></param>
		/// <returns></returns>
		public int add(OCVCard vCard)
		{
			if (_vCardArray == null)
			{
				_vCardArray = new ArrayList();
			}
			
			return _vCardArray.Add(vCard);
		}
		/// <summary>
		/// Writes the cards back to back in list order; the list must already exist, either from an
		/// accepted file or from add.
		/// </summary>
		public void Store(StringWriter sw)
		{
			for (int i = 0; i < _vCardArray.Count; i++)
			{
				OCVCard ocVCard = (OCVCard)_vCardArray[i];
				ocVCard.Store(sw);
			}
		}

	
		#endregion
		
	}
}
