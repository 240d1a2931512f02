/*
 * Converts objects to and from XML with XmlSerializer, and builds and parses serial strings. The
 * serializers write to a file, a StringBuilder or an XSD file, and they report a failure by
 * logging it through OCLogger and returning false; the deserializers let exceptions reach the
 * caller. A plain serial joins the resource's SerialNumberResource, the numeric service type, the
 * primary id and an optional secondary id with underscores. The secured form passes the segments
 * after that prefix through OCSecurity.EncryptString, Base32-encodes the result and groups it into
 * hyphenated blocks of four. Every parser goes through SerialIdSplits, so plain and decrypted
 * serials share the same segment indices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace LorriLia.Utils
{
    public class Service
    {
        /// <summary>
        /// Serialize to xml 
        /// </summary>
        /// <param name="o"> Object to serialize</param>
        /// <param name="xmlFile">serialization file</param>
        /// <returns></returns>
        public static bool SerializeXml(Object o, string xmlFile)
        {
            // Errors from creating the serializer, opening the file or writing are logged with
            // only their message and turned into false; nothing is rethrown.
            try
            {
                XmlSerializer xmlSerial = new XmlSerializer(o.GetType());
                // FileMode.Create replaces any existing file at this path.
                Stream xmlStream = new FileStream(xmlFile, FileMode.Create);
                // A UTF8Encoding constructed without arguments emits no byte-order mark.
                XmlTextWriter writer = new XmlTextWriter(xmlStream, new System.Text.UTF8Encoding());
                writer.Formatting = Formatting.Indented;
                xmlSerial.Serialize(writer, o);
                writer.Close();
            }
            catch (Exception exc)
            {
                OCLogger.WriteException(new OCException(ExceptionType.ProgramError, exc.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Serialize to xml string
        /// </summary>
        /// <param name="o">object to serialize</param>
        /// <returns></returns>
        public static bool Serialize(Object o, ref StringBuilder sb)
        {
            // This overload defaults to indented output.
            return Serialize(o, ref sb, true);
        }

        public static bool Serialize(Object o, ref StringBuilder sb, bool isFormatted)
        {
            try
            {
                XmlSerializer xmlSerial = new XmlSerializer(o.GetType());

                MemoryStream xmlStream = new MemoryStream();
                XmlTextWriter writer = new XmlTextWriter(xmlStream, new System.Text.UTF8Encoding());
                writer.Formatting = isFormatted ? Formatting.Indented : Formatting.None;
                xmlSerial.Serialize(writer, o);
                // Serialization leaves the stream at its end; without rewinding, ReadToEnd would
                // return an empty string and nothing would be appended.
                xmlStream.Position = 0;
                StreamReader sr = new StreamReader(xmlStream);
                // Appends to whatever sb already holds instead of replacing it.
                sb.Append(sr.ReadToEnd());

                sr.Close();
                writer.Close();
                xmlStream.Close();
            }
            catch (Exception exc)
            {
                OCLogger.WriteException(new OCException(ExceptionType.ProgramError, exc.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Serialize to xsd file
        /// </summary>
        /// <param name="o">Object to serliaze</param>
        /// <param name="xsdFile">serialization file</param>
        /// <returns></returns>
        internal static bool SerializeXsd(Object o, string xsdFile)
        {
            try
            {
                // The type mapping is built with the XML Schema namespace as its default, and the
                // exporter fills xmlSchemas with the schemas that this mapping produces.
                XmlReflectionImporter importer = new XmlReflectionImporter("http://www.w3.org/2001/XMLSchema");
                importer.ImportTypeMapping(o.GetType());
                XmlSerializer xmlSerial = new XmlSerializer(importer.ImportTypeMapping(o.GetType()));
                XmlSchemas xmlSchemas = new XmlSchemas();
                XmlSchemaExporter exporter = new XmlSchemaExporter(xmlSchemas);
                exporter.ExportTypeMapping(importer.ImportTypeMapping(o.GetType()));

                StreamWriter streamWriter = File.CreateText(xsdFile);
                // Only a single exported schema is written; with any other count the file is still
                // created and closed empty, and true is returned.
                if (xmlSchemas.Count == 1)
                {
                    xmlSchemas[0].Write(streamWriter);
                }
                streamWriter.Close();
            }
            catch (Exception exc)
            {
                OCLogger.WriteException(new OCException(ExceptionType.ProgramError, exc.Message));
                return false;
            }
            return true;
        }

        /// <summary>
        /// The deserializers have no try/catch, so a missing file, which FileMode.Open rejects, or
        /// malformed XML throws to the caller; o only supplies the runtime type, and the caller
        /// casts the result.
        /// </summary>
        public static object DeserializeXml(string xmlFile, object o)
        {
            XmlSerializer formatter = new XmlSerializer(o.GetType());
            FileStream fs = new FileStream(xmlFile, FileMode.Open);
            // A null XmlResolver keeps the reader from fetching external resources, such as a DTD,
            // that the file refers to.
            XmlReader reader = new XmlTextReader(fs) { XmlResolver = null };
            object deserialized = formatter.Deserialize(reader);
            fs.Close();
            return deserialized;
        }

        public static object DeserializeXmlString(string str, object o)
        {
            XmlSerializer formatter = new XmlSerializer(o.GetType());
            StringReader sr = new StringReader(str);
            return formatter.Deserialize(sr);
        }

        /// <summary>
        /// Same as the overload above but takes the target type directly, so no instance is needed.
        /// </summary>
        public static object DeserializeXmlString(string str, Type type)
        {
            XmlSerializer formatter = new XmlSerializer(type);
            StringReader sr = new StringReader(str);
            return formatter.Deserialize(sr);
        }

        #region Serial Number Methods

        /// <summary>
        /// Builds the plain serial: for example, resource prefix R, service type 3 and primary id
        /// 42 give R_3_42, and secondary id 7 gives R_3_42_7.
        /// </summary>
        public static string GetSerial(OCServiceType ocServiceType, int primaryId, bool isSecured = false, int secondaryId = -1)
        {
            // OCServiceType.None never gets a serial; an empty string is returned instead.
            if (ocServiceType == OCServiceType.None) return string.Empty;
            OCResources ocResource = new OCResources();
            var serial = ocResource.SerialNumberResource;

            var plainSerialString = string.Format("{0}_{1}_{2}", serial, (int)ocServiceType, primaryId);

            // -1 is the marker for no secondary id, so it adds no fourth segment.
            plainSerialString = secondaryId == -1 ? plainSerialString : string.Format("{0}_{1}", plainSerialString, secondaryId);

            return isSecured ? EncryptedSerial(plainSerialString, ocServiceType, primaryId, secondaryId) : plainSerialString;
        }
        /// <summary>
        /// The payload is the serial without its prefix, for example 3_42 or 3_42_7, and it is
        /// passed to OCSecurity.EncryptString together with the plain serial from GetSerial.
        /// </summary>
        private static string EncryptedSerial(string serialNumber, OCServiceType ocServiceType, int primaryId, int secondaryId)
        {
            var encryptedString = string.Format("{0}_{1}", (int)ocServiceType, primaryId);
            encryptedString = secondaryId == -1 ? encryptedString : string.Format("{0}_{1}", encryptedString, secondaryId);

            var encryptedBase32 = LorriLia.Utils.BaseConversion.ToBase32String(OCSecurity.EncryptString(encryptedString, serialNumber));
            // Groups the Base32 text into hyphen-joined blocks of four; DecryptedSerial strips the
            // hyphens again.
            return SplitStringUsingDelimiter(encryptedBase32, 4, "-");

        }

        /// <summary>
        /// Cuts inputString into chunkSize pieces, so ABCDEFGHIJ with size 4 gives ABCD-EFGH-IJ; an
        /// empty input yields an empty string.
        /// </summary>
        private static string SplitStringUsingDelimiter(string inputString, int chunkSize, string delimiter)
        {
            var splitList = new List<string>();
            var length = inputString.Length;
            for (int i = 0; i < length; i += chunkSize)
            {
                // Shrinks only the final chunk: at i = 8 of a 10-character string the size becomes
                // 2, so Substring stays in range.
                if (i + chunkSize > length) chunkSize = length - i;
                splitList.Add(inputString.Substring(i, chunkSize));
            }
            return string.Join(delimiter, splitList.ToArray());
        }

        private static string DecryptedSerial(string serialId)
        {
            if (serialId.Length == 0)
            {
                throw new OCException(ExceptionType.ProgramError, "serialId cannot be empty");
            }
            var ocResource = new OCResources();
            var serialCompany = ocResource.SerialNumberResource;
            // Reverses the grouping and encoding: hyphens are removed, the text is decoded from
            // Base32 or Base64 and then decrypted with the resource prefix.
            var decrptString = serialId.Replace("-", string.Empty);
            decrptString = BaseConversion.FromBase32Or64String(decrptString);
            decrptString = OCSecurity.DecryptString(decrptString, serialCompany);
            // The prefix and underscore are put back so the result splits with the same indices as
            // a plain serial.
            return serialCompany + "_" + decrptString;
        }

        public static bool IsSerialIdOk(string serialId, bool isEncrypted = false)
        {
            var serialIdSplits = SerialIdSplits(serialId, isEncrypted);
            // Only the first segment, the prefix, is checked; the service type and ids are not
            // validated here.
            return serialIdSplits.Count >= 1 && IsSerialNumberOk(serialIdSplits[0]);
        }

        private static bool IsSerialNumberOk(string inputString)
        {
            var resource = new OCResources().SerialNumberResource;
            // Passes when the configured resource ends with the segment, so the full resource or
            // any trailing part of it is accepted.
            return resource.EndsWith(inputString);
        }

        // Get splits of serial
        // splits [serial, SeiviceType, PrimaryId, SecondaryId]
        private static List<String> SerialIdSplits(string serialId, bool isEncrypted)
        {
            if (isEncrypted)
            {
                serialId = DecryptedSerial(serialId);
            }
            char[] delimiterChars = { '_' };
            return serialId.Split(delimiterChars).ToList<string>();
        }


        public static OCServiceType GetServiceType(string serialId, bool isEncrypted = false)
        {
            var serialType = OCServiceType.None;

            var serialIdSplits = SerialIdSplits(serialId, isEncrypted);

            if (serialIdSplits.Count >= 2)
            {
                // Convert.ToInt32 throws on a non-numeric segment, and the cast accepts any
                // integer even if no OCServiceType member has that value.
                serialType = (OCServiceType)Convert.ToInt32(serialIdSplits[1]);
            }
            return serialType;
        }

        public static bool IsApplicationOk(string serialId, OCServiceType ost, bool isEncrypted = false)
        {
            OCServiceType currentOCService = GetServiceType(serialId, isEncrypted);
            return ost == currentOCService;
        }

        public static int PrimaryId(string serialId, bool isEncrypted = false)
        {
            // A null or empty serial, or one with fewer than three segments, yields
            // Constants.NotAvailable instead of throwing; a non-numeric segment still throws.
            var primaryId = Constants.NotAvailable;

            if (!string.IsNullOrEmpty(serialId))
            {
                var serialIdSplitString = SerialIdSplits(serialId, isEncrypted);

                if (serialIdSplitString.Count >= 3)
                {
                    primaryId = Convert.ToInt32(serialIdSplitString[2]);
                }
            }
            return primaryId;
        }

        public static int SecondaryId(string serialId, bool isEncrypted = false)
        {
            var secondaryId = Constants.NotAvailable;

            if (!string.IsNullOrEmpty(serialId))
            {
                var serialIdSplitString = SerialIdSplits(serialId, isEncrypted);

                // A fourth segment exists only when GetSerial was given a secondary id other than
                // -1.
                if (serialIdSplitString.Count >= 4)
                {
                    secondaryId = Convert.ToInt32(serialIdSplitString[3]);
                }
            }
            return secondaryId;
        }
        #endregion
    }
}
