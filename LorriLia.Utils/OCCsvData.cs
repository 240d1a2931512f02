/*
 * Parses CSV text once in the constructor and exposes it as a sorted header list, as rows keyed by
 * header name and as raw lines. It also lists an object's public properties and loads or saves
 * per-user column mappings as XML. The constructor fills two parallel lists, raw and parsed lines,
 * in the same order. It skips blank lines and lines whose fields are all empty, so index 0 of each
 * list is the header. The mapping methods share one schema file and one per-group, per-user file
 * name pattern.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;

namespace LorriLia.Utils
{
	/// <summary>
	/// Handling of the the csv data
	/// </summary>
	public class OCCsvData
	{
		/// <summary>
		/// Raw and parsed lines stay index-aligned, and every later member relies on index 0 being
		/// the header.
		/// </summary>
		private ArrayList _lines = null;
		private ArrayList _parsedLines = null;

		public OCCsvData(string csvData)
		{
			_lines = new ArrayList();
			_parsedLines = new ArrayList();

			var readerObj = new StringReader(csvData);
			var line = string.Empty;
			
			while((line = OCString.ReadCsvLine(readerObj)) != null)
			{
				if(line.Trim().Length==0)
					continue;

				var parsed = OCString.ParseCsv(line);
				if (OCString.IsAllElementsEmpty(parsed))
				{
					continue;
				}

				_lines.Add(line);
				_parsedLines.Add(parsed);
			}
		}

	
		/// <summary>
		/// Offsets past the header, so GetLine(0) is the first data line; an index at or beyond the
		/// data count throws.
		/// </summary>
		public string GetLine(int i)
		{
			return (string) _lines[i+1];
		}//end function GetLine

		/// <summary>
		/// Returns a copy of the header names sorted alphabetically, with Constants.Blank inserted
		/// at position 0 after sorting. It is null when nothing was parsed.
		/// </summary>
		public ArrayList Header
		{
			get
			{
				if(_parsedLines.Count > 0)
				{
					var headerList = new ArrayList();
					var header = (string[]) _parsedLines[0];
					for(int i=0; i<header.Length; i++)
					{
						headerList.Add(header[i]);
					}
					
					headerList.Sort();

					headerList.Insert(0, Constants.Blank); //blank field....


					return headerList;

				}
				else
				{
					return null;
				}
			}
		}//end public function Header
		
        

		/// <summary>
		/// Builds one Hashtable per data line, keyed by header name. A short row lacks the trailing
		/// keys, cells beyond the header are dropped, and a repeated header name keeps the later
		/// column's value. It is null unless at least one data line follows the header.
		/// </summary>
		public ArrayList Data
		{
			get
			{
				if(_parsedLines.Count > 1)
				{
					var attachments = new ArrayList();

					var header = (string[]) _parsedLines[0];

					// start with line 1 since line 0 has the fields..
					for(int i=1; i<_parsedLines.Count; i++)
					{
						var cols = (string[]) _parsedLines[i];
						var h = new Hashtable();
						for(int j=0; j<header.Length; j++)
						{
							if(j<cols.Length)
							{
								h[header[j]] = cols[j].Trim();
							}
						}
						attachments.Add(h);
					}

					return attachments;
				}
				else
				{
					return null;
				}
			}
		}//end property data


		/// <summary>
		/// Adds one row per public instance property declared on the object's own type, not
		/// inherited ones. Names containing DateTimeFormat or FormatStr are left out, and Id and
		/// Desc both hold the property name.
		/// </summary>
		public DataView GetOcCsvPropertyList(object o)
		{
			var propertyTable =new DataTable();
			DataRow propertyTableRow =null;

			propertyTable.Columns.Add(new DataColumn("Id",System.Type.GetType("System.String")));
			propertyTable.Columns.Add(new DataColumn("Desc",System.Type.GetType("System.String")));
			
			Type t;
			var pis = Array.Empty<PropertyInfo>();
			PropertyInfo pi = null;
		
			t=o.GetType();
			
			pis = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetField | BindingFlags.DeclaredOnly);
			for(var i = 0 ; i < pis.Length;i++)
			{
				pi = pis[i];
				if(pi.Name.IndexOf("DateTimeFormat")!= -1 || pi.Name.IndexOf("FormatStr")!= -1)
					continue;
				propertyTableRow = propertyTable.NewRow();
                propertyTableRow["Id"] = pi.Name;
                propertyTableRow["Desc"] = pi.Name;
				propertyTable.Rows.Add(propertyTableRow);
			}
			return new DataView(propertyTable);

		}


		/// <summary>
		/// Only the schema is read, so the DataSet has tables and columns but no rows. Read
		/// failures are wrapped as a configuration OCException.
		/// </summary>
		public DataSet GetCsvMapping()
		{
			var ocResources = new OCResources();
			var mappingPath = ocResources.ResourceDiskPath("CSVMapping.xsd");
			var mappingDS = new DataSet("CSVMapping");
			try
			{
				mappingDS.ReadXmlSchema(mappingPath);
			}
			catch(Exception e)
			{
				throw new OCException(ExceptionType.ConfigurationError,"XML File Read Error",e);
			}

			return mappingDS;
		}

		/// <summary>
		/// Writes to GroupId\GroupId_UserId_fileName under the group upload folder, so group 12,
		/// user 34 and map.xml give grp220\12\12_34_map.xml. It returns true or throws, never
		/// false.
		/// </summary>
		public bool SaveCsvMapping(DataSet ds, string fileName)
		{
			var retVal = false;
			try
			{
				var xmlFileName = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + "\\" +SessionSettings.GroupId +"_"+SessionSettings.UserId + "_"+ fileName);
				ds.WriteXml(xmlFileName);
				retVal = true;
			}
			catch(Exception e)
			{
				throw new OCException(ExceptionType.ConfigurationError,"XML File Write Error",e);
			}
			return retVal;
			
		}

		/// <summary>
		/// Reads the file SaveCsvMapping writes, loading the shared schema first. It returns null
		/// when the file is absent; otherwise it maps each OCProperty row's id to its
		/// OCProperty_Text.
		/// </summary>
		public Hashtable GetSavedUserCsvMapping(string fileName)
		{
			Hashtable retVal = null;
			var ocResources = new OCResources();
			try 
			{
                var mappingDS = new DataSet("UserCSVMapping");
                var fullXmlPath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + "\\" + SessionSettings.GroupId + "_" + SessionSettings.UserId + "_" + fileName);
                var mappingPath = ocResources.ResourceDiskPath("CSVMapping.xsd");
                if (File.Exists(fullXmlPath))
				{
					mappingDS.ReadXmlSchema(mappingPath);
					mappingDS.ReadXml(fullXmlPath);
					

					//retain the data
					retVal = new Hashtable();
					for(var i=0;i<mappingDS.Tables["OCProperty"].Rows.Count;i++)
						retVal[mappingDS.Tables["OCProperty"].Rows[i]["id"].ToString()] = mappingDS.Tables["OCProperty"].Rows[i]["OCProperty_Text"].ToString();
				}
                
			}
			catch(Exception e)
			{
				throw new OCException(ExceptionType.ProgramError,e);
			}
			return retVal;
		}

	}
}
