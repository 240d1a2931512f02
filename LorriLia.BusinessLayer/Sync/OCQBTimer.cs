/*
 * Parses an uploaded tab-separated IIF export into two header records and typed lists of invoice
 * items, customers or projects, vendors, employees and classes. The constructor reads the whole
 * upload into one string and walks it line by line. A line starting with "!" names the columns for
 * the rows that follow. Each later row is split, stored into a table keyed by those column names,
 * and then a switch on the first column name builds the matching nested object. A failure on one
 * line is logged and parsing resumes at the next line, and afterward the lookup methods search the
 * collected lists by exact name.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;
using System.Web;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using LorriLia.BusinessLayer.Account;

namespace LorriLia.BusinessLayer.Sync
{
	/// <summary>
	/// Result of one parse; the nested classes below are plain value holders filled by the
	/// constructor's switch and read back through the outer properties and lookup methods.
	/// </summary>
	[Serializable]
	public class OCQBTimer
	{
		#region TIMERHDR
		/// <summary>
		/// Values from the TIMERHDR row; Version and rel hold Constants.NotAvailable until a
		/// TIMERHDR row is parsed, and CompanyName has passed through
		/// OCString.ConvertFromCsvString.
		/// </summary>
		[Serializable]
		public class OCQBTimeHeader
		{
			private int _version;
			private int _rel;
			private string _companyName;
			private string _importedBefore;
			private string _fromTimer;
			private string _companyCreateTime;
			/// <summary>
			/// Constructor
			/// </summary>
			public OCQBTimeHeader()
			{
				_version = Constants.NotAvailable;
				_rel = Constants.NotAvailable;
				_companyName = string.Empty;
				_importedBefore = string.Empty;
				_fromTimer = string.Empty;
				_companyCreateTime = string.Empty;
			}

			#region Property
			public int Version
			{
				set{_version = value;}
				get{return _version;}
			}
			public int rel
			{
				set{_rel = value;}
				get{return _rel;}
			}
			public string CompanyName
			{
				set{_companyName = value;}
				get{return _companyName;}
			}
			public string ImportedBefore
			{
				set{_importedBefore = value;}
				get{return _importedBefore;}
			}
			public string FromTimer
			{
				set{_fromTimer = value;}
				get{return _fromTimer;}
			}
			public string CompanyCreateTime
			{
				set{_companyCreateTime = value;}
				get{return _companyCreateTime;}
			}
			#endregion
		}
		#endregion

		#region OCQBHeader
		/// <summary>
		/// Values from the HDR row, all kept as raw trimmed strings with no parsing of DATE or
		/// TIME.
		/// </summary>
		[Serializable]
		public class OCQBHeader
		{
			private string _product;
			private string _productVersion;
			private string _productRelease;
			private string _iifVersion;
			private string _date;
			private string _time;
			private string _accntNT;
			private string _accntNTSplitTime;
			private string _qbPayrolItem;
			/// <summary>
			/// Constructor
			/// </summary>
			public OCQBHeader()
			{
				_product = string.Empty;
				_productVersion = string.Empty;
				_productRelease = string.Empty;
				_iifVersion = string.Empty;
				_date = string.Empty;
				_time = string.Empty;
				_accntNT = string.Empty;
				_accntNTSplitTime = string.Empty;
				_qbPayrolItem = string.Empty;
			}

			#region Property
			public string Product
			{
				set{_product = value;}
				get{return _product;}
			}
			public string ProductVersion
			{
				set{_productVersion = value;}
				get{return _productVersion;}
			}
			public string ProductRelease
			{
				set{_productRelease = value;}
				get{return _productRelease;}
			}
			public string IifVersion
			{
				set{_iifVersion = value;}
				get{return _iifVersion;}
			}
			public string Date
			{
				set{_date = value;}
				get{return _date;}
			}
			public string Time
			{
				set{_time = value;}
				get{return _time;}
			}
			public string AccntNT
			{
				set{_accntNT = value;}
				get{return _accntNT;}
			}
			public string AccntNTSplitTime
			{
				set{_accntNTSplitTime = value;}
				get{return _accntNTSplitTime;}
			}
			public string QBPayrollItem
			{
				set{_qbPayrolItem = value;}
				get{return _qbPayrolItem;}
			}
			#endregion
		}
		#endregion

		#region INVITEM
		/// <summary>
		/// One INVITEM row whose HIDDEN column was N; name and Description have passed through
		/// OCString.ConvertFromCsvString, while RefNum and InvoiceItemType are raw.
		/// </summary>
		[Serializable]
		public class OCQBInvoiceItem
		{
			private string _name;
			private string _refNum;
			private int _timestamp;
			private string _invoiceItemType;
			private string _description;
			/// <summary>
			/// Constructor
			/// </summary>
			public OCQBInvoiceItem()
			{
				_name = string.Empty;
				_refNum = string.Empty;
				_timestamp = Constants.NotAvailable;
				_invoiceItemType = string.Empty;
				_description = string.Empty;
			}

			#region Property

			/// <summary>
			/// Joins RefNum and name with one space, e.g. RefNum "12" and name "Consulting" give
			/// "12 Consulting"; with an empty RefNum the result starts with a space.
			/// </summary>
			public string CodeAndName
			{
				get{return _refNum + " " + _name;}
			}

			public string name
			{
				set{_name = value;}
				get{return _name;}
			}
			public string RefNum
			{
				set{_refNum = value;}
				get{return _refNum;}
			}
			public int Timestamp
			{
				set{_timestamp = value;}
				get{return _timestamp;}
			}
			public string InvoiceItemType
			{
				set{_invoiceItemType = value;}
				get{return _invoiceItemType;}
			}
			public string Description
			{
				set{_description = value;}
				get{return _description;}
			}
			#endregion
		}
		#endregion

		#region CUST
		/// <summary>
		/// One visible CUST row; CustomerProjectName keeps the full converted NAME, while Customer
		/// and Project are its two halves split at the first colon. The parser never sets Address,
		/// so it stays null.
		/// </summary>
		[Serializable]
		public class OCQBCustomerProject
		{
			private string _customerProjectName;
			private string						_customer;
			private string						_project;
			private string _refNum;
			private int _timestamp;
			private AddressInfo _address;
			public OCQBCustomerProject()
			{
				_customerProjectName = string.Empty;
				_customer = string.Empty;
				_project = string.Empty;
				_refNum = string.Empty;
				_timestamp = Constants.NotAvailable;
				_address = null;
			}

			#region Property
			public string CustomerProjectName
			{
				set{_customerProjectName = value;}
				get{return _customerProjectName;}
			}
			public string Customer
			{
				set{_customer = value;}
				get{return _customer;}
			}
			public string						Project
			{
				set {_project = value;}
				get {return _project;}
			}
			public string RefNum
			{
				set{_refNum = value;}
				get{return _refNum;}
			}
			public int Timestamp
			{
				set{_timestamp = value;}
				get{return _timestamp;}
			}
			public LorriLia.BusinessLayer.Account.AddressInfo Address
			{
				set {_address = value;}
				get {return _address;}
			}
			/// <summary>
			/// "Acme" gives Customer "Acme" and Project "", so IsCustomer is true and IsProject
			/// false; "Acme:Web" reverses that. Both are false when Customer is empty.
			/// </summary>
			public bool IsCustomer
			{
				get {return (_customer != string.Empty) && (_project == string.Empty);}
			}
			public bool IsProject
			{
				get {return (_customer != string.Empty) && (_project != string.Empty);}
			}
			#endregion
		}
		#endregion

		#region VEND
		/// <summary>
		/// One visible VEND row; ScreenName appends "(Vendor)" with no space, e.g. "Smith(Vendor)".
		/// </summary>
		[Serializable]
		public class OCQBVendor
		{
			private string _name;
			private string _refNum;
			private int _timestamp;
			/// <summary>
			/// Constructor
			/// </summary>
			public OCQBVendor()
			{
				_name = string.Empty;
				_refNum = string.Empty;
				_timestamp = Constants.NotAvailable;
			}

			#region Property
			public string name
			{
				set{_name = value;}
				get{return _name;}
			}
			public string ScreenName
			{
				get{return _name + "(Vendor)";}
			}
			public string RefNum
			{
				set{_refNum = value;}
				get{return _refNum;}
			}
			public int Timestamp
			{
				set{_timestamp = value;}
				get{return _timestamp;}
			}
			#endregion
		}
		#endregion

		#region EMP
		/// <summary>
		/// One visible EMP row; same shape as the vendor holder, with ScreenName ending in
		/// "(Employee)".
		/// </summary>
		[Serializable]
		public class OCQBEmployee
		{
			private string _name;
			private string _refNum;
			private int _timestamp;
			public OCQBEmployee()
			{
				_name = string.Empty;
				_refNum = string.Empty;
				_timestamp = Constants.NotAvailable;
			}

			#region Property
			public string name
			{
				set{_name = value;}
				get{return _name;}
			}
			public string ScreenName
			{
				get{return _name + "(Employee)";}
			}
			public string RefNum
			{
				set{_refNum = value;}
				get{return _refNum;}
			}
			public int Timestamp
			{
				set{_timestamp = value;}
				get{return _timestamp;}
			}
			#endregion
		}
		#endregion

		#region Class
		/// <summary>
		/// One visible CLASS row.
		/// </summary>
		[Serializable]
		public class OCQBClass
		{
			private string _name;
			private string _refNum;
			private int _timestamp;
			public OCQBClass()
			{
				_name = string.Empty;
				_refNum = string.Empty;
				_timestamp = Constants.NotAvailable;
			}

			#region Property
			public string name
			{
				set{_name = value;}
				get{return _name;}
			}
			public string RefNum
			{
				set{_refNum = value;}
				get{return _refNum;}
			}
			public int Timestamp
			{
				set{_timestamp = value;}
				get{return _timestamp;}
			}
			#endregion
		}
		#endregion

		#region Member variables
		/// <summary>
		/// Parse results. The five lists are created empty in the constructor, so they are non-null
		/// afterward unless a setter replaces them; the two headers stay null when the upload has
		/// no row of that type.
		/// </summary>
		private OCQBTimeHeader _timeHeader;
		private OCQBHeader _header;
		private ArrayList _invoiceItems;
		private ArrayList _customerProjects;
		private ArrayList _vendors;
		private ArrayList _employees;
		private ArrayList _classes;
		#endregion

		/// <summary>
		/// Function to split a line on tab characters that are not inside
		///	double quotes
		/// </summary>
		/// <param name="inputString">String to parse</param>
		/// <returns>Array of string with the tokens separated.</returns>
		private string[] SplitTabSeparatedLine(string inputString)
		{
			// Splits on a tab only when the rest of the line holds an even number of double
			// quotes, so the tab lies outside any quoted field. For a<TAB>"x<TAB>y"<TAB>b the
			// result is a, "x<TAB>y", b, and the quote marks stay in the tokens.
			Regex tabsOutsideQuotes = new Regex(
				"\\t(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
			return tabsOutsideQuotes.Split(inputString);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pFile">Uploaded IIF file</param>
		public OCQBTimer(System.Web.HttpPostedFile pFile)
		{
			// The whole upload becomes one string first and is then read back one line at a time.
			string content = LorriLia.Utils.UpDownLoad.UploadToString(pFile);
			StringReader strReader = new StringReader(content);

			string strLine = string.Empty;
			// Holds the current row keyed by column name. It is recreated at each "!" line and
			// shared by all data rows under that header, so each row writes over the previous
			// row's values column by column. Until the first "!" line it is null, and a data row
			// there throws and is logged.
			Hashtable htProperty = null;
			string[] strInfos = null;
			string[] strRecords = null;
			
			_invoiceItems = new System.Collections.ArrayList();
			_customerProjects = new System.Collections.ArrayList();
			_vendors = new System.Collections.ArrayList();
			_employees = new System.Collections.ArrayList();
			_classes = new System.Collections.ArrayList();

			Regex regCityStateZip;

			regCityStateZip = new Regex(
				"^(?<city>[a-zA-Z]+), (?<State>[a-zA-Z][a-zA-Z]) (?<zip>[0-9]+)");

			while((strLine = strReader.ReadLine()) != null)
			{
				try
				{
					if(strLine.Trim().Length > 0)
					{
						// A leading "!" marks a column-name line; the "!" is dropped so the first
						// name is the record type, such as CUST.
						if(strLine.Substring(0, 1) == "!")
						{
							htProperty = new Hashtable();
							strLine = strLine.Substring(1);
							// Column names are split on every tab, with no quote handling.
							strInfos = strLine.Split(new Char [] {'\t'});
						}
						else
						{
							// Data rows use the quote-aware split and each value is trimmed; a row
							// with more values than column names throws at the extra index and is
							// logged, and that row is dropped.
							strRecords = SplitTabSeparatedLine(strLine);
							for(int i=0; i<strRecords.Length; ++i)
							{
								htProperty[strInfos[i]] = strRecords[i].Trim();
							}
							// Dispatches on the first column name of the current header, not on
							// the row's own first value; record types not listed here are ignored.
							switch(strInfos[0])
							{
								case "TIMERHDR":
								{
									// A missing VER or REL column converts to 0, but a non-numeric
									// value throws, and a missing text column throws on ToString.
									// In either failure _timeHeader has already been replaced by
									// this partly filled object.
									_timeHeader = new OCQBTimeHeader();
									_timeHeader.Version = Convert.ToInt32(htProperty["VER"]);
									_timeHeader.rel = Convert.ToInt32(htProperty["REL"]);
									_timeHeader.CompanyName = OCString.ConvertFromCsvString(htProperty["COMPANYNAME"].ToString());
									_timeHeader.ImportedBefore = htProperty["IMPORTEDBEFORE"].ToString();
									_timeHeader.FromTimer = htProperty["FROMTIMER"].ToString();
									_timeHeader.CompanyCreateTime = htProperty["COMPANYCREATETIME"].ToString();
									break;
								}
								case "HDR":
								{
									// A later HDR row replaces the earlier one; if a required
									// column is missing, the partly filled header remains in
									// place.
									_header = new OCQBHeader();
									_header.Product = htProperty["PROD"].ToString();
									_header.ProductVersion = htProperty["VER"].ToString();
									_header.ProductRelease = htProperty["REL"].ToString();
									_header.IifVersion = htProperty["IIFVER"].ToString();
									_header.Date = htProperty["DATE"].ToString();
									_header.Time = htProperty["TIME"].ToString();
									_header.AccntNT = htProperty["ACCNTNT"].ToString();
									_header.AccntNTSplitTime = htProperty["ACCNTNTSPLITTIME"].ToString();
									// QBPItem is the only optional HDR column and falls back to an
									// empty string.
									_header.QBPayrollItem = 
										(htProperty["QBPItem"] == null ? string.Empty : htProperty["QBPItem"].ToString());
									break;
								}
								case "INVITEM":
								{
									// Only rows whose HIDDEN value is exactly N after trimming are
									// kept, so Y, n or blank are all dropped; without a HIDDEN
									// column, ToString throws and the row is logged and skipped.
									if(htProperty["HIDDEN"].ToString().Trim() == "N")
									{
										OCQBInvoiceItem item = new OCQBInvoiceItem();
										item.name = OCString.ConvertFromCsvString(htProperty["NAME"].ToString());
										item.RefNum = htProperty["REFNUM"].ToString();
										// An empty or non-numeric TIMESTAMP throws and drops the
										// row, because the item is added to the list only after
										// every field is set.
										item.Timestamp = Convert.ToInt32(htProperty["TIMESTAMP"]);
										item.InvoiceItemType = htProperty["INVITEMTYPE"].ToString();
										item.Description = OCString.ConvertFromCsvString(htProperty["DESC"].ToString());
										_invoiceItems.Add(item);
									}
									break;
								}
								case "CUST":
								{
									if(htProperty["HIDDEN"].ToString().Trim() == "N")
									{
										OCQBCustomerProject item = new OCQBCustomerProject();
										string strTemp = string.Empty;
										strTemp = OCString.ConvertFromCsvString(htProperty["NAME"].ToString());
										item.CustomerProjectName = strTemp;
										// Splits at the first colon only: "Acme:Web:Phase2" gives
										// Customer "Acme" and Project "Web:Phase2", and a name
										// with no colon becomes a customer with an empty Project.
										item.Customer = (strTemp.IndexOf(":") != -1 ? 
											strTemp.Substring(0, strTemp.IndexOf(":")) : strTemp);
										item.Project = (strTemp.IndexOf(":") != -1 ? 
											strTemp.Substring(strTemp.IndexOf(":") + 1) : string.Empty);
										item.RefNum = htProperty["REFNUM"].ToString();
										item.Timestamp = Convert.ToInt32(htProperty["TIMESTAMP"]);
										_customerProjects.Add(item);
									}
									break;
								}
								case "VEND":
								{
									if(htProperty["HIDDEN"].ToString().Trim() == "N")
									{
										OCQBVendor item = new OCQBVendor();
										item.name = OCString.ConvertFromCsvString(htProperty["NAME"].ToString());
										item.RefNum = htProperty["REFNUM"].ToString();
										item.Timestamp = Convert.ToInt32(htProperty["TIMESTAMP"]);
										_vendors.Add(item);
									}
									break;
								}
								case "EMP":
								{
									if(htProperty["HIDDEN"].ToString().Trim() == "N")
									{
										OCQBEmployee item = new OCQBEmployee();
										item.name = OCString.ConvertFromCsvString(htProperty["NAME"].ToString());
										item.RefNum = htProperty["REFNUM"].ToString();
										item.Timestamp = Convert.ToInt32(htProperty["TIMESTAMP"]);
										_employees.Add(item);
									}
									break;
								}
								case "CLASS":
								{
									if(htProperty["HIDDEN"].ToString().Trim() == "N")
									{
										OCQBClass item = new OCQBClass();
										item.name = OCString.ConvertFromCsvString(htProperty["NAME"].ToString());
										item.RefNum = htProperty["REFNUM"].ToString();
										item.Timestamp = Convert.ToInt32(htProperty["TIMESTAMP"]);
										_classes.Add(item);
									}
									break;
								}
							}
						}
					}
				}
				catch(Exception ex)
				{
					// Any failure on a line is logged and the loop goes on with the next line, so
					// one bad row does not abort the parse and the caller gets no signal.
					OCLogger.WriteException(
						new OCException(ex.Message));
				}
			}
		}

		#region Property
		public OCQBTimeHeader TimeHeader
		{
			set{_timeHeader = value;}
			get{return _timeHeader;}
		}
		public OCQBHeader header
		{
			set{_header = value;}
			get{return _header;}
		}
		/// <summary>
		/// The list setters accept null, which is why each lookup below tests for it.
		/// </summary>
		public ArrayList InvoiceItems
		{
			set{_invoiceItems = value;}
			get{return _invoiceItems;}
		}
		public ArrayList CustomerProjects
		{
			set{_customerProjects = value;}
			get{return _customerProjects;}
		}
		public ArrayList Vendors
		{
			set{_vendors = value;}
			get{return _vendors;}
		}
		public ArrayList Employees
		{
			set{_employees = value;}
			get{return _employees;}
		}
		public ArrayList Classes
		{
			get{return _classes;}
			set{_classes = value;}
		}
		#endregion

		#region member function

		/// <summary>
		/// Linear search by full NAME using case-sensitive ordinal string equality, stopping at the
		/// first match; returns false when the list is null or empty. The argument is compared with
		/// the converted name, not the raw row text.
		/// </summary>
		public bool IsCustomerProjectInQB(string customerProject)
		{
			bool isCustomerProject = false;
			if(this._customerProjects != null)
			{
				for(int i=0; i < this._customerProjects.Count && !isCustomerProject; i++)
				{
					OCQBCustomerProject cusPro = (OCQBCustomerProject)this._customerProjects[i];
					if(cusPro.CustomerProjectName == customerProject)
					{
						isCustomerProject = true;
					}
				}
			}

			return isCustomerProject;
		}

		/// <summary>
		/// Same search over classes by name.
		/// </summary>
		public bool IsClassInQB(string strClass)
		{
			bool isClass = false;
			if(this._classes != null)
			{
				for(int i=0; i < this._classes.Count && !isClass; i++)
				{
					OCQBClass ocClass = (OCQBClass)this._classes[i];
					if(ocClass.name == strClass)
					{
						isClass = true;
					}
				}
			}

			return isClass;
		}

		/// <summary>
		/// Same search over visible invoice items by converted name, not by CodeAndName.
		/// </summary>
		public bool IsInvoiceItemInQB(string invoiceItem)
		{
			bool isInvoiceItem = false;
			if(this._invoiceItems != null)
			{
				for(int i=0; i < this._invoiceItems.Count && !isInvoiceItem; i++)
				{
					OCQBInvoiceItem ii = (OCQBInvoiceItem)this._invoiceItems[i];
					if(ii.name == invoiceItem)
					{
						isInvoiceItem = true;
					}
				}
			}

			return isInvoiceItem;
		}
		
		/// <summary>
		/// Matches employee names as stored, without the "(Employee)" suffix of ScreenName.
		/// </summary>
		public bool IsUserInQBEmployees(string userName)
		{
			bool isUser = false;
			if(this._employees != null)
			{
				for(int i=0; i < this._employees.Count && !isUser; i++)
				{
					OCQBEmployee emp = (OCQBEmployee)this._employees[i];
					if(emp.name == userName)
					{
						isUser = true;
					}
				}
			}
			return isUser;
		}

		/// <summary>
		/// Matches vendor names as stored, without the "(Vendor)" suffix of ScreenName.
		/// </summary>
		public bool IsUserInQBVendors(string userName)
		{
			bool isUser = false;
			if(this._vendors != null)
			{
				for(int i=0; i < this._vendors.Count && !isUser; i++)
				{
					OCQBVendor vendor = (OCQBVendor)this._vendors[i];
					if(vendor.name == userName)
					{
						isUser = true;
					}
				}
			}

			return isUser;
		}
		#endregion
	}
}
