/*
 * Renders a small HTML summary card for one stored record, chosen by object type, into a single
 * Literal. A host sets the public id fields and then calls the Load method that matches the
 * record's type. Each loader fetches the record through a data-layer class and gets that type's
 * composite format template from BusinessConstants. It then fills the template's placeholders by
 * position with HTML-encoded text, formatted dates, amounts and a detail-page link. Every loader
 * except LoadShortcutDocuments and LoadWebDocuments catches any exception and writes the
 * NoDataPresent block instead, while private helpers turn timesheet hours, event spans and
 * discounted invoice totals into display strings.
 */
using System;
using System.Data;
using System.Web;

using Telerik.Web.UI;

using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General
{
    /// <summary>
    /// The loaders share no state besides the public fields and the Literal, so they can be called
    /// in any order. Each call replaces whatever an earlier call wrote.
    /// </summary>
    public class ActivityDetails : System.Web.UI.UserControl
    {
        /// <summary>
        /// Shown in place of any date equal to DateTime.MinValue, which the loaders treat as
        /// meaning no date is recorded.
        /// </summary>
        private const string NotSet = "Not Set"; 

        /// <summary>
        /// Read only by LoadUser, for the user lookup, and by LoadTimesheet, for its detail link.
        /// Every other loader takes the group from SessionSettings, so this field matters just for
        /// those two.
        /// </summary>
        public int GroupId         = Constants.NotAvailable;
        /// <summary>
        /// Key of the record that every loader fetches. It is also embedded in detail links and, in
        /// LoadBinder, in a DataView filter expression.
        /// </summary>
        public int ObjectId        = Constants.NotAvailable;
        /// <summary>
        /// Cast to BusinessConstants.ObjectType both to pick the format template and to label the
        /// NoDataPresent heading. Because each loader fills placeholders by position for its own
        /// type, this value must match the Load method that is called.
        /// </summary>
        public int ObjectTypeId    = Constants.NotAvailable;
        public int ParentObjectId  = Constants.NotAvailable;
        public int ParentObjectTypeId = Constants.NotAvailable;
        /// <summary>
        /// Read only by LoadEvent, which passes it to CalendarDB.GetEvent. Other loaders that need
        /// a user take SessionSettings.UserId instead.
        /// </summary>
        public int UserId          = Constants.NotAvailable;

        /// <summary>
        /// Sole output of the control, and every loader overwrites its Text. Text is emitted as
        /// markup, which is why values read from the database pass through Encode first.
        /// </summary>
        protected System.Web.UI.WebControls.Literal placeHolderForActivityDetails;

        /// <summary>
        /// Fallback card. {0} receives the ObjectType enum value, which string.Format renders as
        /// the member name, or as the number when ObjectTypeId matches no member. This is a
        /// composite format string, so any literal brace added to the markup must be doubled or
        /// Format throws FormatException. The Close link calls the client-side RadTooltipClose
        /// function.
        /// </summary>
        private const string NoDataPresent = @"<div style='text-align: left;height:100%;width:100%;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    {0}
                                </h3>
                            </div>
                            <table style='width:150px;height:50px;padding-bottom:3px;'>
                            <span style='padding:10px 0 0 10px;'>No data present in our system.</span></table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>                                   
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>";

        /// <summary>
        /// Does nothing, so nothing is written to the Literal unless a host calls one of the public
        /// Load methods.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Convert.ToString turns both null and DBNull.Value into an empty string, so an empty
        /// column shows as blank instead of throwing. HtmlEncode then escapes &lt;, &gt;, &amp; and
        /// quotes so stored text displays as text rather than being parsed as markup. For example,
        /// a name "A &amp; B" becomes "A &amp;amp; B".
        /// </summary>
        private static string Encode(object value)
        {
            return HttpUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Fetches the shortcut-document data table and hands it to LoadDocumentDetails. There is
        /// no try/catch on this path, so a lookup or formatting failure reaches the caller instead
        /// of becoming the NoDataPresent block.
        /// </summary>
        public void LoadShortcutDocuments()
        {
            var objDocDB      = new LorriLia.DBLayer.Desktop.DocumentDB();
            var documentInfo  = objDocDB.GetShortcutDocumentInfo(ObjectId);
            LoadDocumentDetails(documentInfo);
        }

        /// <summary>
        /// Same flow as LoadShortcutDocuments but reads web-document info. It shares
        /// LoadDocumentDetails and likewise catches nothing.
        /// </summary>
        public void LoadWebDocuments()
        {
            var objDocDB = new LorriLia.DBLayer.Desktop.DocumentDB();
            var documentInfo = objDocDB.GetWebDocumentInfo(ObjectId);
            LoadDocumentDetails(documentInfo);
        }

        /// <summary>
        /// Uses only the first row of the table and fills two placeholders in order: the encoded
        /// documentName and the lastModifiedTimestamp as a date.
        /// </summary>
        protected void LoadDocumentDetails(System.Data.DataTable documentInfo)
        {
            // Rows[0] on an empty table throws IndexOutOfRangeException, and Convert.ToDateTime on
            // DBNull throws InvalidCastException. Neither is caught here.
            DateTime createdDate = Convert.ToDateTime(documentInfo.Rows[0]["lastModifiedTimestamp"]);
            // Only two arguments follow, so the template for this type must use no placeholder
            // above {1}, or string.Format throws FormatException.
            string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
            placeHolderForActivityDetails.Text =
               string.Format(templateText,
                              Encode(documentInfo.Rows[0]["documentName"]),
                              createdDate == DateTime.MinValue ? NotSet : createdDate.ToString("MMM d',' yyyy")
                            );  
        }

        /// <summary>
        /// Fills five placeholders in order: encoded name, file size as stored, created date,
        /// modified date and the document id as text. Any exception from the lookup, template fetch
        /// or formatting ends in the catch and shows NoDataPresent.
        /// </summary>
        public void LoadDocuments()
        {
            try
            {
                var objDocDB        = new DocumentDB();
                var documentInfo    = objDocDB.GetDocumentInfo(ObjectId);
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                // Dates here use "MMM d',' yyyy": abbreviated month name, day without a leading
                // zero, a literal comma and a four-digit year. Most other loaders use "dd" and pad
                // the day to two digits. Month names come from the current thread culture.
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(documentInfo.DocumentName),
                               documentInfo.FileSize,
                               documentInfo.CreatedDate == DateTime.MinValue ? NotSet : documentInfo.CreatedDate.ToString("MMM d',' yyyy"),
                               documentInfo.ModifiedDate == DateTime.MinValue ? NotSet : documentInfo.ModifiedDate.ToString("MMM d',' yyyy"),
                               documentInfo.DocumentId.ToString()
                             );  
            }
            catch (Exception)
            {
                // One catch covers every failure alike. The heading shows the object type's name
                // so the reader knows which kind of record was missing.
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Passes the session user id and admin flag to GetTask along with ObjectId. Both a null
        /// result and any exception lead to the NoDataPresent block.
        /// </summary>
        public void LoadTask()
        {
            try
            {
                TaskDB objTaskDB = new TaskDB();
                LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo objTaskInfo = objTaskDB.GetTask(ObjectId, SessionSettings.UserId, SessionSettings.IsAdmin, null);

                if (objTaskInfo != null)
                {
                    // The template is fetched only after a task was found, so a null result never
                    // touches it.
                    string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                    // Placeholders in order: encoded subject, description, encoded status name,
                    // due date with a two-digit day, and the detail-page URL from
                    // GetDetailPageUrlForApplications passed through OCResources.AppPath. The
                    // trailing NotAvailable, -1, -1 and "" arguments repeat in most loaders.
                    placeHolderForActivityDetails.Text = 
                            string.Format(templateText,
                                          Encode(objTaskInfo.Subject),
                                          objTaskInfo.Description,
                                          Encode(objTaskInfo.TaskStatusName),
                                          objTaskInfo.DueDate == DateTime.MinValue ? NotSet : objTaskInfo.DueDate.ToString("MMM dd',' yyyy"),
                                          new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(
                                                                                                ObjectId, 
                                                                                                ObjectTypeId, 
                                                                                                Constants.NotAvailable,
                                                                                                Constants.NotAvailable, 
                                                                                                SessionSettings.GroupId, 
                                                                                                -1,
                                                                                                -1,
                                                                                                ""
                                                                                                ))
                                        );                
                }
                else
                {
                    // Reached when GetTask returns null rather than throwing.
                    placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);                    
                }
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Placeholders in order: encoded Category, encoded Username, hours as a double, start date
        /// and encoded status.
        /// </summary>
        public void LoadTimeOff()
        {
            try
            {
                var objTimeOffDB = new LorriLia.DBLayer.TE.TimeOffDB();
                // Takes the first row of the first table. An empty result throws here, and the
                // catch shows NoDataPresent.
                var objRow = objTimeOffDB.GetTimeOff(ObjectId).Tables[0].Rows[0];
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                DateTime strStartDate = Convert.ToDateTime(objRow["start_date"]);
                // These conversions run even though end_date and request_period are not shown. A
                // DBNull in end_date or request_period therefore throws and replaces the whole
                // card with NoDataPresent.
                DateTime strEndDate = Convert.ToDateTime(objRow["end_date"]);
                int totalDays = Convert.ToInt32((strEndDate - strStartDate).TotalDays);

                if (Convert.ToInt32(objRow["request_period"]) == 0)
                {
                    totalDays = totalDays == 0 ? 1 : totalDays;
                }

                double hours = Convert.ToDouble(objRow["hours"]);
                // Text columns go through Encode; the number and the formatted date are inserted
                // as they are.
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(objRow["Category"]),
                               Encode(objRow["Username"]),
                               hours,
                               Convert.ToDateTime(objRow["start_date"]) == DateTime.MinValue ? NotSet : Convert.ToDateTime(objRow["start_date"]).ToString("MMM dd',' yyyy"),
                               Encode(objRow["status"])
                            );  
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Placeholders in order: encoded ContactName, Company, Phone and Email, then the image URL
        /// and the detail link. The fields come from the generic metabase row, while the photo is
        /// resolved separately through document attachments.
        /// </summary>
        public void LoadContact()
        {
            try
            {
                var objDocDB = new DocumentDB();
                var objMetaDB = new LorriLia.DBLayer.Metabase.MetaDB();
                // MetaConstants.GetEntityFromObjectType maps ObjectTypeId to the entity the
                // metabase query takes, and the record is looked up within the session group.
                var dsMeta = objMetaDB.GetMetaInfo(LorriLia.BusinessLayer.Metabase.MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ObjectTypeId), 
                                                                    SessionSettings.GroupId, 
                                                                    ObjectId);
                // Only the first row is used. An empty table throws and leads to NoDataPresent.
                var row = dsMeta.Tables[0].Rows[0];
                // The result is compared below with the literal text "null", not with a null
                // reference, so that string is what marks a contact without a photo.
                string photoId = objDocDB.GetDocumentPhotoId(ObjectId, (int)BusinessConstants.ObjectType.Contact, 2);

                // Default image, kept whenever the photo id is the "null" text.
                string strContactImage = new OCResources().ImagePath("nopicture.jpg");

                if (photoId != "null")
                {
                    // Only the first attached document's name is used. If the attachment query
                    // returns no rows, Rows[0] throws and the whole card falls back to
                    // NoDataPresent rather than just the default image.
                    DataSet dsAttachDoc = objDocDB.GetAttachedDocs(photoId, true, SessionSettings.GetConfigureInfo());
                    string strAttDocName = dsAttachDoc.Tables[0].Rows[0]["DocumentName"].ToString();
                    // Joins the upload folder for the session group, the contact type and this
                    // contact with a backslash and the file name, giving a Windows-style path.
                    string strAttachedPhoto = Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)BusinessConstants.ObjectType.Contact, ObjectId) +
                                               "\\" + strAttDocName;

                    // The path is Base64-encoded by BaseConversion and sent as the id query value,
                    // with type=group, to binaryImage.aspx under the application path.
                    strContactImage = new OCResources().AppPath("general/binaryImage.aspx") +
                        "?type=group&id=" + BaseConversion.ToBase64String(strAttachedPhoto);
                }

                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(row["ContactName"]),
                               Encode(row["Company"]),
                               Encode(row["Phone"]),
                               Encode(row["Email"]),
                               strContactImage,
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Placeholders in order: encoded full name, cell phone and email, then the image URL and
        /// the detail link. The user is looked up with this control's GroupId field rather than the
        /// session group.
        /// </summary>
        public void LoadUser()
        {
            try
            {
                var objDocDB   = new DocumentDB();
                var objUserDB  = new LorriLia.DBLayer.Account.UserInfoDB(); 
                var objUserInfo= objUserDB.GetUserInfo(ObjectId, GroupId);
                // Same "null" text convention as in LoadContact marks a user with no photo.
                string photoId = objDocDB.GetDocumentPhotoId(ObjectId, (int)BusinessConstants.ObjectType.User, 1);

                string strContactImage = new OCResources().ImagePath("nopicture.jpg");

                if (photoId != "null")
                {
                    DataSet dsAttachDoc = objDocDB.GetAttachedDocs(photoId, true, SessionSettings.GetConfigureInfo());
                    // As in LoadContact, an empty attachment result throws and replaces the whole
                    // card with NoDataPresent.
                    var strAttDocName = dsAttachDoc.Tables[0].Rows[0]["DocumentName"].ToString();
                    var strAttachedPhoto = Constants.GetUploadApplicationPath(ObjectId, (int)BusinessConstants.ObjectType.User, ObjectId) +
                                               "\\" + strAttDocName;
                    // Unlike the contact image URL, this one carries only the id parameter, with
                    // no type value.
                    strContactImage = new OCResources().AppPath("general/binaryImage.aspx") + "?id=" + 
                                        BaseConversion.ToBase64String(strAttachedPhoto);
                }

                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                              Encode(objUserInfo.FullName),
                              Encode(objUserInfo.CellPhone),
                              Encode(objUserInfo.EmailAddress),
                              strContactImage,
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Placeholders in order: encoded folder name, encoded creator name, created date with an
        /// unpadded day, and the detail link.
        /// </summary>
        public void LoadFolder()
        {
            try
            {
                var objDocDB        = new DocumentDB();
                var folderInfo      = objDocDB.GetFolderInfo(ObjectId);
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);

                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(folderInfo.FolderName),
                               Encode(folderInfo.CreatedByUserName),
                               folderInfo.CreatedDate == DateTime.MinValue ? NotSet : folderInfo.CreatedDate.ToString("MMM d',' yyyy"),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: start date, total time from ConvertTimesheetTotal, encoded user
        /// name and the detail link. That link is built with this control's GroupId field, not the
        /// session group, so a host must set GroupId for it.
        /// </summary>
        public void LoadTimesheet()
        {
            try
            {
                var objTimesheetDB = new LorriLia.DBLayer.TE.TimesheetDB();
                // The null and true arguments are passed to GetTimesheetInfo unchanged.
                var objTimesheetInfo = objTimesheetDB.GetTimesheetInfo(ObjectId, null, true);
               
                // GetTimeDurationTotal, used below, yields the total as a double of hours, which
                // ConvertTimesheetTotal then formats.
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               objTimesheetInfo.FromDate == DateTime.MinValue ? NotSet : objTimesheetInfo.FromDate.ToString("MMM dd',' yyyy"),
                               ConvertTimesheetTotal(objTimesheetInfo.GetTimeDurationTotal()),
                               Encode(objTimesheetInfo.UserName),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }


        /// <summary>
        /// Formats a total in hours by the session group's timesheet profile: colon-based profiles
        /// get hours:minutes, others a decimal with two places. Each call runs its own profile
        /// query.
        /// </summary>
        private string ConvertTimesheetTotal(double total)
        {
            var objProfileDB = new LorriLia.DBLayer.Framework.ProfileDB();
            var timesheetProfile = objProfileDB.GetTimesheetGroupProfile(SessionSettings.GroupId);

            if (timesheetProfile.IsColonBased)
            {
                // The cast truncates toward zero, so 7.75 gives 7. The fraction is then turned
                // into minutes, (7.75 - 7) * 60 = 45, and Convert.ToInt32 rounds to the nearest
                // whole minute.
                int intTotal = (int)total;
                int intTotalMins = Convert.ToInt32((total - Convert.ToInt32(intTotal)) * 60);

                // The ",0" alignment adds no padding, and D2 pads each integer to at least two
                // digits. So 7.75 gives "07:45" and 5 hours 3 minutes gives "05:03", while hours
                // above 99 print in full, such as "120:00".
                return string.Format("{0,0:D2}:{1,0:D2}", intTotal, intTotalMins);
            }
            else
            {
                // N2 gives two decimals with the current culture's group separators, for example
                // 1234.5 as "1,234.50" under an English culture. The alignment of 2 is a minimum
                // width that any such number already exceeds.
                return string.Format("{0,02:N2}", total);
            }
        }

        /// <summary>
        /// Placeholders in order: expense total as currency, start date, encoded user name and the
        /// detail link.
        /// </summary>
        public void LoadExpense()
        {
            try
            {
                // The null and true arguments go to GetExpenseInfo unchanged, and GetAmountTotal
                // sums the expense into one double.
                LorriLia.BusinessLayer.TE.Expense.ExpenseInfo objExpenseInfo = new LorriLia.DBLayer.TE.ExpenseDB().GetExpenseInfo(ObjectId, null, true);
                double totalAmount = objExpenseInfo.GetAmountTotal();       
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                              totalAmount.ToString("c", new DBLayer.Invoice.InvoiceDB().GetCultureFromCurrency(objExpenseInfo.CurrencyCode)),
                              objExpenseInfo.FromDate == DateTime.MinValue ? NotSet : objExpenseInfo.FromDate.ToString("MMM dd',' yyyy"),
                              Encode(objExpenseInfo.UserName),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded AccountName, Website, Email and Phone, then the detail
        /// link. The row is the first one from the metabase query, and an empty table leads to
        /// NoDataPresent.
        /// </summary>
        public void LoadAccount()
        {
            try
            {
                var objMetaDB = new LorriLia.DBLayer.Metabase.MetaDB();
                var DSMeta = objMetaDB.GetMetaInfo(LorriLia.BusinessLayer.Metabase.MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ObjectTypeId), 
                                                                    SessionSettings.GroupId, 
                                                                    ObjectId);
                var row = DSMeta.Tables[0].Rows[0];                              
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(row["AccountName"]),
                               Encode(row["Website"]),
                               Encode(row["Email"]),
                               Encode(row["Phone"]),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded title, estimated revenue as stored, estimated close date,
        /// modified date and the detail link.
        /// </summary>
        public void LoadOpportunity()
        {
            try
            {
                var objMetaDB = new LorriLia.DBLayer.Metabase.MetaDB();
                var DSMeta = objMetaDB.GetMetaInfo(LorriLia.BusinessLayer.Metabase.MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ObjectTypeId), 
                                                                    SessionSettings.GroupId, 
                                                                    ObjectId);
                var row = DSMeta.Tables[0].Rows[0];   
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(row["OpportunityTitle"]),
                               row["EstimatedRevenue"],
                               Convert.ToDateTime(row["EstimatedCloseDate"]) == DateTime.MinValue ? NotSet : Convert.ToDateTime(row["EstimatedCloseDate"]).ToString("MMM dd',' yyyy"),
                               Convert.ToDateTime(row["ModifiedDate"]) == DateTime.MinValue ? NotSet : Convert.ToDateTime(row["ModifiedDate"]).ToString("MMM dd',' yyyy"),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded CampaignName, ExpectedRevenue, BudgetCost, end date and
        /// the detail link.
        /// </summary>
        public void LoadCampaign()
        {
            try
            {
                var objMetaDB = new LorriLia.DBLayer.Metabase.MetaDB();
                var DSMeta = objMetaDB.GetMetaInfo(LorriLia.BusinessLayer.Metabase.MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ObjectTypeId),
                                                                    SessionSettings.GroupId,
                                                                    ObjectId);
                var row = DSMeta.Tables[0].Rows[0];
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);

                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(row["CampaignName"]),
                               row["ExpectedRevenue"],
                               row["BudgetCost"],
                               Convert.ToDateTime(row["EndDate"]) == DateTime.MinValue ? NotSet : Convert.ToDateTime(row["EndDate"]).ToString("MMM dd',' yyyy"),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Seven placeholders, {0} to {6}: encoded name, encoded services, revenue as stored,
        /// encoded products, strength and threat, then the detail link.
        /// </summary>
        public void LoadCompetitor()
        {
            try
            {
                var objMetaDB = new LorriLia.DBLayer.Metabase.MetaDB();
                var DSMeta = objMetaDB.GetMetaInfo(LorriLia.BusinessLayer.Metabase.MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ObjectTypeId), 
                                                                    SessionSettings.GroupId, 
                                                                    ObjectId);
                var row = DSMeta.Tables[0].Rows[0];
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);

                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(row["CompetitorName"]),
                               Encode(row["Services"]),
                               row["Revenue"],
                               Encode(row["Products"]),
                               Encode(row["Strength"]),
                               Encode(row["Threat"]),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded title, note body, encoded author line, notebook name or
        /// "No notebook", and the detail link. A note attached to a project issue also loads the
        /// tracker case so that link can carry the project id.
        /// </summary>
        public void LoadNote()
        {
            try
            {
                LorriLia.DBLayer.OfficePortal.NotesDB objNotesDB = new LorriLia.DBLayer.OfficePortal.NotesDB();
                // GetNote is called with the session user id, and only the first row of its first
                // table is read.
                DataRow objDr = objNotesDB.GetNote(ObjectId, SessionSettings.UserId).Tables[0].Rows[0];
                // Author line is "first last on date", built as plain text and encoded as a whole
                // when passed to the template.
                string strBy = string.Format("{0} {1} on {2}", objDr["firstName"], objDr["lastName"], Convert.ToDateTime(objDr["createdDate"]).ToString("MMM dd',' yyyy"));
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                LorriLia.BusinessLayer.Tracker.TrackerCaseInfo objTrackerInfo = null;

                // The tracker case is loaded only when the note's parent objectTypeId is
                // ProjectIssue. Otherwise objTrackerInfo stays null and the link receives
                // Constants.NotAvailable in its project slot.
                if (Convert.ToInt32(objDr["objectTypeId"]) == (int)BusinessConstants.ObjectType.ProjectIssue)
                {
                    var objTrackerDB = new LorriLia.DBLayer.Tracker.TrackerDB();
                    objTrackerInfo = objTrackerDB.GetFieldValues(Convert.ToInt32(objDr["objectId"]), SessionSettings.IsSessionExists());
                }

                // The notebook name is compared as text with the string form of
                // Constants.NotAvailable; a match shows "No notebook" instead.
                placeHolderForActivityDetails.Text = 
                string.Format(templateText,
                              Encode(objDr["title"]),
                              objDr["note"],
                              Encode(strBy),
                              Convert.ToString(objDr["noteBookName"]) == Constants.NotAvailable.ToString() ? "No notebook" : Encode(objDr["noteBookName"]),
                              new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                            ObjectTypeId,
                                                                                                            objTrackerInfo == null ? Constants.NotAvailable : objTrackerInfo.ProjectId,
                                                                                                            Convert.ToInt32(objDr["objectId"]), 
                                                                                                            SessionSettings.GroupId, 
                                                                                                            Convert.ToInt32(objDr["notebookId"]), 
                                                                                                            Convert.ToInt32(objDr["objectTypeId"]), 
                                                                                                            Convert.ToString(objDr["objectId"]) 
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded project name, encoded manager, count as text, last date,
        /// last update date and the signed caseList URL. With no matching project the card still
        /// renders, with empty text and "Not Set" dates instead of NoDataPresent.
        /// </summary>
        public void LoadBinder()
        { 
            try
            {
                LorriLia.DBLayer.Tracker.TrackerDB objTrackerDB = new LorriLia.DBLayer.Tracker.TrackerDB();
                // Loads the whole admin project list and filters it in memory, so the work grows
                // with the number of projects.
                DataSet ds = objTrackerDB.GetAdminProjectList(SessionSettings.GetConfigureInfo());
                DataView dv = ds.Tables[0].DefaultView;
                // ObjectId is an int, so the expression is a plain numeric comparison such as
                // "projectId = 42". Setting RowFilter on DefaultView changes the table's shared
                // default view.
                dv.RowFilter = "projectId = " + ObjectId.ToString();
                string projectName = string.Empty;
                string projectManager = string.Empty;
                string projectCount = string.Empty;
                DateTime lastDate = DateTime.MinValue;
                DateTime lastUpdateDate = DateTime.MinValue;

                if (dv.Count > 0)
                {
                    projectName = Convert.ToString(dv[0]["projectName"]);
                    projectManager = Convert.ToString(dv[0]["userName"]);
                    projectCount = Convert.ToString(dv[0]["pCount"]);
                    // Only the first matching row is read, and a DBNull pLastdate throws
                    // InvalidCastException, which leads to NoDataPresent.
                    lastDate = Convert.ToDateTime(dv[0]["pLastdate"]);
                }

                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text = string.Format(templateText, Encode(projectName),
                                         Encode(projectManager),
                                         projectCount,
                                         lastDate == DateTime.MinValue ? NotSet : lastDate.ToString("MMM dd',' yyyy"),
                                         lastUpdateDate == DateTime.MinValue ? NotSet : lastUpdateDate.ToString("MMM dd',' yyyy"),
                                         // Sign the URL
                                         new OCResources().AppPath("tracker/caseList.aspx") + "?" + GetSignatureString(Convert.ToString(ObjectId)));
                                 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        /// <summary>
        /// Builds "pNum=" followed by the id, for example "pNum=42", and returns that pair with
        /// whatever OCResources.AddSignature adds when called with true. Callers append the result
        /// after "?" in LoadBinder or after a trailing "&amp;" in LoadIssue.
        /// </summary>
        protected string GetSignatureString(string projectId)
        {
            System.Text.StringBuilder objSB = new System.Text.StringBuilder();
            objSB.Append("pNum=");
            objSB.Append(projectId);
            return OCResources.AddSignature(objSB.ToString(), true);
        }

        /// <summary>
        /// Placeholders in order: encoded project name, encoded manager name, start date, end date
        /// and the detail link.
        /// </summary>
        public void LoadProject()
        {
            try
            {
                var objProjectDB   = new LorriLia.DBLayer.Projects.ProjectDB();
                var projectInfo    = objProjectDB.GetProject(ObjectId);
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                               Encode(projectInfo.ProjectName),
                               Encode(projectInfo.ProjectManagerName),
                               projectInfo.StartDate == DateTime.MinValue ? NotSet : projectInfo.StartDate.ToString("MMM dd',' yyyy"),
                               projectInfo.EndDate   == DateTime.MinValue ? NotSet : projectInfo.EndDate.ToString("MMM dd',' yyyy"),
                               new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }
        }

        public void LoadIssue()
        { 
            try
            {
                // GetFieldValues also receives whether a session exists, the same call LoadNote
                // makes for notes on project issues.
                var objTrackerDB  = new LorriLia.DBLayer.Tracker.TrackerDB();
                var trackerInfo   = objTrackerDB.GetFieldValues(ObjectId, SessionSettings.IsSessionExists());
                // Built as plain text here and encoded as a whole when passed on.
                string strBy      = trackerInfo.CreatedByName + " on " + trackerInfo.CreatedDate.ToString("MMM dd',' yyyy");
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                // Placeholders in order: encoded "CaseNum: Title", encoded status, encoded author
                // line and a ViewCase link in edit mode. The link's query ends in "&" so the
                // signed pNum pair for the case's project follows as one more parameter, for
                // example "...id=7&pNum=3" plus the signature.
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                              Encode(trackerInfo.CaseNum + ": " + trackerInfo.Title),
                              Encode(trackerInfo.Status),
                              Encode(strBy),
                              new OCResources().AppPath(string.Format("tracker/ViewCase.aspx?mode=edit&id={0}&", trackerInfo.CaseId)) + 
                              GetSignatureString(Convert.ToString(trackerInfo.ProjectId))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Placeholders in order: encoded event name, created date, duration text, "All Day" or
        /// empty, the detail link, and a recurrence line or empty.
        /// </summary>
        public void LoadEvent()
        { 
            try
            {
                var objCalendarDB      = new LorriLia.DBLayer.Desktop.CalendarDB();
                // The event is read for this control's UserId field, using the session user's
                // time-zone info and configuration.
                var objCalendarInfo    = objCalendarDB.GetEvent(ObjectId, 
                                                                SessionSettings.UserTzInfo, 
                                                                UserId, 
                                                                SessionSettings.GetConfigureInfo());
                string templateText    = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                // GetDuration reports only the largest non-zero unit between start and end.
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                              Encode(objCalendarInfo.EventName),
                              objCalendarInfo.CreatedTimestamp == DateTime.MinValue ? NotSet : objCalendarInfo.CreatedTimestamp.ToString("MMM dd',' yyyy"),
                              GetDuration(objCalendarInfo.StartDatetime, objCalendarInfo.EndDatetime),
                              objCalendarInfo.IsAllDayEvent ? "All Day" : string.Empty,
                              new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                )),
                              objCalendarInfo.RepeatingSequenceId > 0 ? "<b>Recurrence</b>: " + objCalendarInfo.Recurrence.ToString().Replace("<BR>", "&nbsp;") : ""
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }

        /// <summary>
        /// Reduces a span to its largest non-zero unit, without rounding: 1 h 30 min gives "1
        /// hours", 45 s gives "45 secs" and 2 days 3 h gives "2 days". Components are the
        /// TimeSpan's own fields, so Hours runs 0-23 and Minutes 0-59. Units are never made
        /// singular, so one minute reads "1 minutes".
        /// </summary>
        private string GetDuration(DateTime startDateTime, DateTime endDateTime)
        {
            string strDuration;
            var objTimeSpan = endDateTime.Subtract(startDateTime);

            // Needs Days, Hours and Minutes all zero and a positive seconds part.
            if (objTimeSpan.Days == 0 && objTimeSpan.Hours == 0 && objTimeSpan.Minutes == 0 && objTimeSpan.Seconds > 0)
            {
                strDuration = Convert.ToString(objTimeSpan.Seconds) + " secs";
                return strDuration;
            }
            else if (objTimeSpan.Days == 0 && objTimeSpan.Hours == 0 && objTimeSpan.Minutes > 0)
            {
                strDuration = Convert.ToString(objTimeSpan.Minutes) + " minutes";
                return strDuration;
            }
            else if (objTimeSpan.Days == 0 && objTimeSpan.Hours > 0)
            {
                strDuration = Convert.ToString(objTimeSpan.Hours) + " hours";
                return strDuration;
            }
            else
            {
                // Reached when Days is non-zero, and also for a zero span, which yields "0 days".
                strDuration = Convert.ToString(objTimeSpan.Days) + " days";
                return strDuration;
            }
        }

        /// <summary>
        /// Placeholders in order: encoded buyer name, discounted total in the invoice currency,
        /// invoice date, encoded status and the detail link.
        /// </summary>
        public void LoadInvoice()
        {
            try
            {
                var objInvoiceDB  = new LorriLia.DBLayer.Invoice.InvoiceDB();
                // The invoice is fetched with false as its second argument.
                var invoiceInfo   = objInvoiceDB.GetInvoiceObject(ObjectId, false);            
                string templateText = BusinessConstants.GetApplicationTypeActivityDetails((BusinessConstants.ObjectType)ObjectTypeId);
                placeHolderForActivityDetails.Text =
                string.Format(templateText,
                              Encode(invoiceInfo.BuyerInfo.Name1),
                              GetTotal(invoiceInfo.Total, invoiceInfo.Currency, invoiceInfo.Discount),
                              invoiceInfo.Date == DateTime.MinValue ? NotSet : invoiceInfo.Date.ToString("MMM dd',' yyyy"),
                              Encode(invoiceInfo.Status),
                              new OCResources().AppPath(BusinessConstants.GetDetailPageUrlForApplications(ObjectId, 
                                                                                                           ObjectTypeId,
                                                                                                           Constants.NotAvailable, 
                                                                                                           Constants.NotAvailable, 
                                                                                                           SessionSettings.GroupId, 
                                                                                                           -1,
                                                                                                           -1,
                                                                                                           ""
                                                                                                ))
                             ); 
            }
            catch (System.Exception)
            {
                placeHolderForActivityDetails.Text = string.Format(NoDataPresent, (BusinessConstants.ObjectType)ObjectTypeId);
            }    
        }
        /// <summary>
        /// Treats discount as a percentage of the total: 200 with discount 10 gives 200 - 20 = 180,
        /// which is then formatted for dbCur. A discount of 0 leaves the total unchanged, and 100
        /// gives 0.
        /// </summary>
        protected string GetTotal(double dbtot, string dbCur, double discount)
        {
            double total = dbtot - ((dbtot * discount) / 100);

            return GetCurrencyFormat(dbCur, total);
        }

        /// <summary>
        /// Looks up the culture for the currency code and formats val with "c", which uses that
        /// culture's symbol, decimal places and separators. Each call creates a new InvoiceDB and
        /// runs the lookup again.
        /// </summary>
        private string GetCurrencyFormat(string currency, double val)
        {
            var objInvoiceDB = new LorriLia.DBLayer.Invoice.InvoiceDB();
            var culture = objInvoiceDB.GetCultureFromCurrency(currency);
            return val.ToString("c", culture);
        }
    }
}
