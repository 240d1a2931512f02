/*
 * Loads application-wide data into OCResources: the licensed application ids from the OEM license,
 * and an optional lookup table from the custom XML file set in the app settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Framework;

public class GlobalDB : LorriLiaDB
{
	public GlobalDB(string connectionString)
		: base(connectionString)
	{
	}

	public GlobalDB()
	{
	}

	public void SetApplicationInfo()
	{
		OCSysInfo oCSysInfo = LorriLia.DBLayer.Oem.OemDB.License;
		new OCResources().LicensedApplications = (from int v in oCSysInfo.Al
			select (int)v).ToList();
	}

	public Hashtable SetCustomizationInformation()
	{
		Hashtable hashtable = new Hashtable();
		DataSet ds = new DataSet();
		OCResources oCResources = new OCResources();
		// The table is only stored in CustomResources when a custom XML file is configured. A read
		// error, or a duplicate "in" key rejected by Hashtable.Add, is logged, and the entries
		// added before the error are kept.
		if (!string.IsNullOrEmpty(AppSettings.CustomXml))
		{
			string pathOrUrl = OCConvert.ToDiskAppPath(AppSettings.VDirPath + AppSettings.CustomXml);
			try
			{
				ds.ReadXml(pathOrUrl);
				DataRowCollection rows = ds.Tables["custom"].Rows;
				foreach (DataRow item in rows)
				{
					if (item["active"].ToString().ToLower() == "y")
					{
						// Keys are lowercased and "active" is compared without regard to case, so
						// lookups should use lowercase keys.
						hashtable.Add(item["in"].ToString().ToLower(), item["out"].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.WebService, ex.Message));
			}
			oCResources.CustomResources = hashtable;
		}
		return hashtable;
	}
}
