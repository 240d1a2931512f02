using LorriLia.BusinessLayer;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System;

namespace LorriLia.General
{
    public partial class OCSocialNetworking : OCPage
    {
        /// <summary>
        /// Stays Constants.NotAvailable when pKey is missing or empty; a non-numeric pKey makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private int contactId = Constants.NotAvailable;
        MetaDB mdb;
        /// <summary>
        /// Filled on every Load and read again by btnSave_Click to decide between insert and
        /// update.
        /// </summary>
        System.Data.DataTable dt;

        protected void Page_Init(object sender, EventArgs e)
        {
            // ocr is declared in the designer part and is assigned here, once per request.
            ocr = new OCResources();
            SetToolTips();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            mdb = new MetaDB();

            if (!String.IsNullOrEmpty(Request.QueryString["pKey"]))
            {
                contactId = Convert.ToInt32(Request.QueryString["pKey"]);
            }

            dt = mdb.GetSocialNetworking(this.contactId, SessionSettings.GroupId);

            // On postback the textboxes keep the user's posted edits instead of being reset to the
            // stored values.
            if (dt.Rows.Count > 0 && !Page.IsPostBack)
            {
                txtFacebook.Text = OCConvert.ReplaceDBNull(dt.Rows[0]["facebook"],string.Empty);
                txtTwitter.Text = OCConvert.ReplaceDBNull(dt.Rows[0]["twitter"], string.Empty);
                txtLinkedIn.Text = OCConvert.ReplaceDBNull(dt.Rows[0]["linkedin"], string.Empty);
                txtGooglePlus.Text = OCConvert.ReplaceDBNull(dt.Rows[0]["googleplus"], string.Empty);
                txtSkypeId.Text = OCConvert.ReplaceDBNull(dt.Rows[0]["skypeId"], string.Empty);
            }

            // Each link's click passes the rendered ids of the link and its textbox to the client
            // function setHyperlinkUri. ClientID is used because rendered ids can differ from
            // server ids. Skype has no link.
            lnkFacebook.Attributes.Add("onClick", "setHyperlinkUri('" + lnkFacebook.ClientID + "','" + txtFacebook.ClientID + "');");
            lnkTwitter.Attributes.Add("onClick", "setHyperlinkUri('" + lnkTwitter.ClientID + "','" + txtTwitter.ClientID + "');");
            lnkLinkedIn.Attributes.Add("onClick", "setHyperlinkUri('" + lnkLinkedIn.ClientID + "','" + txtLinkedIn.ClientID + "');");
            lnkGooglePlus.Attributes.Add("onClick", "setHyperlinkUri('" + lnkGooglePlus.ClientID + "','" + txtGooglePlus.ClientID + "');");
        }

        private void SetToolTips()
        {
            // Tooltip bodies are HTML, so line breaks are written as br tags.
            facebookTooltip.SetInformation("How to connect Facebook?", @"
                Login to facebook.
                <br/>
                Go to the person's facebook page
                <br/>
                Copy the url from the address bar and paste it on the textbox.
                ");

            twitterTooltip.SetInformation("How to connect Twitter?", @"
               Go to http://twitter.com/person-user-name
                <br/><br/>
                Login to twitter and go to the person's twitter page,<br/>
                Copy the url from the address bar and paste it on the textbox.
                ");

            linkedinTooltip.SetInformation("How to connect Linkedin?", @"
                Login to your linkedin account and search for this person.
                <br/>OR<br/>
                In google search for person-name site://linkedin.com,<br/>
                Copy the url from the address bar and paste it on the textbox.
                ");

            googlePlusTooltip.SetInformation("How to connect GooglePlus?", @"
               Login to your google plus account and search for this person.
                <br/>OR<br/>
                In google search for person-name site://plus.google.com,<br/>
                Copy the url from the address bar and paste it on the textbox.
                ");

            skypeTooltip.SetInformation("How to do skype call?", @"
                Enter skypeId to call using skype.
                ");
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // Save uses the same "mykey" key; only one of the two handlers runs in a request.
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseRadWindow();", true);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Runs before the save, so the stored link values carry the added prefix.
            ValidateUrl();
       
            // An empty lookup means no record exists yet for this contact and group, so a new one
            // is inserted.
            if (dt.Rows.Count <= 0)
            {
                 mdb.InsertSocialNetworking(this.contactId, SessionSettings.GroupId, SessionSettings.UserId, DateTime.Now, this.txtFacebook.Text, this.txtTwitter.Text, this.txtLinkedIn.Text, this.txtGooglePlus.Text, this.txtSkypeId.Text);
            }
            else
            {
                 mdb.UpdateSocialNetworking(this.contactId, SessionSettings.GroupId, SessionSettings.UserId, DateTime.Now, this.txtFacebook.Text, this.txtTwitter.Text, this.txtLinkedIn.Text, this.txtGooglePlus.Text, this.txtSkypeId.Text);
            }
            ClientScript.RegisterStartupScript(Page.GetType(), "mykey", "CloseAndRebindRadWindow('Social Networking');", true);
        }

        private void ValidateUrl()
        {
            if (txtFacebook.Text.Trim() != string.Empty && !(txtFacebook.Text.Trim().Contains("http://") || txtFacebook.Text.Trim().Contains("https://")))
            {
                txtFacebook.Text = "http://" + txtFacebook.Text;
            }
            if (txtTwitter.Text.Trim() != string.Empty && !(txtTwitter.Text.Trim().Contains("http://") || txtTwitter.Text.Trim().Contains("https://")))
            {
                txtTwitter.Text = "http://" + txtTwitter.Text;
            }
            if (txtLinkedIn.Text.Trim() != string.Empty && !(txtLinkedIn.Text.Trim().Contains("http://") || txtLinkedIn.Text.Trim().Contains("https://")))
            {
                txtLinkedIn.Text = "http://" + txtLinkedIn.Text;
            }
            if (txtGooglePlus.Text.Trim() != string.Empty && !(txtGooglePlus.Text.Trim().Contains("http://") || txtGooglePlus.Text.Trim().Contains("https://")))
            {
                txtGooglePlus.Text = "http://" + txtGooglePlus.Text;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Attaches the Init, Load and button handlers before base.OnInit runs, so Page_Init is
            // in place when the Init event fires.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }
    }
}
