namespace LorriLia.DBLayer.Account
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.IO;
	using System.DirectoryServices;
	using System.Reflection;

	using LorriLia.BusinessLayer.Framework;
	using LorriLia.BusinessLayer.Sync;
	using LorriLia.BusinessLayer.Account;

	using LorriLia.Utils;

	/// <summary>
	/// Class for accessing LDAP directory data
	/// </summary>
	public class LdapDB : LorriLiaDB
	{
    	/// <summary>
    	/// Constuctor
    	/// </summary>
    	/// <param name="connectionString"></param>
    	public LdapDB (string connectionString): base (connectionString)
    	{	
    	}

     	/// <summary>
    	/// Constuctor
    	/// </summary>
    	public LdapDB (): base ()
    	{	
    	}

		/// <summary>
		/// This function checks whether or not the current LorriLia Authentication setting is set to Ldap. 
		/// If it is, then using the authentication string that is passed in, it connects and validates the account against 
		/// an external active directory service and validates its credentials.
		/// </summary>
		/// <returns>true if credentials are succesfully validated otherwise returns false</returns>
		public bool IsValidAccount ()
		{
			if (AppSettings.IsLdapAuthentication)
			{
				LdapAuthenticationInfo ldap = new LdapAuthenticationInfo(AppSettings.LdapAuthenticationString);
				return (this.IsValidAccount (OCString.ConvertLdapUrl(ldap.ServerName), ldap.AccountName, ldap.AccountPassword));
			}
			else
				return (false);
		}

		/// <summary>
		/// This function checks whether or not the current LorriLia Authentication setting is set to Ldap. 
		/// If it is, then using the authentication string that is passed in, it connects and validates the account against 
		/// an external active directory service and validates its credentials.
		/// </summary>
		/// <param name="accountName">The account name</param>
		/// <param name="accountPassword">The account password</param>
		/// <returns>true if credentials are succesfully validated otherwise returns false</returns>
		public bool IsValidAccount (string accountName, string accountPassword)
		{
			if (string.IsNullOrEmpty(accountName) || string.IsNullOrEmpty(accountPassword))
				return (false);

			if (AppSettings.IsLdapAuthentication)
			{
				LdapAuthenticationInfo ldap = new LdapAuthenticationInfo(AppSettings.LdapAuthenticationString);
				return (this.IsValidAccount (OCString.ConvertLdapUrl(ldap.ServerName), accountName, accountPassword));
			}
			else
				return (false);
		}


		/// <summary>
		/// This function connects and validates the account against an external active directory service and validates its credentials.
		/// </summary>
		/// <param name="serverName">The main LDAP domain</param>
		/// <param name="accountName">The account name</param>
		/// <param name="accountPassword">The account password</param>
		/// <returns>true if credentials are succesfully validated otherwise returns false</returns>
		public bool IsValidAccount (string serverName, string accountName, string accountPassword)
		{
			bool valid = false;
			System.DirectoryServices.DirectoryEntry directoryEntry = null;

			// Empty strings are turned into null so that DirectoryEntry receives no credentials
			// rather than empty ones, and the anonymous branch below can rely on both being null.
			if (accountName == string.Empty)
				accountName = null;

			if (accountPassword == string.Empty)
				accountPassword = null;

			// an account name without a password would only make an unauthenticated bind
			if (accountName != null && accountPassword == null)
				return false;

			// based on http://support.microsoft.com/Default.aspx?scid=KB;en-us;Q326340
			// Try if objectClass attribute exist. If exist, the object is a valid DirectoryEntry
			// and then search all childrens with specified filter to see if the child user object exists
			
			try
			{
				// The first attempt uses the constructor's default authentication flags; reading
				// Name forces the bind, and any failure is caught and treated as invalid.
				directoryEntry = new DirectoryEntry (OCString.ConvertLdapUrl(serverName), accountName, accountPassword);
				if(directoryEntry.Name != String.Empty)
				{
					valid = true;
				}
			}
			catch
			{
				valid = false;
			}

			// When a password is given, only the first bind above is made. Otherwise each flag is
			// tried in turn and the first one that binds ends the chain, so the order
			// decides which flag is used when several would work.
			if (accountPassword == null)
			{
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Secure);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.FastBind);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.None);
				// The anonymous attempt is made only when both name and password ended up null, so
				// supplied credentials are never retried as an anonymous bind.
				if (!valid && accountName == null && accountPassword == null)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Anonymous);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Delegation);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Encryption);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.ReadonlyServer);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Sealing);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Encryption);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.ServerBind);
				if (!valid)
					valid = this.IsValidAccount (serverName, accountName, accountPassword, AuthenticationTypes.Signing);
			}

			// Only the entry from the first attempt is closed here; each per-flag overload manages
			// its own entry.
			try
			{
				if(directoryEntry != null)
				{
					directoryEntry.Close();
				}
			}
			catch
			{
			}
			return valid;
		}

		/// <summary>
		/// This function connects and validates the account against an external active directory service and validates its credentials based
		/// on the authentication types
		/// </summary>
		/// <param name="serverName">The main LDAP domain</param>
		/// <param name="accountName">The account name</param>
		/// <param name="accountPassword">The account password</param>
		/// <param name="authType">Authentication types specify how your Active Directory client application should access the store on an
		/// Active Directory Domain Service server. The authentication type flags can be combined</param>
		/// <returns>true if credentials are succesfully validated otherwise returns false</returns>
		public bool IsValidAccount (string serverName, string accountName, string accountPassword, AuthenticationTypes authType)
		{
			// This overload never throws: every bind failure maps to false.
			bool valid = false;
			System.DirectoryServices.DirectoryEntry directoryEntry = null;

			if (accountName == string.Empty)
				accountName = null;

			if (accountPassword == string.Empty)
				accountPassword = null;

			// based on http://support.microsoft.com/Default.aspx?scid=KB;en-us;Q326340
			// Try if objectClass attribute exist. If exist, the object is a valid DirectoryEntry
			// and then search all childrens with specified filter to see if the child user object exists
			
			try
			{
				directoryEntry = new DirectoryEntry (OCString.ConvertLdapUrl(serverName), accountName, accountPassword, authType);
				if(directoryEntry.Name != String.Empty)
				{
					valid = true;
				}
			}
			catch
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// This function connects and tries to determine the correct AuthenticationTypes that will successfully validate its credentials.
		/// </summary>
		/// <param name="url">The main LDAP domain</param>
		/// <param name="accountName">The account name</param>
		/// <param name="accountPassword">The account password</param>
		/// <returns>authenticationType that succesfully validated</returns>
		/// Authentication types specify how your Active Directory client application should access the store on an
		///	Active Directory Domain Service server. The authentication type flags can be combined</param>
		private System.DirectoryServices.AuthenticationTypes getAuthenticationType (string url, string accountName, string accountPassword)
		{
			// None is returned both when None bound and when nothing bound at all, so callers
			// cannot tell the two apart and simply bind again with it.
			AuthenticationTypes authType = AuthenticationTypes.None;
			System.DirectoryServices.DirectoryEntry directoryEntry = null;

			bool valid = false;

			// based on http://support.microsoft.com/Default.aspx?scid=KB;en-us;Q326340
			// Try if objectClass attribute exist. If exist, the object is a valid DirectoryEntry
			// and then search all children with specified filter to see if the child user object exists
			
			try
			{

				// Reading Name forces the actual bind; constructing a DirectoryEntry alone does
				// not contact the server.
				directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Secure);
				if(directoryEntry.Name != String.Empty)
				{
					authType = AuthenticationTypes.Secure;
					valid = true;
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				// Every later attempt runs only while no earlier flag has bound, so the first
				// success wins and its flag is returned.
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.FastBind);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.FastBind;			
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.None);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.None;	
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Anonymous);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Anonymous;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Delegation);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Delegation;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Encryption);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Encryption;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.ReadonlyServer);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.ReadonlyServer;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Sealing);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Sealing;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Encryption);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Encryption;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.ServerBind);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.ServerBind;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}

			try
			{
				if (!valid)
				{
					directoryEntry = new DirectoryEntry (url, accountName, accountPassword, AuthenticationTypes.Signing);
					if(directoryEntry.Name != String.Empty)
					{
						authType = AuthenticationTypes.Signing;
						valid = true;
					}
				}
			}
			catch
			{
				valid = false;
			}
			try
			{
				// Only the last entry created is closed; earlier entries from failed attempts are
				// replaced by reassignment.
				if(directoryEntry != null)
				{
					directoryEntry.Close();
				}
			}
			catch
			{
			}
			return authType;
		}

		///<summary>
		///Get the authentication types
		///</summary>
		///<returns>a dataTable of the properties</returns>
		public DataTable GetAuthenticationTypes ()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));

			// Each row pairs the numeric enum value with its display name, so a caller can store
			// the Id and cast it back to AuthenticationTypes.
			DataRow dr = dt.NewRow();
			
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Anonymous);
			dr["Desc"] = "Anonymous";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Delegation);
			dr["Desc"] = "Delegation";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Encryption);
			dr["Desc"] = "Encryption";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.FastBind);
			dr["Desc"] = "FastBind";
			dt.Rows.Add (dr);

			
			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.None);
			dr["Desc"] = "None";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.ReadonlyServer);
			dr["Desc"] = "ReadonlyServer";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Sealing);
			dr["Desc"] = "Sealing";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Secure);
			dr["Desc"] = "Secure";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.SecureSocketsLayer);
			dr["Desc"] = "SecureSocketsLayer";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.ServerBind);
			dr["Desc"] = "ServerBind";
			dt.Rows.Add (dr);

			dr = dt.NewRow();
			dr["Id"] = Convert.ToInt32(AuthenticationTypes.Signing);
			dr["Desc"] = "Signing";
			dt.Rows.Add (dr);

			return dt;
		}

		/// <summary>
		/// This fuction gets the DistinguishedNames in a specified rootUrl 
		/// </summary>
		/// <param name="ldai">A LdapAuthenticationInfo object. Contains the root Ldap url like: -LDAP://203.0.113.10 </param>
		/// <returns>a list with the Distinguished Names</returns>
		public ArrayList GetDistinguishedNames (LdapAuthenticationInfo ldai)
		{	
			DirectoryEntry directoryEntry = null;
			ArrayList distinguishedNames = new ArrayList ();

			try
			{
				// The flag is probed against the root URL first, then the entry is bound again
				// with the flag that worked.
				AuthenticationTypes authType = this.getAuthenticationType (ldai.RootUrl, ldai.AccountName, ldai.AccountPassword);
				directoryEntry = new DirectoryEntry (ldai.RootUrl, ldai.AccountName, ldai.AccountPassword, authType);
				if(directoryEntry.Name != String.Empty)
				{
					// Only values of the namingContexts attribute are kept, with each naming
					// context used as both the name and the value of the list item.
					foreach (string n in directoryEntry.Properties.PropertyNames)
					{
						try
						{
							foreach(object val in directoryEntry.Properties[n])
							{
								// we only will add distinguished names
								if (n.ToLower() == "namingcontexts")
								{
									LorriLia.BusinessLayer.Framework.PropertyInfo namingDN = new LorriLia.BusinessLayer.Framework.PropertyInfo (Convert.ToString(val), Convert.ToString(val));
									distinguishedNames.Add (namingDN);
								}
							}
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				// The entry is closed on every path, including a failed bind, and an empty list is
				// returned when nothing could be read.
				if (directoryEntry != null)
				{
					directoryEntry.Close();
				}
			}

			return distinguishedNames;
		}

		/// <summary>
		/// This function gets the Children DistinguishedNames in a specified LdapUrl. The LDapAuthenticationInfo should contain first the url
		/// to get the DistinguishedNames and then return the children of that distinguished name. if the child distinguishedname contains
		/// networkpaths are url characters, they will be expanded so that they can be used in the urls
		/// </summary>
		/// <param name="ldai">A LdapAuthenticationInfo object. Contains the root Ldap url like: -LDAP://203.0.113.10/dc=sample,dc=local </param>
		/// <returns>a list with the children the children Distinguished Names</returns>
		public ArrayList GetChildDistinguishedNames (LdapAuthenticationInfo ldai)
		{	
			DirectoryEntry directoryEntry = null;
			ArrayList childDistinguishedNames = new ArrayList ();

			try
			{
				// Child listing binds at the full LDAP URL rather than the root URL used for
				// naming contexts.
				AuthenticationTypes authType = this.getAuthenticationType (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword);
				directoryEntry = new DirectoryEntry (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword, authType);
				
				if(directoryEntry.Name != String.Empty)
				{
					try
					{
						foreach(System.DirectoryServices.DirectoryEntry child in directoryEntry.Children)
						{
							// The path is assumed to start with the converted server URL plus one
							// separator, so the remainder is the child's distinguished name; a
							// child path shorter than that throws and the catch below ends the
							// listing, keeping the children already added.
							string name = child.Path.Substring (OCString.ConvertLdapUrl (ldai.ServerName).Length + 1);
							LorriLia.BusinessLayer.Framework.PropertyInfo distinguishedName = new LorriLia.BusinessLayer.Framework.PropertyInfo (child.Name, name);
							childDistinguishedNames.Add(distinguishedName);
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			finally
			{
				if (directoryEntry != null)
				{
					directoryEntry.Close();
				}
			}

			return childDistinguishedNames;
		}

		/// <summary>
		/// This function gets the properties of the ldap server that match the fields in OC that need to be matched in the identity plugin.
		/// </summary>
		/// <param name="ldai">A LdapAuthenticationInfo object. Contains the root Ldap url like: -LDAP://203.0.113.10/dc=sample,dc=local </param>
		/// <param name="properties">the list of properties that we need to see if available</param>
		/// <returns>a table with the property names found</returns>
		public DataTable GetUserPropertyNames (LdapAuthenticationInfo ldai, ArrayList properties)
		{	
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("property", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("propertyValue", Type.GetType("System.String")));

			ArrayList propertyNames = new ArrayList();
			try
			{

				// The directoryEntry and searcher created here are never closed in this method.
				AuthenticationTypes authType = this.getAuthenticationType (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword);

				DirectoryEntry directoryEntry = new DirectoryEntry (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword, authType);
				if(directoryEntry.Name != String.Empty)
				{
					try
					{
						// when many entries exists in the LDAP, we will use a filter to retrieve only the entres that are user. We use
						// this instead of using the schemaName property in the directoryEntry. We also will be processing fewer entries
						DirectorySearcher searcher = new DirectorySearcher(directoryEntry);
						searcher.SearchScope = SearchScope.Subtree;
						searcher.ReferralChasing = ReferralChasingOption.All; // this is requiered or thows exception
						// This filter matches every object in the subtree, so all entry types are
						// scanned, not only users.
						searcher.Filter = "(&(objectClass=*))";
						
						SearchResultCollection matches = searcher.FindAll();  

						// will retrieve the custom fields only
						for (int i = 0; i < matches.Count && properties.Count > 0; i++)
						{
							foreach (string n in matches[i].Properties.PropertyNames)
							{
								// Names are trimmed and kept once each, so the list holds the
								// distinct attribute names seen so far.
								if (propertyNames.IndexOf(n.Trim()) == -1)
									propertyNames.Add(n.Trim());
								
								// The caller's properties list is modified: names that are found
								// are removed from it.
								if ( properties.IndexOf(n.Trim()) != -1)
									properties.Remove(n.Trim());
								
								if (properties.Count == 0)
								{
									break;
								}
							}

						}
					}
					catch
					{
					}
				}
			}
			catch 
			{
			}

			// sort the list
			propertyNames.Sort();

			// The first row is a placeholder whose value is "-1", the same marker the mapping
			// files use for an unmapped field.
			DataRow dr = dataTable.NewRow();
			OCResources resource = new OCResources();
			dr["property"] = resource["-- Select --"];
			dr["propertyValue"] = "-1";
			dataTable.Rows.Add (dr);

			for(int i = 0; i < propertyNames.Count; i ++)
			{
				dr = dataTable.NewRow();
				dr["property"] = Convert.ToString(propertyNames[i]);
				dr["propertyValue"] = Convert.ToString(propertyNames[i]).ToLower ();
				dataTable.Rows.Add (dr);
			}
			return dataTable;
		}

		/// <summary>
		/// This fuction gets the fields in OC that need to be matched with the ldap properties
		/// </summary>
		/// <param name="groupId">The groupId value</param>
		/// <returns>dataSet contains the properties for OC fields. Namely name, e-mail address, mobile and business information</returns>
		public DataSet GetOCLdapPropertyNames (int groupId)
		{
			OCResources resource = new OCResources ();
			DataSet ds = new DataSet();
			DataSet dsUser = new DataSet();
			// The per-group file lives in a folder named by the group id; for group 7 the path is
			// built from "7\7_ldap.xml".
			string file = OCConvert.ToUploadGroupPath(string.Format("{0}\\{1}_ldap.xml", groupId, groupId));

			// The default mapping file always supplies the full set of fields; the group file can
			// only override their ldap values.
			ds.ReadXml (resource.ResourceDiskPath("ldap.xml"));
			if (System.IO.File.Exists (file))
			{
				dsUser.ReadXml(file);

				DataView dv = new DataView (dsUser.Tables["property"]);
				for (int i = 0; i < ds.Tables["property"].Rows.Count; i++)
				{
					dv.RowFilter = string.Empty;
					// The filter is built by concatenation, so an oc value containing a single
					// quote breaks the expression.
					dv.RowFilter = "oc = '" + ds.Tables["property"].Rows[i]["oc"].ToString()+"'";

					// An override applies only when exactly one group row matches the field, and a
					// group value of "-1" leaves the default mapping in place.
					if (dv.Count == 1)
					{
						if (dv[0]["ldap"].ToString () != "-1" )
						{
							ds.Tables["property"].Rows[i]["ldap"] = dv[0]["ldap"];
						}
					}
				}
			}
			return ds;
		}

        /// <summary>
		/// This function retrieves the Ldap users for a given server configuration. 
		/// To retrieve this data, it connects to the LDAP server using the AuthenticationTypes values and then 
		/// it reads all user names located in the rootPath specified.
		/// </summary>
        /// <param name="ldai">A LdapAuthenticationInfo object. Contains the root Ldap url like: -LDAP://203.0.113.10/dc=sample,dc=local </param>
		/// <param name="groupId">The groupId of the user.</param>
		/// <param name="importForAddressBookEntries"> if we are importing for addressbook we can also allow contacts without userNames</param>
		/// <returns>an arraylist filled with the Ldap matching users</returns>
        public ArrayList GetLdapUsers (LdapAuthenticationInfo ldai, int groupId, bool importForAddressBookEntries)
		{
			bool isLdapAuth = AppSettings.IsLdapAuthentication;
			// get the fields
			DataSet ds = this.GetOCLdapPropertyNames (groupId);
			Hashtable table = new Hashtable ();

			for (int i = 0; i < ds.Tables["property"].Rows.Count; i++)
			{
				if (ds.Tables["property"].Rows[i]["ldap"].ToString () != "-1" )
				{
					// Keys are lower-cased LDAP attribute names and values are the field names, so
					// attribute lookups below must lower-case the name too.
					table[Convert.ToString (ds.Tables["property"].Rows[i]["ldap"]).ToLower()] = ds.Tables["property"].Rows[i]["oc"].ToString ();
				}

			}

			ArrayList  ldapUsers = new ArrayList ();
			OCUserInfo ldapUser = new OCUserInfo();
        	// Only properties declared on OCUserInfo itself are considered, so inherited
        	// properties are never filled from LDAP.
        	System.Reflection.PropertyInfo[] pUserInfoProperties = ldapUser.GetType().GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetField);
        	System.Reflection.PropertyInfo propertyInfo = null;
        
			string nam = ldapUser.GetType().AssemblyQualifiedName;
			// The assembly-qualified name is split at its first comma, giving the type name before
			// it and the assembly name after the comma and space.
			string className = nam.Substring(0, nam.IndexOf(","));
			string assemblyString = nam.Substring(nam.IndexOf(",") + 2);
			Assembly assembly = System.Reflection.Assembly.Load(assemblyString);
                            
			try
			{
				AuthenticationTypes authType = this.getAuthenticationType (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword);

				DirectoryEntry directoryEntry = new DirectoryEntry (ldai.LdapUrl, ldai.AccountName, ldai.AccountPassword, authType);
				if(directoryEntry.Name != String.Empty)
				{
					try
					{
						// when many entries exists in the LDAP, we will use a filter to retrieve only the entres that are user. We use
						// this instead of using the schemaName property in the directoryEntry. We also will be processing fewer entries
						DirectorySearcher searcher = new DirectorySearcher(directoryEntry);
						searcher.SearchScope = SearchScope.Subtree;
						searcher.ReferralChasing = ReferralChasingOption.All; // this is requiered or thows exception
						searcher.Filter = "(&(objectClass=*))";
						
						SearchResultCollection matches = searcher.FindAll();  
						for (int k = 0; k < matches.Count; k++)
						{
							// A new OCUserInfo instance is made for every search result, so values
							// from one entry never carry over to the next.
							object ldapObj = assembly.CreateInstance(className);
							
							foreach (string n in matches[k].Properties.PropertyNames)
							{
								string propVal = string.Empty;
							
								if (table[n.ToLower()] != null)
								{
									foreach(object val in matches[k].Properties[n])
									{
										for(int item = 0; item < pUserInfoProperties.Length; item ++)
										{
											// The matching property is set once for every value
											// tried, so the value kept is the last one tried.
											if (pUserInfoProperties[item].Name == Convert.ToString(table[n.ToLower()]))
											{
												propertyInfo = pUserInfoProperties[item];
												propVal = Convert.ToString(val);

												// the good here is that when value does not exist returns empty string an we
										        // dont have to do check for. We can use this for data type where no
												// value has been specified
												
												propertyInfo.SetValue(ldapObj, propVal.Trim(), null);
											}
										}

										// we will take the first value in the collection only and makes the object unmutable
										if (Convert.ToString(val) != string.Empty)
										{
											// Values are tried in order until one is non-empty;
											// with only empty values, the field ends up empty.
											break;
										}
									}
								}
							}
							
							OCUserInfo ocUser = (OCUserInfo) ldapObj;
                            
							// An entry needs an email address; an account name is required too
							// only for user imports under LDAP authentication, not for
							// address-book imports.
							if (ocUser.Email_Address.Trim()== string.Empty|| ( (!importForAddressBookEntries && isLdapAuth) && ocUser.Ldap_Account_Name.Trim()== string.Empty))
							{
								// users without an e-mail address, or without an account name when one is required, are not imported
							}
							else
							{
								ldapUsers.Add (ldapObj);
							}
						}
					}
					catch
					{
					}
				}
			}
			catch 
			{
			}
			return ldapUsers;
		}
	}

}
