/*
 * Validates an XML file against an XSD schema and collects every validation message into one
 * string. It returns an empty string when the file is valid, or the exception message if reading
 * fails.
 */
using System;


using System.Xml;
using System.Xml.Schema;
namespace LorriLia.Utils
{
	public class XmlValidation
	{
		/// <summary>
		/// Per-instance state, reset at the start of each call and filled by
		/// ValidationErrorHandler.
		/// </summary>
		string errorMessage = string.Empty;		

		public string ValidateXml(string xmlFile, string xsdFile)
		{
			errorMessage = string.Empty;
			try
			{
				XmlTextReader xmlreader = new XmlTextReader(xmlFile);
				// We use a XmlValidatingReader object to perform the validation.
				XmlValidatingReader validator = new XmlValidatingReader(xmlreader);
				// With no resolver set, external resources the document refers to are not fetched.
				validator.XmlResolver = null;
				XmlSchemaCollection schemareader = new XmlSchemaCollection();
				schemareader.Add(null,xsdFile);
				validator.ValidationType = ValidationType.Schema;
				validator.Schemas.Add(schemareader);
				validator.ValidationEventHandler+=new ValidationEventHandler(ValidationErrorHandler);
				validator.Namespaces = true;
				while(validator.Read())
				{
					// Empty loop just to validate all XML elements.
				}
				validator.Close();
				xmlreader.Close();
				
				return errorMessage;
			}
			catch(Exception e)
			{
				return e.Message;
			}
		}

		internal void ValidationErrorHandler(object sender, ValidationEventArgs e)
		{
			// Messages are appended with no separator between them.
			errorMessage += e.Message;
		}
	}
}
