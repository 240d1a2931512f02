/*
 * Packs a group id, serial tail, item id and an optional trailing argument into one encrypted,
 * base-32 encoded id, and unpacks such ids into their parts. The string constructor decrypts the
 * id, splits it on commas and rejects any id whose second field differs from this installation's
 * serial tail; the other constructors build the id. IAuthTkt is implemented as follows. A
 * serialized AuthTkt is encrypted into a cookie, keyed by the group id. OCSecurity.EncryptPassword
 * of that cookie value serves as the URL argument. Validation requires both to agree and the
 * ticket's IP address to match the client's.
 */
using System;
using System.Web;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
	public class ExSecurity : IAuthTkt
	{
		protected AuthTkt _tkt;
		protected int _itemId = 0;
		protected int _groupId = 0;
		protected string _encryptedId = string.Empty;
		protected string _argument = string.Empty;
		protected int _decryptedCnt = 0;
		protected string _encodedAuthTkt = string.Empty;
		protected string _error = string.Empty;
		protected int _metaId = 0;

		public ExSecurity(string encryptedId)
		{
			// The plaintext layout is groupId,serialTail,itemId,argument, and the argument may
			// itself contain commas. Example: "5,1234,42,7,x" gives group 5, item 42, MetaId 7 and
			// Argument "7,x".
			encryptedId = BaseConversion.FromBase32Or64String(encryptedId);

			char[] delimiter = new char[1];
			delimiter[0] = ',';
			string [] array = OCSecurity.DecryptString(encryptedId).Split(delimiter);

			_groupId = Convert.ToInt32(array[0]);
			_itemId = Convert.ToInt32(array[2]);
			if (!array[1].Equals(ExAppSettings.GetSerialNumberTail4()))
			{
				throw new Exception("Invalid operation!");
			}
			// TryParse leaves _metaId at 0 when the fourth field is empty or not numeric. That
			// happens when the id was built with metaId 0 or with a text argument.
			Int32.TryParse(array[3], out _metaId);
			if (array.Length > 3)
			{
				System.Text.StringBuilder strArray = new System.Text.StringBuilder();
				int length = array.Length - 1;
				// Rejoins every field from the fourth onward with commas, so an argument
				// containing commas survives the split.
				for(int i=3; i <array.Length; i++)
				{					
					if (i != length)
						strArray.AppendFormat("{0},", array[i]);
					else
						strArray.AppendFormat("{0}", array[i]);
				}
				_argument = strArray.ToString();
			}
		}

        public ExSecurity(int groupId, int itemId, int metaId)
		{
			_itemId = itemId;
			_groupId = groupId;
			// A metaId of 0 is written as an empty fourth field, which the string constructor
			// reads back as 0 through TryParse.
			string plain = OCSecurity.EncryptString(string.Format("{0},{1},{2},{3}", groupId, ExAppSettings.GetSerialNumberTail4(), itemId, (metaId == 0)? string.Empty : metaId.ToString()));
			_encryptedId = BaseConversion.ToBase32String(plain);
		}

        public ExSecurity(int groupId, int itemId, int metaId, string serialNumber)
        {
            _itemId = itemId;
            _groupId = groupId;
            // Uses the same layout with a caller-supplied serial value and writes metaId even when
            // it is 0. The string constructor rejects the resulting id if that serial differs from
            // this installation's tail.
            string plain = OCSecurity.EncryptString(string.Format("{0},{1},{2},{3}", groupId, serialNumber, itemId, metaId));
            _encryptedId = BaseConversion.ToBase32String(plain);
        }

		public ExSecurity(int groupId, int itemId, string argument)
		{            
            _itemId = itemId;
            _groupId = groupId;
            string plain = OCSecurity.EncryptString(string.Format("{0},{1},{2},{3}", groupId, ExAppSettings.GetSerialNumberTail4(), itemId, argument));
            _encryptedId = BaseConversion.ToBase32String(plain);
		}

        public ExSecurity(int groupId, int itemId, string argument, string serialNumberLast4Digits)
        {            
            _itemId = itemId;
            _groupId = groupId;
            string plain = OCSecurity.EncryptString(string.Format("{0},{1},{2},{3}", groupId, serialNumberLast4Digits, itemId, argument));
            _encryptedId = BaseConversion.ToBase32String(plain);
        }
		
		public string ErrorMsg
		{
			get
			{
				return _error;
			}
		}

		public int ItemId
		{
			get
			{
				return _itemId;
			}
		}

		public int GroupId
		{
			get
			{
				return _groupId;
			}
		}

		public int MetaId
		{
			get
			{
				return _metaId;
			}
		}

		public string Argument
		{
			get
			{
				return _argument;
			}
		}

		public string EncryptedId
		{
			get
			{
				return _encryptedId;
			}
		}

		/// <summary>
		/// Returns this object typed as the interface so the explicitly implemented IAuthTkt
		/// members can be called on it.
		/// </summary>
		public IAuthTkt IAuthTkt
		{
			get
			{
				return this;
			}
		}
        #region IAuthTkt Members

        /// <summary>
        /// The encrypted ticket is kept in _encodedAuthTkt, so a later GetEncryptedUrlArg on the
        /// same instance reuses this cookie value instead of re-encrypting. Expiry is the local
        /// time now plus tsExpires.
        /// </summary>
        HttpCookie IAuthTkt.GetEncodedAuthTktCookie(ref AuthTkt tkt, TimeSpan tsExpires)
        {
            string authTktSerialized = OCSerialize.DotNetSerialize(tkt);
            _encodedAuthTkt = OCSecurity.EncryptString(authTktSerialized, GroupId.ToString());
            HttpCookie cookie = new HttpCookie("tkt");
            cookie.Value = _encodedAuthTkt;
            cookie.Expires = System.DateTime.Now + tsExpires;
            return cookie;
        }

        AuthTkt IAuthTkt.eAuthTkt
        {
            get
            {
                // Until Get_eAuthTktFromCookie has run, each call returns a new empty AuthTkt, and
                // that ticket is not stored.
                return _tkt ?? new AuthTkt();
            }
        }

        string IAuthTkt.GetEncryptedUrlArg(ref AuthTkt tkt)
        {
            // Make sure _encodedAuthTkt is properly set
            if (_encodedAuthTkt.Equals(string.Empty))
            {
                string tktSerialized = OCSerialize.DotNetSerialize(tkt);
                _encodedAuthTkt = OCSecurity.EncryptString(tktSerialized, GroupId.ToString());
            }            
            // The URL argument is EncryptPassword of the cookie value, which is the same
            // derivation CookieAndUrlArgIsValidated recomputes from the presented cookie.
            return OCSecurity.EncryptPassword(_encodedAuthTkt);
        }

        AuthTkt IAuthTkt.Get_eAuthTktFromCookie(string encodedCookie)
        {
            // Decrypts using the group id as key, so this instance must carry the same group id
            // that issued the cookie. The result is cached in _tkt and returned afterwards by
            // eAuthTkt.
            string decodedEAuthTkt = OCSecurity.DecryptString(encodedCookie, _groupId.ToString());
            _tkt = OCSerialize.DotNetDeserialize<AuthTkt>(decodedEAuthTkt);
            return _tkt;
        }

        /// <summary>
        /// Both checks must pass for true. The IP check decrypts the cookie and, as a side effect,
        /// stores its ticket in _tkt.
        /// </summary>
        bool IAuthTkt.CookieAndUrlArgIsValidated(string encodedCookie, string encryptedUrlArg, string clientIpAddress)
        {
            // Test the validity of the eCookie
            if (OCSecurity.EncryptPassword(encodedCookie).Equals(encryptedUrlArg))
            {
                // The urlArg is consistent with cookie     
                // Now test the IP address agains eAuthTkt
                if (this.IAuthTkt.Get_eAuthTktFromCookie(encodedCookie).IpAddress.Equals(clientIpAddress))
                    return true;
            }
            return false;
        }
        #endregion
    }
}
