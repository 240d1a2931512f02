/*
 * Drives an ASP.NET page for creating and editing email templates and campaign designs. Page_Init
 * reads the query string (id, cat, name, url, pkey, isMailMerge), sets up the editor's image and
 * template managers, chooses which rows show and looks up the campaign's name and description.
 * Page_Load then loads or creates the TemplateInfo, saves it to ViewState on the first request and
 * fills the mode combo, the folder combo and the contact lists. The save buttons read that
 * ViewState copy back in SaveCampaign and write it through TemplateDB as a campaign or an account
 * template. The chosen mode value ("0" disabled, "1" text, "2" HTML, "3" uploaded MHT) decides
 * which editor is shown and which body fields are stored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.IO;

using System.Text;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Template;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Template;

using LorriLia.Tools.Utility;

using LorriLia.Utils;

using LorriLia.Component.Web.UI;
using LorriLia.UserControl;

using Telerik.Web.UI.FileExplorer;

using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Template
{
    public partial class Edit : OCPage
    {
        #region "Member Variables and constants"

        /// <summary>
        /// Template being edited; Page_Load sets it on every request, either from the database or
        /// as a new instance, and SaveCampaign replaces it with the ViewState copy.
        /// </summary>
        public TemplateInfo Ti=null;
        /// <summary>
        /// Campaign email account; it keeps -1 unless an existing campaign is loaded, and it is
        /// passed as-is to UpdateCampaign and InsertCampaign.
        /// </summary>
        public int EmailAccountId=-1;
        /// <summary>
        /// Campaign recurrence flag; it stays true unless an existing campaign overrides it in
        /// Page_Load.
        /// </summary>
        public bool IsRecurring =true;
        /// <summary>
        /// Letterhead id taken from the loaded template and passed to the campaign insert and
        /// update calls.
        /// </summary>
        public int LetterheadId =Constants.NotAvailable;
		/// <summary>
		/// Return address decoded from the "url" query value in Page_Init and re-read from
		/// ViewState when saving.
		/// </summary>
		public string Url=string.Empty;

        /// <summary>
        /// Contact ids chosen in list2list; it stays null until SetSelectedIds runs while that list
        /// is visible.
        /// </summary>
        public ArrayList SelectedIds = null;
        /// <summary>
        /// Help link built in SetupTitleAndHelp from the current category.
        /// </summary>
        protected string helpurl = string.Empty;
        /// <summary>
        /// True when the query string carries no usable id; it switches saving from update calls to
        /// insert calls.
        /// </summary>
        public bool IsNew = false;
        /// <summary>
        /// Mail-merge state taken from the query string in Page_Init; it controls the list2list
        /// display and the extra campaign update in btnSave_Click.
        /// </summary>
        protected bool _isMailMerge = false;

        /// <summary>
        /// Category from the "cat" query value; it defaults to System when the value is missing.
        /// </summary>
        private Category cat=Category.System;
        /// <summary>
        /// Type given to a new TemplateInfo, which in turn decides whether SetLists loads contacts.
        /// </summary>
        private TemplateType ttype = TemplateType.MailMerge;

        /// <summary>
        /// For campaigns these are filled from the campaign lookup in Page_Init; for other
        /// categories btnSave_Click fills them from the name and description boxes.
        /// </summary>
        private string campaignName = string.Empty;
        private string name = string.Empty;
        private string campaignDesc = string.Empty;

        /// <summary>
        /// Key from the "pkey" query value; Convert.ToInt32 gives 0 when it is absent.
        /// </summary>
        private int campaignmetaId = -1;

        #endregion

        #region "Page controls declaration"

        // HTML Form
        protected Notify notifyMsg;
        /// <summary>
        /// Pair of lists for moving contacts into a campaign; it is shown only in mail-merge mode.
        /// </summary>
        protected List2List list2list;
        /// <summary>
        /// Warning shown in place of the form when the campaign capability is not allowed.
        /// </summary>
        protected GuardWarning free;
        /// <summary>
        /// Message shown inside the save-as-file window when the file name is missing or already
        /// taken.
        /// </summary>
        protected Notify notifyFileExists;

        /// <summary>
        /// Template or campaign id from the query string, or Constants.NotAvailable when none is
        /// given; SaveCampaign sets it to the new id after an insert.
        /// </summary>
        private int id;

        protected OCResources ocr;
         
        //doc handler
        protected General.Document.DocumentAttach documentAttachment;
        /// <summary>
        /// Capability checked for this page; Page_Init builds it for Template or Campaigns
        /// depending on the category.
        /// </summary>
        private Capability capability;

        //Controls
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock ocscriptBlock1;
        protected System.Web.UI.WebControls.Localize lclTitle;
        protected System.Web.UI.HtmlControls.HtmlTableCell mailContentRow;
        protected System.Web.UI.HtmlControls.HtmlInputText txtSubject;
        protected OCEditor message;
        protected System.Web.UI.WebControls.TextBox txtBody;
        protected System.Web.UI.WebControls.Label lblPostedFile;
        protected System.Web.UI.HtmlControls.HtmlInputFile inpFile1;
        protected System.Web.UI.HtmlControls.HtmlTableRow trAttachments;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected System.Web.UI.WebControls.Localize Localize3;
        protected LorriLia.Component.Web.UI.OCCombobox ddlMode;
        protected System.Web.UI.HtmlControls.HtmlTableRow RowName;
        protected System.Web.UI.WebControls.Label loc3;
        protected System.Web.UI.WebControls.TextBox txtName;
        protected System.Web.UI.HtmlControls.HtmlTableRow RowDesc;
        protected System.Web.UI.WebControls.Label loc4;
        protected System.Web.UI.WebControls.TextBox txtDesc;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divStep2;
        protected System.Web.UI.WebControls.Label lclStep2;
        protected System.Web.UI.WebControls.Panel pnlMergefields;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Label lblName;
        protected System.Web.UI.WebControls.Localize lclFields;
        protected System.Web.UI.HtmlControls.HtmlTableCell tempColumn;
        protected LorriLia.Component.Web.UI.OcButton btnSetDefault;
        protected OcButton btnSave;
        protected OcButton btnSaveTemplateMain;
        protected LorriLia.Component.Web.UI.OCWindowManager ocwm1;
        protected LorriLia.Component.Web.UI.OCWindow RadNew;
        protected System.Web.UI.HtmlControls.HtmlTable tblTemplate;
        protected Telerik.Web.UI.RadComboBox cmbFolders;
        protected Telerik.Web.UI.RadTextBox rtbFileName;
        protected System.Web.UI.WebControls.CheckBox chkOverwrite;
        protected LorriLia.Component.Web.UI.OcButton btnSaveTemplate;
        protected System.Web.UI.WebControls.HyperLink btnCancelTemplate;
        protected LorriLia.Component.Web.UI.OcButton btnSaveSend;
        protected Telerik.Web.UI.RadButton SplitButton;
        protected Telerik.Web.UI.RadContextMenu RadContextMenu1;
        protected Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        protected System.Web.UI.WebControls.HyperLink btnCancel;
        #endregion

        #region "page load events"
        /// <summary>
        /// Runs before Page_Load because OnInit attaches it and then raises Init, so every field
        /// that Page_Load reads (id, cat, capability, campaignName) must be set here.
        /// </summary>
        protected void Page_Init(object sender,EventArgs e)
        {
            BusyBoxActivate = false;
            ocr=new OCResources();
            _isMailMerge = IsMailMerge();

            // Needs ocr, which is created two lines above, because the template manager paths are
            // resolved through it.
            LoadImageManager();
            string cat;

			string url;
            // Kept for btnSetDefault_Click, which uses it to look up a default template.
            name = Request.QueryString["name"];
            //get id from query string
            id=OCString.ReplaceNullOrEmpty(Request.QueryString["id"],Constants.NotAvailable);

            //new email template
            if (id==Constants.NotAvailable)
                IsNew=true;

            // The value is cast straight to Category, so a non-numeric "cat" makes Convert.ToInt32
            // throw.
            cat=Request.QueryString["cat"];
            if (!string.IsNullOrEmpty(cat))
            {
                this.cat=(Category)Convert.ToInt32(cat);
            }
            
            // Outside campaigns the name and description rows are shown, and the campaign-only
            // controls (recipient lists, attachments, Save & Send) are hidden.
            if (this.cat!=Category.Campaign)
            {
                RowName.Visible = true;
                RowDesc.Visible = true;
                list2list.Visible = false;
                btnSaveSend.Visible = false;
                trAttachments.Visible = false;
                btnSetDefault.Visible = true;
                // Looks the menu item up by its exact display text, so renaming that item changes
                // what this line finds.
                this.RadContextMenu1.FindItemByText("Save & Send emails").Visible = false;

				capability = new Capability(SessionSettings.GetConfigureInfo() , CapabilityName.Template);
            }
            else
            {
                RowName.Visible = false;
                RowDesc.Visible = false;
                capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Campaigns);
            }            

			// The return URL is normally Base64 encoded; if decoding throws, the raw query value
			// is used, and both cases are kept in ViewState for postbacks.
			try
			{
                ViewState["Url"] = Url = url = BaseConversion.FromBase64String(Request.QueryString["url"], true);
			}
			catch{ViewState["Url"]= Url = url = Request.QueryString["url"];}

			// Reads the value back from ViewState, so a missing "url" parameter leaves it null and
			// makes ToString throw.
			btnCancel.NavigateUrl = this.ViewState["Url"].ToString();
            campaignmetaId=Convert.ToInt32(Request.QueryString["pkey"]);

            // Only the first row is read; with no rows, campaignName and campaignDesc stay empty.
            DataSet campaignDetails = new TemplateDB().GetCampaignDetailsInfo(campaignmetaId);
            int isEmailOptOut = 0;
            if (campaignDetails.Tables[0].Rows.Count > 0)
            {
                campaignName = campaignDetails.Tables[0].Rows[0]["name"].ToString();
                campaignDesc = campaignDetails.Tables[0].Rows[0]["description"].ToString();

                isEmailOptOut =Convert.ToInt32(campaignDetails.Tables[0].Rows[0]["email_opt_out"]);

            }

            // Page_Load sets the tools file again on each request.
            message.ToolsFile = null;
           
            SetAttachedDocuments();
        }

        /// <summary>
        /// Ties the attachment control to this record under the Document and Campaign entity ids;
        /// SaveCampaign sets ObjectId again once a new campaign gets its id.
        /// </summary>
        private void SetAttachedDocuments()
        {
            documentAttachment.ObjectId = id;
            documentAttachment.ApplicationId = (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Document;
            documentAttachment.ApplicationSecondaryId = (int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Campaign;
            documentAttachment.UserId = SessionSettings.UserId;
        }

        /// <summary>
        /// Sets the mail merge state, if browsing a mailmerge send it
        /// </summary>
        /// <returns></returns>
        private bool IsMailMerge()
        {
            // Any value other than the exact lower-case "false" counts as true, so "isMailMerge=1"
            // or "isMailMerge=False" both turn mail merge on; a missing parameter turns it off.
            string isMailMerge = Request.QueryString["isMailMerge"] != null && (Request.QueryString["isMailMerge"] != "false") ? "true" : "false";
            return isMailMerge == "true";
        }

        /// <summary>
        /// Points the editor's image manager at the group's upload folder and its template manager
        /// at the shared system templates plus the group's own folder.
        /// </summary>
        private void LoadImageManager()
        {
            // Upload, view and delete all use the same converted folder, so images can only be
            // browsed, added and removed in that one place.
            string gdUploadFilePath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)MetaConstants.MetaEntity.Template, -2);

            //views
            message.ImageManager.ViewPaths = new string[] { OCConvert.ToUploadGroupPath(gdUploadFilePath) };

            message.ImageManager.UploadPaths = new string[] { OCConvert.ToUploadGroupPath(gdUploadFilePath) };

            //delete
            message.ImageManager.DeletePaths = new string[] { OCConvert.ToUploadGroupPath(gdUploadFilePath) };
            message.ImageManager.SearchPatterns = new string[] { "*.jpg", "*.bmp", "*.jpeg", "*.png", "*.gif" };

            message.ImageManager.ContentProviderTypeName = typeof(OCCustomFilebrowserContentProvider).AssemblyQualifiedName;
            // Limit in bytes: 2097152 = 2 × 1024 × 1024.
            message.ImageManager.MaxUploadFileSize = 2097152;

            //TemplateManager
            var templateUploadPath = Constants.GetGroupTemplatePath(SessionSettings.GroupId);

            //views
            message.TemplateManager.ViewPaths = new string[]
                                                {
                                                    ocr.DiskPath(@"\General\Template\System Templates\"),
                                                    templateUploadPath
                                                };

            // System templates can be viewed but not uploaded to or deleted, because only the
            // group folder appears in these two lists.
            message.TemplateManager.UploadPaths = new string[] { templateUploadPath };

            //delete
            message.TemplateManager.DeletePaths = new string[] { templateUploadPath };
            message.TemplateManager.SearchPatterns = new string[] { "*.htm", "*.html" };

            message.TemplateManager.ContentProviderTypeName = typeof(OcCustomTemplateContentProvider).AssemblyQualifiedName;
            // Limit in bytes: 8388608 = 8 × 1024 × 1024.
            message.TemplateManager.MaxUploadFileSize = 8388608;

        }

        /// <summary>
        /// Runs on every request; the block guarded by !IsPostBack fills the controls once, while
        /// the mail-merge lists and the template list control are built again on each request.
        /// </summary>
        private void Page_Load(object sender,EventArgs e)
        {
            // The warning replaces the form only for campaigns; other categories stay editable
            // even without the capability.
            if(!capability.IsAllowed && cat==Category.Campaign)
            {
                free.Capability=capability;
                free.Visible=true;
                free.ShowOneLineAlert=true;
                tblTemplate.Visible=false;	
            }


            //html editor tools xml
			message.ToolsFile=ocr.ResourceAppPath("ExtendedTools.xml");

            SetupTitleAndHelp();

            TemplateDB db=new TemplateDB();

            // Existing records are loaded from the database on every request, including postbacks;
            // new ones get a blank TemplateInfo with the current category and type.
            if(!IsNew)
            {
                if(cat==Category.Campaign)
                {
                    CampaignInfo cInfo= db.GetCampaignInfo(id);
                    this.Ti =cInfo.TemplateInfo;
                    EmailAccountId=cInfo.EmailAccountId;
                    IsRecurring =cInfo.IsRecurring;

                    lclTitle.Text="Campaign Design : "+ campaignName;
                }
                else
                {
                    this.Ti=db.GetTemplate(id,capability.IsAllowed);
                    lclTitle.Text=string.Format("Edit {0} Email Template: ",GetName());
                }

                // Read only for existing records, so a new record keeps Constants.NotAvailable.
                LetterheadId=Ti.LetterHeadId;
				
            }
            else
            {
                this.Ti=new TemplateInfo();
				
                Ti.Category= cat;
                Ti.TemplateType=ttype;
				lclTitle.Text="Campaign Design : " + campaignName;
            }

            // These ViewState entries are the only state carried to later postbacks; SaveCampaign
            // and the template list read TemplateInfo back from here.
            if(!Page.IsPostBack)
            {
                //keep the values in view state for future
                ViewState["TemplateInfo"]=this.Ti;
                ViewState["EmailAccountId"]=this.EmailAccountId;
                ViewState["IsRecurring"]=this.IsRecurring;
                ViewState["LetterheadId"]=this.LetterheadId;
                ViewState["SelectedIds"] = this.SelectedIds;
                Ti=(TemplateInfo)ViewState["TemplateInfo"];

                if(this.cat!=Category.Campaign)
                {

                    // System templates show their resolved display name and cannot be renamed or
                    // re-described; other categories can edit both.
                    if(Ti.Category==Category.System)
                    {

                        txtName.Text=GetName();
                        txtName.Enabled=false;
                        txtDesc.Enabled=false;

                    }
                    else
                    {
                        txtName.Text=Ti.Name;
                        txtName.Enabled=true;
                        txtDesc.Enabled=true;

                    }

                    // Trim throws if Description is null, so a loaded or new template must carry a
                    // non-null description.
                    txtDesc.Text=Ti.Description.Trim();
                
                }

                //get list of letterheads
                LorriLia.BusinessLayer.Template.LetterheadInfo[] al=new LorriLia.DBLayer.Template.LetterheadDB().GetLetterheadList(SessionSettings.UserId);
                            
                OCComboBoxItem item;
                foreach (LorriLia.BusinessLayer.Template.LetterheadInfo v in al)
                {
                    item = new OCComboBoxItem(v.Name, v.LetterheadId.ToString());
                    if(v.LetterheadId==LetterheadId)
                    {
                        item.Selected=true;
                    }
                }
                  
                // HTML is always the first item, so index 0 in the checks below means HTML and
                // index 1 means Text; Text and Upload MHT are added only for non-system templates.
                item=new OCComboBoxItem(ocr["Html"],"2");
                ddlMode.Items.Add(item);

                if(Ti.Category!= LorriLia.BusinessLayer.Template.Category.System)
                {
                    
                    item = new OCComboBoxItem(ocr["Text"], "1");
                    ddlMode.Items.Add(item);

                    item = new OCComboBoxItem(ocr["Upload MHT"], "3");
                    ddlMode.Items.Add(item);
                }

                // These checks run in order and later ones win. Example: an active HTML template
                // with empty Html skips the first two and, if it has a name, ends on "3" (Upload
                // MHT), since that mode stores no body text.
                if(Ti.IsHtml && Ti.IsActive && Ti.Html != string.Empty) 
                    ddlMode.SelectedIndex = 0;

                if ( Ti.Category != Category.System && !Ti.IsHtml && Ti.IsActive && Ti.Text!=string.Empty)
                {
                    ddlMode.SelectedIndex = 1;

                }

                if ((Ti.IsHtml && Ti.IsActive && (Ti.Html == string.Empty)) || (!Ti.IsHtml && Ti.IsActive && Ti.Text == string.Empty))
                {
                    if (Ti.Name != string.Empty)
                    {
                        ddlMode.ClearSelection();
                        ddlMode.SelectedValue = "3";
                    }

                }

                //new template select HTML mode
                if(IsNew)
                {
                    ddlMode.ClearSelection();
                    ddlMode.SelectedValue = "2";
                }

                // Disabled is added last, so it does not shift the indexes used above; it is
                // selected for inactive templates.
                item=new OCComboBoxItem(ocr["Disabled"],"0");
                if(!Ti.IsActive) item.Selected=true;
                ddlMode.Items.Add(item);

                // The same mode switch runs in ddlMode_SelectedIndexChanged for later changes;
                // this copy also fills lblName, which UploadMHTFile uses as the file name.
                switch (ddlMode.SelectedValue)
                {
                    case "0":
                        mailContentRow.Visible = false;
                        break;
                    case "1":
                        mailContentRow.Visible = true;
                        txtBody.Visible = true;
                        txtSubject.Value = Ti.Subject;
                        txtBody.Text = Ti.Text;
                        lblName.Text = Ti.Name;
                        message.Visible = false;
                        inpFile1.Visible = false;
                        pnlMergefields.Visible = true;
                        divStep2.Visible = true;
                        lclStep2.Text = "Select Merge Fields:";
                        break;
                    case "2":
                        mailContentRow.Visible = true;
                        message.Visible = true;
                        txtSubject.Value = Ti.Subject;

						// Stored HTML keeps the placeholder "LargeIcon/", which is swapped for the
						// real icon path while editing and swapped back when saving.
						message.Content=Ti.Html.Replace("LargeIcon/",ocr.ImagePath("icons/large/"));
                        lblName.Text = Ti.Name;
                        txtBody.Visible = false;
                        inpFile1.Visible = false;
                        pnlMergefields.Visible = true;
                        divStep2.Visible = true;
                        lclStep2.Text = "Select Merge Fields:";
                        break;
                    case "3":
                        mailContentRow.Visible = true;
                        inpFile1.Visible = true;
                        inpFile1.Accept = "mht";
                        txtSubject.Value = Ti.Subject;
                        lblName.Text = Ti.Name;
                        txtBody.Visible = false;
                        message.Visible = false;
                        divStep2.Visible = false;
                        pnlMergefields.Visible = false;
                        // An existing upload is found as <group document folder>\<template
                        // name>.mht; if it exists, its name goes into lblPostedFile so a save
                        // without a new upload can still pass the check in UploadMHTFile.
                        var dir = Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)MetaConstants.MetaEntity.Document, -2);
                        var filePath = OCConvert.ToUploadGroupPath(dir) + "\\" + lblName.Text + ".mht";
                        if (File.Exists(filePath))
                        {
                            lblPostedFile.Text = lblName.Text + ".mht";
                            lblName.Font.Bold = true;
                            lblName.BackColor = Color.LightSalmon;
                        }
                        break;
                    default:
                        break;
                }
                 
                #region "Embedded Form"

 
                // Folder combo for the save-as-file window: the group's template folder (created
                // if missing) as the root, followed by all of its subfolders.
                string templatePath =OCString.Concat( Constants.GetGroupTemplatePath(SessionSettings.GroupId).TrimEnd('\\'));
                if (cmbFolders.Items.Count == 0)
                {
                    //create folders
                    OCFile.CreateDirectory(templatePath);
                    // Text is the last path segment and value is the full path; for
                    // "...\Templates" the text is "Templates".
                    var itm = new Telerik.Web.UI.RadComboBoxItem(templatePath.Substring(templatePath.LastIndexOf(@"\") + 1), templatePath);
                    itm.ImageUrl = ocr.ImagePath("icons/small/Folder.png");
                    cmbFolders.Items.Add(itm);

                    AddFoldersItems(templatePath);
                }

                SelectSMTPAccount();
                #endregion
            }

            //if do load mailmerge list2list
			if (_isMailMerge)
			{
				this.btnSave.Text = "Update";
                this.btnSave.ToolTip = "Update";
				list2list.Visible = true;
				list2list.LeftTitle = ocr["Available Contacts for this Campaign."];
				list2list.RightTitle = ocr["Contacts in this Campaign"];
                list2list.RightArrayEmpty = true;
                SetLists();
            }
            else
            {
                list2list.Visible = false;
            }

            //templats
            tempColumn.Controls.Clear();
            TemplateList ctlTemplateList=(TemplateList)LoadControl("TemplateList.ascx");
            ctlTemplateList.TmplType=((TemplateInfo)ViewState["TemplateInfo"]).TemplateType;
            tempColumn.Controls.Add(ctlTemplateList);
        }

        /// <summary>
        /// Chooses title, help page and navigation node: System opens the settings node, and every
        /// other category opens the template node.
        /// </summary>
        private void SetupTitleAndHelp()
        {
            string title;

            if (this.cat == Category.System)
            {
                title = ocr["Edit System Template"];
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.presentation.html#lorrilia_settings.entire_site.presentation.email_templates");
                this.SetFramework(false, (int)NodeId.LorriLiaSettingsSystemTemplates,title , helpurl, string.Empty);

            }
            else
            {
                title = ocr["Create/Edit Template"];
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.campaign_design");
                this.SetFramework(false, (int)NodeId.Template, title, helpurl, string.Empty);
            }
        }
        
        /// <summary>
        /// Loads the user's email accounts and inserts a "-- Select SMTP account --" row with id -1
        /// at position 0.
        /// </summary>
        private void SelectSMTPAccount()
        {
            DataTable dt = new LorriLia.DBLayer.Desktop.Email.EmailDB().GetEmailAccounts(SessionSettings.UserId, true, -1, null, false);
            DataRow dtRow = dt.NewRow();
            dtRow["emailAccountId"] = "-1";
            dtRow["emailAccountName"] = ocr["-- Select SMTP account --"];
            dt.Rows.InsertAt(dtRow, 0);
        }

        /// <summary>
        /// Fills list2list for campaigns only: the left side holds saved contact filters first and
        /// then contacts, and the right side holds the recipient ids.
        /// </summary>
        private void SetLists()
        {
            DataSet ds = new DataSet();

			ArrayList arrSelectedList=new ArrayList();
            ListItemCollection items = new ListItemCollection();
            ListItemCollection recItems=new ListItemCollection();
            
			// Existing campaigns take their recipients from the database; new ones reuse any ids
			// kept in ViewState.
			if(Ti.Category==Category.Campaign)
			{
				if(!IsNew) 
				{
					arrSelectedList=new TemplateDB().GetCampaignRecipients(id);
				}
				else if(ViewState["SelectedIds"] != null)
				{
					arrSelectedList =(ArrayList) ViewState["SelectedIds"];
				}

				if (Ti.TemplateType == TemplateType.MailMerge)
				{
					ds = new MetaDB().GetContactDetails(SessionSettings.GroupId);
				}

                // ds has tables only when the mail-merge contact query ran, so other template
                // types leave the lists untouched.
                if(ds.Tables.Count==0) return;

                DataTable dtFilters = new MetaFilterDB().GetFilterListWithContactIdsEncoded(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId,SessionSettings.UserId);
                foreach (DataRow drow in dtFilters.Rows)
                {
                    // The value is prefixed with the localised "Fixed:" text, which keeps a filter
                    // apart from a plain contact id.
                    items.Add(new ListItem(ocr["FILTER:"] + (string)drow["name"], ocr["Fixed:"] + (string)drow["value"]));
                }

                ListItem item;
			    DataRow dr;
				
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) 
                {
                    item = new ListItem();
                    dr = ds.Tables[0].Rows[i];

                    string contactName = OCConvert.ReplaceDBNull(dr["FullName"], "");
                    string email = OCConvert.ReplaceDBNull(dr["Email"], "");
                    string company = OCConvert.ReplaceDBNull(dr["Company"], "");

                    item.Text = contactName.Trim() == string.Empty ? email : contactName;

                    if (item.Text == string.Empty)
                        continue;

                    if (company != string.Empty)
                    {
                        item.Text = item.Text + " (" + company + ")";
                    }

                    item.Value = dr["Id"].ToString();

                    items.Add(item);
                }

                // Recipients are added with their id only and empty text.
                for (int i=0;i<arrSelectedList.Count;i++) 
                {
                    item = new ListItem();
                    item.Value=arrSelectedList[i].ToString();
                    item.Text = string.Empty;
                    recItems.Add(item);
                }

                list2list.LeftList=items;
                list2list.RightList=recItems;
            }
        }

        private void chkEmailOptout_CheckedChanged( object sender,  System.EventArgs e)
        {
            SetLists();
        }

        /// <summary>
        /// Copies the values of the items list2list reports as selected into SelectedIds; when the
        /// list is hidden, SelectedIds keeps its earlier value.
        /// </summary>
        private void SetSelectedIds()
        {
            if (list2list.Visible)
            {
                Telerik.Web.UI.RadListBoxItemCollection sel = list2list.GetSelectedItems();
                SelectedIds = new ArrayList();
                for (int i = 0; i < sel.Count; i++)
                {
                    SelectedIds.Add(sel[i].Value);
                }
            }
        }

        #endregion

        #region "dropdown event"

        /// <summary>
        /// Applies the newly chosen mode on postback using the Ti that Page_Load loaded in this
        /// request, so switching modes resets subject and body to the stored values.
        /// </summary>
        protected void ddlMode_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            switch (ddlMode.SelectedValue)
            {
                case "0":
                    mailContentRow.Visible = false;
                    break;
                case "1":
                    mailContentRow.Visible = true;
                    txtBody.Visible = true;
                    inpFile1.Visible = false;
                    message.Visible = false;
                    txtSubject.Value = Ti.Subject;
                    txtBody.Text = Ti.Text;
                    divStep2.Visible = true;
                    pnlMergefields.Visible = true;
                    lclStep2.Text = "Select Merge Fields:";
                    break;
                case "2":
                    mailContentRow.Visible = true;
                    message.Visible = true;
                    inpFile1.Visible = false;
                    txtBody.Visible = false;
                    txtSubject.Value = Ti.Subject;
					message.Content=Ti.Html.Replace("LargeIcon/",ocr.ImagePath("icons/large/"));
                    divStep2.Visible = true;
                    pnlMergefields.Visible = true;
                    lclStep2.Text = "Select Merge Fields:";
                    break;
                case "3":
                    mailContentRow.Visible = true;
                    inpFile1.Visible = true;
                    inpFile1.Accept = "mht";
                    message.Visible = false;
                    txtBody.Visible = false;
                    txtSubject.Value = Ti.Subject;
                    message.Content = Ti.Html.Replace("LargeIcon/", ocr.ImagePath("icons/large/"));
                    pnlMergefields.Visible = false;
                    divStep2.Visible = false;
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region "form controls - buttons"

        /// <summary>
        /// Checks name and subject, runs the extra mail-merge update when needed, then requires an
        /// MHT file in mode "3" before calling SaveCampaign.
        /// </summary>
        private void btnSave_Click( object sender, EventArgs e)
        {

            // Campaigns hide the name row, so only other categories need a name.
            if(txtName.Text.Trim()==string.Empty && this.cat!=Category.Campaign)
            {
                notifyMsg.Visible=true;
                notifyMsg.Text=ocr["Error: Name cannot be empty"];
                return;
            }
        
            if(txtSubject.Value.Trim()==string.Empty)
            {
                notifyMsg.Visible=true;
                notifyMsg.Text=ocr["Error: Subject cannot be empty"];
                return;
            }

            // For campaigns the name and description stay as read from the campaign lookup in
            // Page_Init.
            if(this.cat!=Category.Campaign)
            {
                campaignName=txtName.Text.Trim();
                campaignDesc=txtDesc.Text.Trim();
            }

            TemplateDB db=new TemplateDB();

            if (_isMailMerge)
            {
                // Compares case-insensitively with other mail-merge campaigns' names, skipping the
                // current id; a clash stops the save only for non-campaign categories.
                List<CampaignInfo> campaigns = db.GetCampaigns(SessionSettings.GroupId, true);

                foreach (CampaignInfo camp in campaigns)
                {
                    if (camp.IsMailMerge && id != Constants.NotAvailable) 
                    {
                        if (id != camp.CampaignId && txtName.Text.Trim().ToLower().Equals(camp.TemplateInfo.Name.ToLower()))
                        {
                            if(this.cat != Category.Campaign)
                            {
                                notifyMsg.Visible=true;
                                notifyMsg.Text=ocr["Campaign name already exists. Please choose another name."];
                                return;
                            }
                        }

                    }
                }

                // Reloads the template so that UpdateCampaignDetail gets its TemplateId, then
                // stores the recipients chosen in list2list.
                Ti = db.GetTemplate(id, capability.IsAllowed);
                db.UpdateAccountTemplate(id, campaignName, false, true, campaignDesc, string.Empty, string.Empty, string.Empty, SessionSettings.UserId, Constants.NotAvailable);

                SetSelectedIds();
                new TemplateDB().UpdateCampaignDetail(Ti.TemplateId, SelectedIds);
                this.notifyMsg.Text = "Information is saved successfully.";
                notifyMsg.IsError = false;
            }


            if (ddlMode.SelectedValue == "3")
            {
                // An empty result means no new .mht was posted and no earlier upload was found, or
                // the posted file was not .mht.
                if (UploadMHTFile() == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select an .mht file to upload."];
                    return;
                }
            }
            SaveCampaign();
            notifyMsg.Text = "Information is saved successfully.";
            notifyMsg.IsError = false;
        }

        /// <summary>
        /// Saves like btnSave_Click without its validation, then opens the campaign mail page with
        /// the current id (the new id after an insert) and the still-encoded return URL.
        /// </summary>
        protected void btnSaveSend_Click(object sender, System.EventArgs e)
        {
            if (ddlMode.SelectedValue == "3")
            {
                if (UploadMHTFile() == string.Empty)
                {
                    notifyMsg.Visible = true;
                    notifyMsg.Text = ocr["Please select an .mht file to upload."];
                    return;
                }
            }
            SaveCampaign();
            Response.Redirect(ocr.AppPath(string.Format("crm/campaign/CMail.aspx?cat={0}&id={1}&pkey={2}&url={3}&isMailMerge=false", (int)this.cat, id, campaignmetaId, Request.QueryString["url"])));
        }

        /// <summary>
        /// Copies the editor state into the ViewState TemplateInfo and writes it out: campaigns go
        /// through UpdateCampaign/InsertCampaign, everything else through
        /// UpdateAccountTemplate/InsertTemplate.
        /// </summary>
        private void SaveCampaign()
        {
            TemplateDB db = new TemplateDB();

            // Uses the copy kept in ViewState on the first request, not the one reloaded in this
            // request's Page_Load.
            Ti = (TemplateInfo)ViewState["TemplateInfo"];

            switch (ddlMode.SelectedValue)
            {
                case "0":
                    Ti.IsActive = false;
                    break;
                case "1":
                    Ti.IsActive = true;
                    Ti.IsHtml = false;
                    Ti.Text = txtBody.Text;
                    break;
                case "2":
                    Ti.IsActive = true;
                    Ti.IsHtml = true;
                    // An empty editor is stored as "&nbsp;", and icon paths are swapped back to
                    // the "LargeIcon/" placeholder.
                    Ti.Html = (message.Content != string.Empty) ? message.Content.Replace(ocr.ImagePath("icons/large/"), "LargeIcon/") : "&nbsp;";
                    Ti.Text = message.Text;
                    break;
			case "3":
				// In MHT mode the body lives in the uploaded file, so both text and HTML are
				// stored empty.
				Ti.IsActive=true;
                Ti.IsHtml=false;
				Ti.Text=string.Empty;
				Ti.Html=string.Empty;
				break;
                default:
                    break;
            }
            Ti.Name = campaignName;
            Ti.Description = campaignDesc;
            		
            Url=(string)ViewState["Url"];

            Ti.Subject=txtSubject.Value;
            

            if(Ti.Category==Category.Campaign)
            {
				if(!IsNew)
				{
				//existing mode--- update
					//update database
					db.UpdateCampaign(Ti.TemplateId,
						Ti.IsHtml, 
						Ti.IsActive, 
						Ti.Name,
                        Ti.Description, 
						Ti.Subject, 
						Ti.Html, 
						Ti.Text,
						SessionSettings.UserId,
                        EmailAccountId,IsRecurring,
                        false,LetterheadId);
                    documentAttachment.InsertAndRemoveAttachments(false);
                }
                else
                {
                    int newId=-1;
                    // newId is set through the ref argument; it is then copied to id, Ti and the
                    // attachment control so attachments are stored under the new campaign.
                    db.InsertCampaign(
                        SessionSettings.GroupId,Ti.TemplateType,
						Ti.IsHtml ,Ti.Name, campaignDesc,
						Ti.Subject,
						Ti.Html,
						Ti.Text,
						SessionSettings.UserId,
                        EmailAccountId,
                        IsRecurring,
                        false,LetterheadId,campaignmetaId,
						ref newId);

                    id = documentAttachment.ObjectId = Ti.TemplateId = newId;
                    documentAttachment.InsertAndRemoveAttachments(false);

                    // Documents listed in the posted "docIdList" field are marked active for the
                    // new campaign only when the field is not empty or the text "null" and the new
                    // id is positive.
                    var docIdList = Request.Form["docIdList"];
                    if (!string.IsNullOrEmpty(docIdList) && docIdList != "null" && id > 0)
                    {

                        var documentDb = new LorriLia.DBLayer.Desktop.DocumentDB();
                        LorriLia.Utils.ReturnStatus returnStatuds = documentDb.MarkDocumentActive(docIdList, this.id, SessionSettings.UserId, SessionSettings.GroupId);

                    }
                }
            }
            else
            {
                if(!IsNew)
                {
				//existing mode--- update
                    db.UpdateAccountTemplate(
                        Ti.TemplateId,
						Ti.Name,
						Ti.IsHtml, 
						Ti.IsActive, 
						Ti.Description,
						Ti.Subject, 
						Ti.Html, 
						Ti.Text,
						SessionSettings.UserId,Constants.NotAvailable);                    
					
                }
                else
                {
                    // New non-campaign templates are always stored under Category.Template,
                    // whatever category the page was opened with.
                    db.InsertTemplate(Constants.NotAvailable, SessionSettings.GroupId,
                        Constants.NotAvailable,Ti.TemplateType,
						Category.Template,Ti.IsHtml ,Ti.Name,Ti.Description,
						Ti.Subject,
						Ti.Html,
						Ti.Text,
						SessionSettings.UserId, Constants.NotAvailable);
                }
            }
        }

        /// <summary>
        /// Returns the saved path of a newly uploaded .mht; with no file posted it returns the name
        /// of the earlier upload (possibly empty); any other extension gives an empty string.
        /// </summary>
        private string UploadMHTFile()
        {
            string retValue = string.Empty;

            HttpPostedFile postedFile = inpFile1.PostedFile;
            // ContentLength 0 means the file input was left empty.
            if (postedFile.ContentLength == 0)
            {
                return lblPostedFile.Text.Trim();
            }
            string postfileExt = Path.GetExtension(postedFile.FileName);
            if (postfileExt.ToLower()==".mht")
            {
                string gdUploadFilePath = Constants.GetUploadApplicationPath(SessionSettings.GroupId, (int)MetaConstants.MetaEntity.Document, -2);
                var uploadPath = OCConvert.ToUploadGroupPath(gdUploadFilePath);
                // The path is the upload folder followed directly by the template name shown in
                // lblName and ".mht".
                retValue = string.Format("{0}{1}.mht", uploadPath, lblName.Text);
                OCFile.CreateDirectory(uploadPath);
                // The second argument false is passed to UploadAs as given.
                var uploadStatus = UpDownLoad.UploadAs(inpFile1.PostedFile.InputStream, retValue, false);
            }
            return retValue;
        }
        #endregion

        #region "misc form events"

        /// <summary>
        /// System templates keep a numeric TemplateNameId in Name, which is mapped to a display
        /// name; other categories return Name as it is. Example: Name "abc" on a System template
        /// makes Convert.ToInt32 throw, so the result is empty.
        /// </summary>
        protected string GetName()
        {
            TemplateNameId id;

            try
            {
                if (Ti.Category == Category.System)
                {
                    id = (TemplateNameId)(Convert.ToInt32(Ti.Name));
                    return LorriLia.BusinessLayer.Template.Constants.GetSystemTemplateName(id);
                }

                return Ti.Name;
            }
            catch
            {}
            return string.Empty;
        }

        /// <summary>
        /// Opens the new-letterhead page and passes the letterhead list as the return URL.
        /// </summary>
        private void lnkNewLetterhead_Click(object sender, System.EventArgs e)
        {
            Response.Redirect(string.Format("{0}?url={1}",ocr.AppPath("General/Letterhead/new.aspx"),ocr.AppPath("General/Letterhead/letterhead.aspx")));
        }

        /// <summary>
        /// Saves the current state before leaving for the email account list so edits are not lost.
        /// </summary>
        protected void btnNewAccount_Click(object sender,EventArgs e)
        {
            SaveCampaign();
            Response.Redirect(ocr.AppPath("desktop/email/accountList.aspx"));
        }
        #endregion

        #region "button events"

        #region "fileExplorer"
        #region "Embedded Form"
        /// <summary>
        /// Writes the editor's HTML as a .htm file into the folder chosen in cmbFolders, then saves
        /// the template as well.
        /// </summary>
        protected void btnSaveTemplate_Click(object sender, System.EventArgs e)
        {

            // VisibleOnPageLoad keeps the window open after the postback so the user can correct
            // the input.
            if (rtbFileName.Text.Trim() == string.Empty)
            {
                notifyFileExists.Text = "File Name is mandatory";
                notifyFileExists.Visible = true;
                RadNew.Visible = true;
                RadNew.VisibleOnPageLoad = true;
                return;
            }

            // Path.GetFileName drops any folder part of the typed name, and ".htm" is added unless
            // the name already contains it. Example: "news" gives "news.htm", and "news.html"
            // stays as it is.
            string filePath =OCString.Concat(cmbFolders.SelectedValue,@"\",  Path.GetFileName(rtbFileName.Text)  ,(Path.GetFileName(rtbFileName.Text).Contains(".htm")? "" : ".htm"));
            if (File.Exists(filePath))
            {
                // An existing file is deleted only when Overwrite is checked; otherwise the window
                // stays open with a message.
                if (chkOverwrite.Checked)
                    File.Delete(filePath);
                else
                {
                    notifyFileExists.Text = "File with same name is already exist,<br/>choose different name or check the Overwrite checkbox.";
                    notifyFileExists.Visible = true;
                    RadNew.Visible = true;
                    RadNew.VisibleOnPageLoad = true;
                    
                    return;
                }
            }
              
            StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8);
            // Icon paths are swapped back to the "LargeIcon/" placeholder, as when saving to the
            // database.
            sw.Write(message.Content.Replace(ocr.ImagePath("icons/large/"), "LargeIcon/"));

            sw.Close();
            
            RadNew.VisibleOnPageLoad = false;

            SaveCampaign();
		 } 

        /// <summary>
        /// Requests ExternalUrlTest.aspx at a fixed local address with the URL encoded by
        /// ToBase32String, and returns true when the response contains "Success".
        /// </summary>
        public bool CheckUrlRecheableFromOutside(string url)
        {
            
            string localIPaddress = "http://localhost/lorrilia";
            string str = OCUri.GetHtml(string.Concat(localIPaddress  ,"/ExternalUrlTest.aspx?url=" ,(url).ToBase32String()));
            return str.Contains("Success");
        }

        /// <summary>
        /// Adds every subfolder depth-first, indenting 10 px more for each level: children of the
        /// root get 10 px and their children get 20 px.
        /// </summary>
        private void AddFoldersItems(string templateFolderPath, int padding = 0)
        {
            padding += 10;

            foreach (string folder in Directory.GetDirectories(templateFolderPath))
            {
                var itm = new Telerik.Web.UI.RadComboBoxItem(folder.Substring(folder.LastIndexOf(@"\") + 1), folder);
                itm.Style.Add("padding-left", padding.ToString() + "px");
                itm.ImageUrl = ocr.ImagePath("icons/small/Folder.png");
                cmbFolders.Items.Add(itm);
                AddFoldersItems(folder, padding);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// used by telerik editor to save images
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool message_FileUpload(object sender, string fileName)
        {
            // In the standard edition the uploaded file is deleted and false is returned; any
            // other edition keeps it and returns true.
            var retVal = false;
            if (LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition)
            {
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
                retVal = false;
            }
            else
                retVal = true;

            return retVal;
        }

        protected void btnSetDefault_Click(object sender, EventArgs e)
        {
            TemplateDB templateDB = new TemplateDB();
            TemplateInfo templateInfo = new TemplateInfo();
            
            // Looks up the default template by the "name" query value and puts its HTML into the
            // editor with real icon paths; nothing is saved until a save button is used.
            templateInfo = templateDB.GetTemplateDefault(name);
            message.Content = templateInfo.Html.Replace("LargeIcon/", ocr.ImagePath("icons/large/"));
        }

        /// <summary>
        /// Exposes the capability check to the page markup.
        /// </summary>
        protected bool GetTemplateEnabled()
        {
            return capability.IsAllowed;
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must attach the handlers before base.OnInit raises Init, otherwise
        /// Page_Init would not run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init+=new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.btnSave.Click+=new EventHandler(btnSave_Click);
            this.btnSaveSend.Click += new EventHandler(btnSaveSend_Click);
            this.ddlMode.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlMode_SelectedIndexChanged);
            this.btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            this.btnSetDefault.Click += new EventHandler(btnSetDefault_Click);
        }
        #endregion
    }
}
