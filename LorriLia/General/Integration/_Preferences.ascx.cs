/*
 * Lets a user set an integration's contact preferences: owner, contact source, notification flag
 * and a checklist of tags. The host assigns the Lists DataSet (table 0 owners, table 1 sources,
 * table 2 tags with their group name) and Preferences, then calls LoadData, which binds the lists
 * and preselects the saved values. GetData reads the controls back into a new ContactPreferences
 * object. The add link leaves for the tags page after a confirmation prompt and passes the current
 * URL so that page can return here.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Integration
{
    public class ContactFormPreferences : System.Web.UI.UserControl
    {
        private OCResources ocr;
        public LorriLia.BusinessLayer.Integration.ContactPreferences Preferences;
        public DataSet Lists;

        protected RadComboBox ddlSource;
        protected RadComboBox cmbTags;
        protected LinkButton hypAdd;
        protected RadComboBox ddlOwner;
        protected RadComboBox ddlNotify;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The confirmation runs before the postback, so cancelling it keeps the user on this
            // screen with their unsaved edits.
            hypAdd.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["You are about to redirect to a different screen. \nThe changes done in this screen will be lost. \nAre you sure?"]));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Call once per bind: each call inserts another blank row into tables 0 and 1 and appends
        /// another full set of tag items.
        /// </summary>
        public void LoadData()
        {
            // The inserted row (id -1, empty name) becomes the first entry, so the owner list can
            // show no choice; GetData then returns OwnerId -1.
            DataRow dr = Lists.Tables[0].NewRow();
            dr["id"] = -1;
            dr["name"] = string.Empty;
            Lists.Tables[0].Rows.InsertAt(dr, 0);
            ddlOwner.DataSource = Lists.Tables[0];
            ddlOwner.DataTextField = "name";
            ddlOwner.DataValueField = "id";
            ddlOwner.DataBind();


            dr = Lists.Tables[1].NewRow();
            dr["id"] = -1;
            dr["name"] = string.Empty;
            Lists.Tables[1].Rows.InsertAt(dr, 0);
            ddlSource.DataSource = Lists.Tables[1];
            ddlSource.DataTextField = "name";
            ddlSource.DataValueField = "id";
            ddlSource.DataBind();

            string currTagName = string.Empty;

            // A bold separator item is added each time the group name changes, so rows must come
            // sorted by group for each group to get one header; ungrouped order would repeat
            // headers.
            foreach (DataRow item in Lists.Tables[2].Rows)
            {
                RadComboBoxItem li;
                string tagName = item["taggroupName"].ToString();
                if (currTagName != tagName)
                {
                    currTagName = tagName;
                    li = new RadComboBoxItem(currTagName);
                    li.IsSeparator = true;
                    li.Style.Add("font-weight", "500");
                    cmbTags.Items.Add(li);
                }
                li = new RadComboBoxItem(item["name"].ToString(), item["id"].ToString());
                li.Style.Add("padding-left", "25px");
                
                cmbTags.Items.Add(li);
            }
            // Selection must follow binding, because SelectedValue and FindItemByValue only match
            // items that already exist.
            LoadFormPreferences();
        }

        private void LoadFormPreferences()
        {
            // bool.ToString gives "True" or "False", so it is lowercased to "true" or "false" to
            // match the notify list values; Convert.ToBoolean in GetData reads either case.
            ddlNotify.SelectedValue = Preferences.Notify.ToString().ToLower();
            ddlOwner.SelectedValue = Preferences.OwnerId.ToString();
            ddlSource.SelectedValue = Preferences.ContactSource.ToString();
            if (!string.IsNullOrEmpty(Preferences.Tags))
            {
                // Tags are stored as semicolon-separated ids; for "3;7;x" the text "x" is skipped,
                // and 3 and 7 are checked only if they exist in table 2 and in the combobox.
                string[] sdSelVals = Preferences.Tags.Split(new char[] { ';' });
                foreach (string s in sdSelVals)
                {
                    int tagId;
                    if (!int.TryParse(s, out tagId))
                    {
                        continue;
                    }
                    DataRow[] rows = Lists.Tables[2].Select("id=" + tagId);
                    if (rows.Length > 0)
                    {
                        RadComboBoxItem item = cmbTags.Items.FindItemByValue(rows[0]["id"].ToString());
                        if (item != null)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        public LorriLia.BusinessLayer.Integration.ContactPreferences GetData()
        {
            return new LorriLia.BusinessLayer.Integration.ContactPreferences()
            {
                OwnerId = Convert.ToInt32(ddlOwner.SelectedValue),
                Tags = GetSelectedTags(),
                ContactSource = Convert.ToInt32(ddlSource.SelectedValue),
                Notify = Convert.ToBoolean(ddlNotify.SelectedValue)
            };
        }

        /// <summary>
        /// Example: checked items 3 and 7 give "3;7;", trimmed to "3;7"; with nothing checked the
        /// result is an empty string. Separator headers are excluded.
        /// </summary>
        private string GetSelectedTags()
        {
            string tags = string.Empty;

            foreach (RadComboBoxItem li in cmbTags.Items)
            {
                if (li.Checked && !li.IsSeparator) tags += li.Value + ";";
            }
            return tags.TrimEnd(new char[] { ';' });
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit raises Init, so Page_Init is already
            // attached when the event fires.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.hypAdd.Click += new System.EventHandler(this.hypAdd_Click);
        }

        private void hypAdd_Click(object sender, EventArgs e)
        {
            // The raw URL is encrypted into a URL-safe string so the tags page can redirect back
            // through its backUrl parameter.
            string url = OCSecurity.EncryptUrlSafeString(Request.RawUrl);
            Response.Redirect(ocr.AppPath("CRM/Contacts/Tags.aspx?mid=2&showMenu=false&backUrl=" + url));
        }



    }
}
