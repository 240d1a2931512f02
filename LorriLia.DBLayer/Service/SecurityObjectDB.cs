/*
 * Validates an XML file against a schema and deserializes it into an OCSecurityObject only when
 * the validator returns blank text; non-blank text is thrown as a ValidateXML OCException.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Security;

namespace LorriLia.DBLayer.Service
{
    public class SecurityObjectDB
    {
        public OCSecurityObject Populate(string xmlFile, string schemaPath)
        {
            Object oso = new OCSecurityObject();
            XmlValidation xval = new XmlValidation();

            string result = xval.ValidateXml(xmlFile, schemaPath);

            if (result.Trim() != String.Empty)
            {
                throw new OCException(ExceptionType.ValidateXML, result);
            }

            return (OCSecurityObject)LorriLia.Utils.Service.DeserializeXml(xmlFile, oso);
        }
    }
}
