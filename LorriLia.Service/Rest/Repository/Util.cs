/*
 * Shared helpers for the REST layer. They copy data between DataTables and typed objects by
 * reflection, build JSON error responses and encrypt and decrypt the serial ids exposed to
 * clients. They also parse query parameters, convert between database DateTimes and ISO 8601 UTC
 * strings, and map between OCServiceType, ObjectType and meta entities. EncryptSerial and
 * DecryptSerial are inverses that both take their key from OCResources.SerialNumberResource, and
 * FillRegarding and GetParentValuesFromRegarding form a similar round trip for parent links. The
 * remaining methods read classification colors, time-off balances and image files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using System.Reflection;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Metabase;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using MetaConstants = LorriLia.BusinessLayer.Metabase.MetaConstants;
using TimeOffGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimeOffGroupProfile;
using TimeZone = System.TimeZone;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.Http.Validation.Providers;
using ExceptionType = LorriLia.Utils.ExceptionType;

namespace LorriLia.Service.Rest.Repository
{
    public class Util
    {
        /// <summary>
        /// Copies itemCount rows from startIndex into new T instances; for startIndex 20 and
        /// itemCount 10, rows 20 to 29 are converted. The range is not clamped, so a range past
        /// Rows.Count throws IndexOutOfRangeException.
        /// </summary>
        public static List<T> ConvertDataTable<T>(DataTable dataTable, int startIndex, int itemCount)
        {
            List<T> data = new List<T>();

            for (int idx = startIndex; idx < startIndex + itemCount; idx++)
            {
                DataRow dataRow = dataTable.Rows[idx];
                T item = GetItem<T>(dataRow);
                data.Add(item);
            }

            return data;
        }

        /// <summary>
        /// Creates T through its public parameterless constructor. For each column, it sets the
        /// public property whose name matches the column name exactly (case-sensitive), and columns
        /// without a matching property are ignored.
        /// </summary>
        private static T GetItem<T>(DataRow dataRow)
        {
            Type temp = typeof(T);
            T obj = Activator.CreateInstance<T>();

            foreach (DataColumn column in dataRow.Table.Columns)
            {
                foreach (PropertyInfo pro in temp.GetProperties())
                {
                    if (pro.Name == column.ColumnName)
                    {
                        object o = dataRow[column.ColumnName];
                        // DBNull is replaced by a per-type default for the five listed property
                        // types: false, null, DateTime.MinValue, Constants.NotAvailable or null.
                        if (Convert.IsDBNull(o))
                        {
                            switch (pro.PropertyType.FullName)
                            {
                                case "System.Boolean":
                                    pro.SetValue(obj, false, null);
                                    // continue applies to the inner property loop, so the generic
                                    // SetValue below is skipped once a DBNull has been replaced.
                                    continue;
                                case "System.String":
                                    pro.SetValue(obj, null, null);
                                    continue;
                                case "System.DateTime":
                                    pro.SetValue(obj, DateTime.MinValue, null);
                                    continue;
                                case "System.Int32":
                                    pro.SetValue(obj, Constants.NotAvailable, null);
                                    continue;
                                case "System.Byte[]":
                                    pro.SetValue(obj, null, null);
                                    continue;
                            }
                        }
                        // Other values are assigned as they are, so the column's type must be
                        // assignable to the property type.
                        temp.GetProperty(pro.Name).SetValue(obj, o, null);
                    }
                    else
                        continue;
                }
            }
            return obj;
        }


        /// <summary>
        /// Builds a new table with one column per property of T, with nullable types unwrapped (an
        /// int? property becomes an int column). It adds one row per item and stores null
        /// properties as DBNull, so an empty list gives a table with columns and no rows.
        /// </summary>
        public static DataTable ToDataTable<T>(IList<T> data)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            DataTable dataTable = new DataTable();
            foreach (PropertyDescriptor prop in props)
                dataTable.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in data)
            {
                DataRow row = dataTable.NewRow();
                foreach (PropertyDescriptor prop in props)
                    row[prop.Name] = prop.GetValue(item) ?? DBNull.Value;
                dataTable.Rows.Add(row);

            }
            return dataTable;
        }

        /// <summary>
        /// Appends one row for inputData, filling only the columns whose names match a property of
        /// T. Null becomes DBNull, while DateTime.MinValue, an empty string and an int of 0 are
        /// treated as unset and leave the column at its new-row default. Properties of any type
        /// other than the five in the switch are never written.
        /// </summary>
        public static void ToDataTable<T>(ref DataTable dataTable, T inputData)
        {
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));

            DataRow dataRow = dataTable.NewRow();

            DataColumnCollection dataColumns = dataTable.Columns;

            foreach (PropertyDescriptor prop in props)
            {
                if (!dataColumns.Contains(prop.Name))
                    continue;

                var val = prop.GetValue(inputData);

                if (val == null)
                    dataRow[prop.Name] = DBNull.Value;
                else
                {
                    switch (prop.PropertyType.FullName)
                    {
                        case "System.Boolean":
                            dataRow[prop.Name] = val;
                            break;
                        case "System.DateTime":
                            if ((DateTime)val != DateTime.MinValue)
                            {
                                dataRow[prop.Name] = val;
                            }

                            break;
                        case "System.String":
                            if (!string.IsNullOrEmpty((string)val))
                            {
                                dataRow[prop.Name] = val;
                            }

                            break;
                        case "System.Byte[]":
                            dataRow[prop.Name] = val;
                            break;
                        case "System.Int32":
                            if ((int) val != 0)
                            {
                                dataRow[prop.Name] = val;
                            }
                            break;
                    }
                }
            }

            dataTable.Rows.Add(dataRow);
        }


        /// <summary>
        /// Wraps the content in a ResponseError JSON body whose Status repeats the HTTP code and
        /// whose SubStatus is None, sent as UTF-8 application/json.
        /// </summary>
        public static HttpResponseMessage CreateResponse(HttpStatusCode statusCode, string content)
        {
            var response = new HttpResponseMessage(statusCode);

            var responseError = new ResponseError
            {
                Status = (int) statusCode,
                SubStatus = (int) SubStatusType.None,
                Message = content,
            };

            response.Content = new StringContent(JsonConvert.SerializeObject(responseError), Encoding.UTF8,
                "application/json");

            return response;
        }

        /// <summary>
        /// Produces the same JSON shape as CreateResponse, fixed to 400 Bad Request and carrying
        /// the exception's message.
        /// </summary>
        public static HttpResponseMessage GetBadRequestResponse(Exception exception)
        {
            var response = new HttpResponseMessage(HttpStatusCode.BadRequest);
            var responseError = new ResponseError
            {
                Status = (int) HttpStatusCode.BadRequest,
                SubStatus = (int) SubStatusType.None,
                Message = exception.Message,
            };

            response.Content = new StringContent(JsonConvert.SerializeObject(responseError), Encoding.UTF8,
                "application/json");

            return response;
        }

        /// <summary>
        /// Returns true when System.Drawing can load the bytes as an image. Any ArgumentException
        /// counts as invalid, including ArgumentNullException for null input, since it derives from
        /// ArgumentException; other exception types propagate.
        /// </summary>
        public static bool IsValidImage(byte[] bytes)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                    Image.FromStream(ms);
            }
            catch (ArgumentException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fingerprints any object by serializing it with Json.NET and hashing the UTF-8 bytes, so
        /// objects with equal JSON give equal results. The 16-byte MD5 digest always encodes to a
        /// 24-character Base64 string ending in "==".
        /// </summary>
        public static string GetMD5(object value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            return Convert.ToBase64String(md5.ComputeHash(bytes));
        }

        public static string EncryptSerial(OCServiceType ocServiceType, int primaryId, int secondaryId = 0)
        {
            var ocResource = new OCResources();

            var serialNumber = ocResource.SerialNumberResource;

            // The plain text is the numeric service type, primary id and secondary id joined by
            // underscores; a service type with value 2, primaryId 42 and the default secondaryId
            // give "2_42_0". Ints never contain an underscore, which DecryptSerial relies on when
            // splitting.
            var serial = $"{(int) ocServiceType}_{primaryId}_{secondaryId}";
            // The text is encrypted with the serial resource as its key and then rendered as
            // Base32.
            var encryptedSerial = BaseConversion.ToBase32String(OCSecurity.EncryptString(serial, serialNumber));
            return encryptedSerial;
        }

        /// <summary>
        /// Reverses EncryptSerial: it decodes Base32 or Base64, decrypts with the same resource
        /// key, and splits on underscores into exactly three integers.
        /// </summary>
        public static void DecryptSerial(string encryptedSerial, out OCServiceType ocServiceType, out int primaryId, out int secondaryId)
        {
            // A null string fails here with NullReferenceException, before the try block that
            // wraps the other failures.
            if (encryptedSerial.Length == 0)
            {
                throw new OCException(ExceptionType.DEBUG, "encryptedSerial cannot be empty");
            }

            var ocResource = new OCResources();
            var serialNumber = ocResource.SerialNumberResource;

            try
            {
                var decryptedBase64 = BaseConversion.FromBase32Or64String(encryptedSerial);
                var serial = OCSecurity.DecryptString(decryptedBase64, serialNumber);
                var tokens = serial.Split("_".ToCharArray());
                if (tokens.Length != 3)
                {
                    throw new OCException(ExceptionType.DEBUG, $"{tokens}: serial does not have all components");
                }

                ocServiceType = (OCServiceType)Convert.ToInt32(tokens[0]);
                primaryId = Convert.ToInt32(tokens[1]);
                secondaryId = Convert.ToInt32(tokens[2]);
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including the component-count check and any bad
                // decode, decryption or number parse, is rethrown as a new OCException built from
                // the message alone.
                throw new OCException(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the key is absent, because TryGetValue sets the out value to its
        /// default.
        /// </summary>
        internal static string GetValueFromQueryParameter(Dictionary<string, string> queryParameters, string key)
        {
            string parameterValue;
            queryParameters.TryGetValue(key, out parameterValue);
            return parameterValue;
        }


        /// <summary>
        /// Parses the value as an OCServiceType name, ignoring case. Enum.Parse also accepts
        /// numeric strings and throws ArgumentException for unknown text, and the default applies
        /// only when the key is absent.
        /// </summary>
        internal static OCServiceType GetValueFromQueryParameters(Dictionary<string, string> queryParameters, string key, OCServiceType defaultValue)
        {
            string parameterValue;
            var ocServiceType = queryParameters.TryGetValue(key, out parameterValue)
                ? (OCServiceType)Enum.Parse(typeof(OCServiceType), parameterValue, true)
                : defaultValue;
            return ocServiceType;
        }

        /// <summary>
        /// Works like the OCServiceType overload, but for OcListType.
        /// </summary>
        internal static OcListType GetValueFromQueryParameters(Dictionary<string, string> queryParameters, string key,
            OcListType defaultValue)
        {
            string parameterValue;
            var ocServiceType = queryParameters.TryGetValue(key, out parameterValue)
                ? (OcListType)Enum.Parse(typeof(OcListType), parameterValue, true)
                : defaultValue;
            return ocServiceType;
        }

        /// <summary>
        /// A present but non-numeric value throws FormatException from Convert.ToInt32; an absent
        /// key yields defaultValue.
        /// </summary>
        internal static int GetValueFromQueryParameters(Dictionary<string, string> queryParameters, string key, int defaultValue)
        {
            string parameterValue;
            return queryParameters.TryGetValue(key, out parameterValue) ? Convert.ToInt32(parameterValue) : defaultValue;
        }

        /// <summary>
        /// Unlike GetValueFromQueryParameter, this overload lets the caller choose what an absent
        /// key returns.
        /// </summary>
        internal static string GetValueFromQueryParameters(Dictionary<string, string> queryParameters, string key, string defaultValue)
        {
            string parameterValue;
            return queryParameters.TryGetValue(key, out parameterValue) ? parameterValue : defaultValue;
        }


        /// <summary>
        /// DateTime.MinValue means no date and becomes an empty string. Otherwise OCDateTime shifts
        /// the value from the user's time zone to UTC. Replacing the space then turns the "u"
        /// pattern yyyy-MM-dd HH:mm:ssZ into ISO 8601 yyyy-MM-ddTHH:mm:ssZ.
        /// </summary>
        public static string ConvertFromDbToUtcString(DateTime dateTime, ConfigureInfo configureInfo)
        {
            if (dateTime == DateTime.MinValue) { return string.Empty; }

            return OCDateTime.ConvertToUtc(dateTime, configureInfo.UserTzInfo).ToString("u").Replace(' ', 'T');
        }

        /// <summary>
        /// Works like ConvertFromDbToUtcString, but with an explicit time zone and no MinValue
        /// check.
        /// </summary>
        public static string ConvertToUtcStringFromTz(DateTime dateTime, TimeZoneInfo tzInfo)
        {
            return OCDateTime.ConvertToUtc(dateTime, tzInfo).ToString("u").Replace(' ', 'T');
        }

        /// <summary>
        /// Empty input and the ISO string of DateTime.MinValue both map back to DateTime.MinValue,
        /// mirroring ConvertFromDbToUtcString. DateTime.Parse turns a string ending in Z into local
        /// time, and ToUniversalTime converts it back, so the result is the UTC instant.
        /// </summary>
        public static DateTime ConvertFromUtcStringToDb(string utcDateTime, ConfigureInfo configureInfo)
        {
            if (String.IsNullOrEmpty(utcDateTime) || utcDateTime == ISO8601DateTimeString(DateTime.MinValue))
            {
                return DateTime.MinValue;
            }

            DateTime utcDate = DateTime.Parse(utcDateTime);

            return utcDate == DateTime.MinValue ? DateTime.MinValue : utcDate.ToUniversalTime();
        }

        /// <summary>
        /// Keeps only the text before the 'T', so the result is the calendar date exactly as
        /// written in the UTC string, at midnight and with no time-zone shift. Empty or MinValue
        /// input gives DateTime.MinValue.
        /// </summary>
        public static DateTime GetDatePartFromUtcString(string utcDateTime)
        {
            if (String.IsNullOrEmpty(utcDateTime) || utcDateTime == ISO8601DateTimeString(DateTime.MinValue))
            {
                return DateTime.MinValue;
            }

            utcDateTime = utcDateTime.Split('T')[0];

            return DateTime.Parse(utcDateTime);
        }


        /// <summary>
        /// Formats with no time-zone conversion; the "u" pattern always appends Z, so the caller
        /// must pass a value that is already UTC.
        /// </summary>
        public static string ISO8601DateTimeString(DateTime dateTime)
        {
            return dateTime.ToString("u").Replace(' ', 'T');
        }

        /// <summary>
        /// Service types with no case here, such as Lead and Note, fall back to MetaObject.
        /// </summary>
        public static MetaConstants.MetaEntity GetMetaEntityFromOcServiceType(OCServiceType ocServiceType)
        {
            MetaConstants.MetaEntity metaEntity = MetaConstants.MetaEntity.MetaObject;
            switch (ocServiceType)
            {
                case OCServiceType.Contact:
                    metaEntity = MetaConstants.MetaEntity.MetaContact;
                    break;
                case OCServiceType.Account:
                    metaEntity = MetaConstants.MetaEntity.MetaAccount;
                    break;
                case OCServiceType.Promotion:
                    metaEntity = MetaConstants.MetaEntity.MetaPromotion;
                    break;
                case OCServiceType.Event:
                    metaEntity = MetaConstants.MetaEntity.MetaEvent;
                    break;
                case OCServiceType.Task:
                    metaEntity = MetaConstants.MetaEntity.MetaTask;
                    break;
            }

            return metaEntity;
        }

        /// <summary>
        /// Any service type not listed gives ObjectType.None.
        /// </summary>
        public static ObjectType GetObjectTypeFromOcServiceType(OCServiceType ocServiceType)
        {
            ObjectType objectType = ObjectType.None;
            switch (ocServiceType)
            {
                case OCServiceType.Contact:
                    objectType = ObjectType.CONTACT;
                    break;
                case OCServiceType.Account:
                    objectType = ObjectType.ACCOUNT;
                    break;
                case OCServiceType.Promotion:
                    objectType = ObjectType.PROMOTION;
                    break;
                case OCServiceType.Event:
                    objectType = ObjectType.EVENT;
                    break;
                case OCServiceType.Lead:
                    objectType = ObjectType.LEAD;
                    break;
                case OCServiceType.Task:
                    objectType = ObjectType.TASK;
                    break;
                case OCServiceType.Note:
                    objectType = ObjectType.NOTE;
                    break;
            }

            return objectType;
        }

        /// <summary>
        /// Builds an anonymous error payload. message is the standard HTTP reason phrase (404 gives
        /// "Not Found"), description is the caller's detail text, and timestamp is the current UTC
        /// time in ISO 8601.
        /// </summary>
        public static object GetErrorObject(HttpStatusCode statusCode, string description, int subStatusCode = 0, bool succeeded = false)
        {
            var errorInfo = new
            {
                status= (int)statusCode,
                subStatus = subStatusCode,
                message = HttpWorkerRequest.GetStatusDescription(
                    (int) statusCode), //The Http Error description of the status code
                description,
                succeeded,
                timestamp = ISO8601DateTimeString(DateTime.UtcNow),
            };
            return errorInfo;
        }

        public static void GetParentServiceTypeAndSId(int parentObjectType, int parentObjectId, ref OCServiceType parentServiceType, ref string parentSid)
        {
            // The outputs are reset first, so callers see an empty sid and Invalid whenever either
            // id equals INVALID_ID.
            parentSid = string.Empty;
            parentServiceType = OCServiceType.Invalid;
            if (parentObjectId != OCConstant.INVALID_ID && parentObjectType != OCConstant.INVALID_ID)
            {
                // Get parent service type and sid
                OCServiceType serviceType = OCServiceType.Invalid;
                // Maps ObjectType numbers back to service types for these six kinds; any other
                // type still produces a sid, encrypted with OCServiceType.Invalid.
                switch (parentObjectType)
                {
                    case (int)ObjectType.ACCOUNT:   
                        serviceType = OCServiceType.Account;
                        break;
                    case (int)ObjectType.EVENT:
                        serviceType = OCServiceType.Event;
                        break;
                    case (int)ObjectType.TASK:
                        serviceType = OCServiceType.Task;
                        break;
                    case (int)ObjectType.PROMOTION:
                        serviceType = OCServiceType.Promotion;
                        break;
                    case (int)ObjectType.LEAD:
                        serviceType = OCServiceType.Lead;
                        break;
                    case (int)ObjectType.CONTACT:
                        serviceType = OCServiceType.Contact;
                        break;
                }

                parentServiceType = serviceType;
                parentSid = EncryptSerial(serviceType, parentObjectId);
            }
        }

        /// <summary>
        /// Builds the parent link for an item: Type holds the object type number as text plus its
        /// display name, and Value holds the encrypted parent sid plus the parent's name from
        /// MetaDB. It returns null when there is no parent type, and an INVALID_ID parent id leaves
        /// the sid empty through GetParentServiceTypeAndSId.
        /// </summary>
        public static Regarding FillRegarding(int parentObjectType, int parentObjectId)
        {
            Regarding returnObj = new Regarding();

            if (parentObjectType != OCConstant.INVALID_ID) // -1
            {
                var objRegarding = new MetaDB();

                string parentName = objRegarding.GetMetaRegardingName((ObjectType)parentObjectType, parentObjectId);
                var parentServiceType = OCServiceType.Invalid;
                string parentSid = string.Empty;
                GetParentServiceTypeAndSId(parentObjectType, parentObjectId, ref parentServiceType, ref parentSid);

                returnObj.Type = new RegardingItem { Id = parentObjectType.ToString(), Name = BusinessConstants.GetObjectNameFromObjectType((ObjectType)parentObjectType) };
                returnObj.Value = new RegardingItem {Id = parentSid, Name = parentName};


                return returnObj;
            }
            else return null;
        }

        /// <summary>
        /// Inverse of FillRegarding: Type.Id is read as the raw object type number, and Value.Id is
        /// decrypted back to the parent id. Any part that is empty or "-1" leaves its output at
        /// Constants.NotAvailable, and the decrypted service type and secondary id are discarded.
        /// </summary>
        public static void GetParentValuesFromRegarding(Regarding regarding, out int parentObjectType, out int parentObjectId)
        {
            parentObjectType = Constants.NotAvailable;
            parentObjectId = Constants.NotAvailable;

            if (regarding != null 
                && regarding.Type != null 
                && regarding.Type.Id != string.Empty 
                && regarding.Type.Id != "-1")
            {
                parentObjectType = Convert.ToInt32(regarding.Type.Id);
            }

            if (regarding != null 
                && regarding.Value != null 
                && regarding.Value.Id != string.Empty 
                && regarding.Value.Id != "-1")
            {
                DecryptSerial(regarding.Value.Id,  out OCServiceType ocServiceType, out parentObjectId, out int nouse);
            }
        }

        /// <summary>
        /// Reads each option element of the classification color file and takes its attributes by
        /// position, not by name. The first is the color and the second the classification name,
        /// and the next three are appended to the color with "~", giving values shaped like
        /// "a~b~c~d". The attribute order in the file therefore has to stay fixed.
        /// </summary>
        public static List<NameValue> GetClassificationColors()
        {
            List<NameValue> clList = new List<NameValue>();
            var resource = new OCResources();
            var opXmlPath = resource.ResourceDiskPath(@"desktop/Calendar/classificationsColorScheme.xml");
            XmlTextReader xmlTextReader = new XmlTextReader(opXmlPath);
            // With no resolver set, the reader does not fetch external DTDs or entities that the
            // file references.
            xmlTextReader.XmlResolver = null;
            while (xmlTextReader.Read())
            {
                var nodeType = xmlTextReader.NodeType;
                if (nodeType == XmlNodeType.Element && xmlTextReader.Name == "option")
                {
                    xmlTextReader.MoveToFirstAttribute();
                    var color = xmlTextReader.Value;
                    xmlTextReader.MoveToNextAttribute();
                    var classificationName = xmlTextReader.Value;
                    xmlTextReader.MoveToNextAttribute();

                    color += "~" + xmlTextReader.Value;
                    xmlTextReader.MoveToNextAttribute();
                    color += "~" + xmlTextReader.Value;
                    xmlTextReader.MoveToNextAttribute();
                    color += "~" + xmlTextReader.Value;

                    clList.Add(new NameValue(classificationName, color));
                }
            }
            xmlTextReader.Close();

            return clList;
        }

        /// <summary>
        /// Reads the accrued balance for the payroll category, user and caller's group from the
        /// accrual history. When the group's profile counts time off in days, the balance is
        /// divided by 8.0 (20 becomes 2.5); otherwise it is returned unchanged.
        /// </summary>
        public static double FinalTimeOffBalance(TimeOffGroupProfile timeOffGroupProfile, int payrollCategoryId, int userId, ConfigureInfo configureInfo)
        {
            double timeOffBalance = 0.0;
            
            var cmnDB = new DBLayer.TE.CommonDB();
            cmnDB.GetAccrualHistory(payrollCategoryId, userId, configureInfo.GroupId, ref timeOffBalance);
            
            timeOffBalance = timeOffGroupProfile.IsTimeOffDay ? (timeOffBalance / 8.0) : timeOffBalance;
            
            return timeOffBalance;
        }

        /// <summary>
        /// Returns the same accrual-history balance without the day conversion, taking the group id
        /// directly instead of from ConfigureInfo.
        /// </summary>
        public static double FinalTimeOffBalanceInHours(int payrollCategoryId, int userId, int groupId)
        {
            double timeOffBalance = 0.0;
            var cmnDB = new DBLayer.TE.CommonDB();
            cmnDB.GetAccrualHistory(payrollCategoryId, userId, groupId, ref timeOffBalance);
            return timeOffBalance;
        }


        /// <summary>
        /// Reads the whole file and returns it as Base64, setting fileExtension to the lower-case
        /// extension without its dot ("photo.PNG" gives "png"). Any failure, including a missing
        /// file, is written to the console and returned as null. fileExtension is set before the
        /// read, so it may change even when null is returned.
        /// </summary>
        public static string GetImageBase64String(string imageFilePath, ref string fileExtension)
        {
            try
            {
                // Check if the file exists
                if (!System.IO.File.Exists(imageFilePath))
                {
                    throw new FileNotFoundException("The specified image file was not found.", imageFilePath);
                }

                // Determine the file extension
                fileExtension = System.IO.Path.GetExtension(imageFilePath)
                    .TrimStart('.')
                    .ToLowerInvariant();

                // Read the file content as bytes and convert to base64 string
                byte[] bytes = System.IO.File.ReadAllBytes(imageFilePath);
                string base64String = Convert.ToBase64String(bytes);

                return base64String;
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred: " + ex.Message);
                return null;
            }
        }
    }
}
