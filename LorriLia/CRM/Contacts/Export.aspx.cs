/*
 * Loads one record's field values in Page_Init from the eid, mid and pkey query values, maps them
 * onto a UserInfo by fixed column names, and serves that contact in two ways. Page_Load encodes a
 * short vCard 2.1 text into the QR code control, sized so the whole symbol fits the control. The
 * export link writes the full card through OCVCard and sends it as the download contacts.vcf.
 * metaInfoCollection is the shared state: it is filled during Init, so Load and the click handler,
 * which run later in the page life cycle, read a populated collection.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Text;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Sync;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

#endregion

namespace LorriLia.CRM.Contacts
{
    public class Export : OCBase
    {
        protected LorriLia.General.Metabase.Children children;
        protected LorriLia.General.Metabase.Widgets main;
        protected Menus menuup;
        /// <summary>
        /// Filled once per request in Page_Init; GetUserInfo reads it only through GetColumnValue,
        /// by column name.
        /// </summary>
        private MetaInfoCollection metaInfoCollection;

        private MetaQueryString mqs;
        protected Notify notifyMsg;
        protected OCResources ocr;
        protected ChoiceBar tagLinks;
        protected OCTracktimeLink tracktime;
        protected System.Web.UI.WebControls.Literal litheading;
        protected System.Web.UI.WebControls.LinkButton lnkExport;
        protected OCBarcode barCode;
        protected string helpurl = string.Empty;

        #region Page Events

        /// <summary>
        /// The record lookup is done here because Page_Load and lnkExport_Click both run after Init
        /// and depend on it.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);

            // Convert.ToInt32 turns a missing query value into 0 and throws FormatException on
            // non-numeric text, so each of the three ids must be numeric when present.
            mqs.ExternalId = Convert.ToInt32(Request.QueryString["eid"]);
            int me = Convert.ToInt32(Request.QueryString["mid"]);
            mqs.PrimaryKey = Convert.ToInt32(Request.QueryString["pkey"]);

            // The numeric mid is cast straight to the MetaEntity enum; a number with no matching
            // member still casts without error.
            mqs.Me = (MetaConstants.MetaEntity)me;

            var metaDb = new MetaDB();
            // The lookup combines entity, external id and primary key with the session
            // configuration; its result is the only data source for both the QR code and the
            // download.
            metaInfoCollection = metaDb.GetDataInfoByPk(mqs.Me, mqs.ExternalId,
                mqs.PrimaryKey, SessionSettings.GetConfigureInfo());
            ApplicationDB applicationDb = new ApplicationDB();

            ((PopupMaster)Master).Title = ocr["Export"];
        }

        /// <summary>
        /// Runs on every request, including the postback raised by the export link, so the QR code
        /// is rebuilt each time from the freshly loaded record.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            UserInfo userInfo = GetUserInfo();
            string vCard = CreateVCardForQrCode(userInfo);

            SetBarCode(vCard);
        }

        /// <summary>
        /// Lines are separated by CRLF and END:VCARD has no line break after it. A null phone or
        /// email is formatted as an empty value, so TEL and EMAIL lines are always present, while
        /// ORG is written only when the company name has text. For a contact without a company the
        /// result has six lines: BEGIN, VERSION, N, TEL;WORK;VOICE, EMAIL and END.
        /// </summary>
        private string CreateVCardForQrCode(UserInfo userInfo)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("BEGIN:VCARD\r\nVERSION:2.1\r\nN:");
            sb.Append(userInfo.ShowFullName(SortByName.FirstLastName));
            sb.Append("\r\n");
            sb.AppendFormat("TEL;WORK;VOICE:{0}\r\n", userInfo.WorkPhonePrimary);
            sb.AppendFormat("EMAIL:{0}\r\n", userInfo.EmailAddress);
            if (!string.IsNullOrEmpty(userInfo.Organization))
            {
                sb.AppendFormat("ORG:{0}\r\n", userInfo.Organization);
            }

            sb.AppendFormat("END:VCARD");
            return sb.ToString();
        }

        private void SetBarCode(string text)
        {
            barCode.Text = text;

            // The version fixes the module count that CalculateDotSize divides by, so changing it
            // here changes the dot size computed next.
            barCode.QRCodeSettings.Version = 7;
            // Width and Height are truncated to whole pixels before the calculation, and Math.Max
            // keeps the result from going below zero.
            barCode.QRCodeSettings.DotSize = Math.Max(0, CalculateDotSize
                    (barCode.QRCodeSettings.Version, (int)barCode.Width.Value, (int)barCode.Height.Value));
        }

        /// <summary>
        /// A QR symbol of version v has 4v + 17 modules per side, and adding 8 covers a four-module
        /// quiet zone on each side, giving 4v + 25; version 7 therefore needs 53 dots across.
        /// </summary>
        protected static int CalculateDotSize(int version, int width, int height)
        {
            //See http://www.barcodeman.com/info/qrcalc.php - standard size
            int resolution = (version * 4) + 25;
            int imageMinSize = Math.Min(width, height);
            // Integer division over the smaller side keeps the square symbol inside the control: a
            // 200 by 150 control gives 150 / 53 = 2 pixels per dot, and a side under 53 pixels
            // gives 0.
            int dotSize = imageMinSize / resolution;

            return dotSize;
        }

        /// <summary>
        /// Uses the same UserInfo mapping as the QR code, but OCVCard receives the whole object
        /// rather than the five values written into the QR text.
        /// </summary>
        protected void lnkExport_Click(object sender, EventArgs e)
        {
            UserInfo userInfo = GetUserInfo();
            OCVCard ocvCard = new OCVCard(userInfo);
            StringWriter stringWriter = new StringWriter();
            ocvCard.Store(stringWriter);

            // The card is sent with the text/x-vcard content type under the fixed name
            // contacts.vcf, whatever the contact is called.
            UpDownLoad.Download("contacts.vcf",
                stringWriter.GetStringBuilder().ToString(), "text/x-vcard");
        }

        /// <summary>
        /// Work address fields come from address_1, address_2, state, city, zip_code and country,
        /// and home address fields from the matching other_ columns. A DBNull value becomes an
        /// empty string, while a string column absent from the collection leaves its property null.
        /// WorkAddress and HomeAddress are written through, so a new UserInfo must already hold
        /// both objects.
        /// </summary>
        private UserInfo GetUserInfo()
        {
            UserInfo userInfo = new UserInfo();

            userInfo.LastName = GetColumnValueString(metaInfoCollection, "last_name");
            userInfo.FirstName = GetColumnValueString(metaInfoCollection, "first_name");
            // birthdate and created_by_date_time must be present in the collection, because
            // GetColumnValue returns null for an absent column and unboxing null to DateTime
            // throws.
            userInfo.BirthDate = GetColumnValueDateTime(metaInfoCollection, "birthdate");
            userInfo.WorkPhonePrimary = GetColumnValueString(metaInfoCollection, "work_phone");
            userInfo.WorkPhoneSecondary = GetColumnValueString(metaInfoCollection, "alt_work_phone");
            userInfo.HomePhone = GetColumnValueString(metaInfoCollection, "home_phone");
            userInfo.WorkTitle = GetColumnValueString(metaInfoCollection, "title");
            userInfo.OtherPhone = GetColumnValueString(metaInfoCollection, "assistant_phone");
            userInfo.Organization = GetColumnValueString(metaInfoCollection, "company_name");
            userInfo.Notes = GetColumnValueString(metaInfoCollection, "notes");
            userInfo.UserCreatedTimestamp = GetColumnValueDateTime(metaInfoCollection, "created_by_date_time");
            userInfo.CellPhone = GetColumnValueString(metaInfoCollection, "mobile_phone");
            userInfo.EmailAddress = GetColumnValueString(metaInfoCollection, "email_address");
            userInfo.FaxNumber = GetColumnValueString(metaInfoCollection, "fax");

            userInfo.WorkAddress.Line1 = GetColumnValueString(metaInfoCollection, "address_1");
            userInfo.WorkAddress.Line2 = GetColumnValueString(metaInfoCollection, "address_2");
            userInfo.WorkAddress.State = GetColumnValueString(metaInfoCollection, "state");
            userInfo.WorkAddress.City = GetColumnValueString(metaInfoCollection, "city");
            userInfo.WorkAddress.Zip = GetColumnValueString(metaInfoCollection, "zip_code");
            userInfo.WorkAddress.Country = GetColumnValueString(metaInfoCollection, "country");

            userInfo.HomeAddress.Line1 = GetColumnValueString(metaInfoCollection, "other_address_1");
            userInfo.HomeAddress.Line2 = GetColumnValueString(metaInfoCollection, "other_address_2");
            userInfo.HomeAddress.State = GetColumnValueString(metaInfoCollection, "other_state");
            userInfo.HomeAddress.City = GetColumnValueString(metaInfoCollection, "other_city");
            userInfo.HomeAddress.Zip = GetColumnValueString(metaInfoCollection, "other_zip_code");
            userInfo.HomeAddress.Country = GetColumnValueString(metaInfoCollection, "other_country");

            return userInfo;
        }

        private string GetColumnValueString(MetaInfoCollection mic, string columnName)
        {
            object value = GetColumnValue(mic, columnName);
            // Any value other than DBNull must already be a string or the cast throws
            // InvalidCastException; a null from an absent column passes through as null.
            return Convert.IsDBNull(value) ? string.Empty : (string)value;
        }

        private DateTime GetColumnValueDateTime(MetaInfoCollection mic, string columnName)
        {
            object value = GetColumnValue(mic, columnName);
            // DBNull maps to DateTime.MinValue, which is the value callers see for an unset date.
            return Convert.IsDBNull(value) ? DateTime.MinValue : (DateTime)value;
        }

        /// <summary>
        /// Linear scan with exact, case-sensitive name matching; if a name appears twice the first
        /// match wins, and null, not DBNull, is returned when none matches.
        /// </summary>
        private object GetColumnValue(MetaInfoCollection mic, string columnName)
        {
            foreach (MetaInfo ptInfo in mic.MetaInfos)
            {
                if (ptInfo.ColumnName == columnName)
                {
                    return ptInfo.Value;
                }
            }
            return null;
        }
        #endregion

        protected void btnclipboard_Click(object sender, EventArgs e)
        {
        }
        #region Web Form Designer generated code
        /// <summary>
        /// Raises Init event.
        /// </summary>
        /// <param name="e">An <see cref="System.EventArgs" /> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // "CODEGEN: This call is required by the ASP.NET Web Form Designer."
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit raises Init, otherwise Page_Init
            // would not yet be attached and the record would never load.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lnkExport.Click += new EventHandler(lnkExport_Click);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }
        #endregion
    }
}
