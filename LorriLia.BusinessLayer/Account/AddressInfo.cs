/*
 * Holds a postal address as six text parts plus numeric address and country ids. It can render the
 * address as one comma-separated line or as HTML lines joined by break tags. An instance is either
 * built empty and filled through its properties, or read from a DataRow whose wa-prefixed columns
 * supply the text parts.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Account
{
	[Serializable]
    public class AddressInfo
    {
		#region Private Member Variables

        private int _addressId;
        private string _line1;
        private string _line2;
        private string _city;
        private string _state;
        private string _zip;
        private string _country;
        private int _countryId;

		#endregion

		#region Constructors and Destructors

        public AddressInfo()
		{
            // The full name is needed because the enclosing namespace has its own Constants class,
            // and an unqualified name here would resolve to that class first.
            _addressId = LorriLia.Utils.Constants.NotAvailable;
            _line1 = "";
            _line2 = "";
            _city = "";
            _state = "";
            _zip = "";
            _country = "";
            _countryId = LorriLia.Utils.Constants.NotAvailable;
		}

		#endregion 
	
		#region Properties

		public int AddressId
		{
			get
			{
                return _addressId;
			}
			set
			{
                _addressId = value;
			}
		}

        public string Line1
        {
            get
            {
                return _line1;
            }
            set
            {
                _line1 = value;
            }
        }

        public string Line2
        {
            get
            {
                return _line2;
            }
            set
            {
                _line2 = value;
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        public string Zip
        {
            get
            {
                return _zip;
            }
            set
            {
                _zip = value;
            }
        }

        public string Country
        {
            get
            {
                return _country;
            }
            set
            {
                _country = value;
            }
        }

        public int CountryId
        {
            get
            {
                return _countryId;
            }
            set
            {
                _countryId = value;
            }
        }
        
        #endregion

        #region Methods

        public override string ToString()
        {
            // Only Line2 is dropped when empty; every other part keeps its separator. So Line1
            // "A", City "C", State "", Zip "Z", Country "N" gives "A, C, , Z, N".
            return _line1 + ", " + (_line2 == "" ? "" : _line2 + ", ") + _city + ", " + _state + ", " + _zip + ", " + _country;
        }

        // Returns the address as HTML lines: street lines, then "city, state zip", then country
        public string ToFormattedString()
        {
            // Each separator is added only when the text built so far is non-empty. For example,
            // City "", State "S", Zip "Z" gives "S" and then "S Z".
            String sCityStateZip = City;
            sCityStateZip     = sCityStateZip == string.Empty ? State : sCityStateZip + ", " + State;
            sCityStateZip     = sCityStateZip == string.Empty ? Zip : sCityStateZip + " " + Zip;

            String adr;
            // The street lines follow the same rule, so an empty Line1 lets Line2 start the result
            // without a leading break. An all-empty address returns an empty string.
            adr = Line1;
            adr = adr == string.Empty ? Line2 : adr + "<BR>" + Line2;
            adr = adr == string.Empty ? sCityStateZip : adr + "<br>" + sCityStateZip;
            adr = adr == string.Empty ? Country : adr + "<br>" + Country;

            return adr;
        }
        #endregion  

        /// <summary>
        /// This constructor does not chain to the parameterless one, so AddressId and CountryId
        /// keep the int default 0 rather than NotAvailable. CountryId is also not read from the
        /// row.
        /// </summary>
        public AddressInfo(DataRow drow)
        {
            // Each of the six columns must exist in the row's table, because the DataRow string
            // indexer throws for an unknown name. Each value passes through
            // OCConvert.ReplaceDBNull with string.Empty as the fallback.
            Line1 = OCConvert.ReplaceDBNull(drow["waline1"], string.Empty);

            Line2 = OCConvert.ReplaceDBNull(drow["waline2"], string.Empty);

            City = OCConvert.ReplaceDBNull(drow["wacity"], string.Empty);
            
            State = OCConvert.ReplaceDBNull(drow["wastate"], string.Empty);
            
            Zip = OCConvert.ReplaceDBNull(drow["wazip"], string.Empty);
            
            Country = OCConvert.ReplaceDBNull(drow["wacountry"], string.Empty);
        }
    }
}
