using System;
using System.Data;
using System.IO;  

using LorriLia.Utils;


namespace LorriLia.DBLayer.OfficePortal
{
	/// <summary>	
	/// This class is used to manage user specific Rss feed xml file for a user
	/// </summary>
	public class RssDB
	{
		protected OCResources ocr;

		public RssDB()		
		{	
			ocr = new OCResources();		
		}
		
		/// <summary>
		/// used to create an empty user specific xml file if it does not exist
		/// </summary>
		public void SaveUserContentFile(int userId)
		{			
			string applicationUploadPath = Constants.GetUploadApplicationPath(userId, Constants.NotAvailable, -2);
			String applicationUploadPathForBrowser = OCConvert.ToUploadUserPath(applicationUploadPath);
			
			OCFile.CreateDirectory(applicationUploadPathForBrowser);
			
			String userRSSFileName = applicationUploadPathForBrowser+"//MyRSSContent.xml";				

			
			// An existing file is left as is. A newly created file is empty, and GetUserContentDS
			// replaces it with the default feeds because reading an empty file throws.
			if (!File.Exists(userRSSFileName))
			{
				FileStream fs = File.Create(userRSSFileName);		
				fs.Close();	
			}
		}


		/// <summary>
		/// used to copy updated datset to user specific xml file
		/// </summary>
		public void SaveUserContentFile(DataSet ds, int userId)
		{			
			string applicationUploadPath = Constants.GetUploadApplicationPath(userId, Constants.NotAvailable, -2);
			String applicationUploadPathForBrowser = OCConvert.ToUploadUserPath(applicationUploadPath);
			
			OCFile.CreateDirectory(applicationUploadPathForBrowser);
			
			String userRSSFileName = applicationUploadPathForBrowser+"\\MyRSSContent.xml";				

			if (File.Exists(userRSSFileName))
			{
				// Overwrites the whole file with ds. No schema is written, so later reads infer
				// every column as text.
				ds.WriteXml(userRSSFileName, XmlWriteMode.IgnoreSchema);
			}
			else
			{
				FileStream fs = File.Create(userRSSFileName);		
				fs.Close();	
				ds.WriteXml(userRSSFileName, XmlWriteMode.IgnoreSchema);
			}
		}

		/// <summary>
		/// used to fetch the dataset of user specific xml file
		/// </summary>
		public DataSet GetUserContentDS(int userId)
		{				
			DataSet userRssDS = new DataSet();
			//user specific xml not exist , create one
			try
			{
			
				String applicationUploadPath = Constants.GetUploadApplicationPath(userId, Constants.NotAvailable, -2);
				String userRSSFileName = OCConvert.ToUploadUserPath(applicationUploadPath + "\\MyRSSContent.xml");				
				userRssDS.ReadXml(userRSSFileName);
				return userRssDS;
			}
			catch
			{							
				// Any failure reading the user's file, including a missing or empty one, loads the
				// default feed list. That list is then saved as the user's copy, so later calls
				// read the copy. An error in this fallback reaches the caller.
				String strDefaultRssFile = ocr.ResourceDiskPath(@"OfficePortal\RSSContent.xml");
				userRssDS.ReadXml(strDefaultRssFile);				
				SaveUserContentFile(userRssDS, userId); 
				return userRssDS;
			}		
		}


		/// <summary>
		/// used to fetch the isActive dataview from user xml
		/// </summary>
		public DataView GetActiveDV(int userId)
		{
			DataView dv = new DataView();
			DataSet userRssDS = GetUserContentDS(userId);		
			dv = new DataView(userRssDS.Tables["RSSFeed"]);
			// IsActive is compared as the text 'true', matching the string columns inferred from
			// the file.
			dv.RowFilter = "IsActive='true'";
			return dv;
		}

		/// <summary>
		/// used to fetch the portlet dataview from user xml
		/// </summary>
		public DataView GetPortletDV(int userId)
		{
			DataSet userRssDS = GetUserContentDS(userId);			
			DataView dv = new DataView(userRssDS.Tables["RSSFeed"]);;
			// Only feeds that are both active and marked as portlet are kept.
			dv.RowFilter = "IsActive='true' and IsPortlet='true'";			
			return dv;
		}
	
	}
}
