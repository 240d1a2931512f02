/*
 * Lists the current group's campaigns in a grid and turns row button clicks into delete,
 * mail-merge download, send-mail and edit actions. Page_Init reads the campaign permission and the
 * optional category from the query string. Page_Load rebinds the grid on every request, and each
 * bound row gets icons and buttons that depend on that permission and on whether the campaign is a
 * mail merge. The ItemCreated handler attaches linkCommand to each row's buttons. campaignList is
 * shared state, so IsMailMerge only gives true answers after LoadTemplateGrid or linkCommand has
 * filled it. After an action that does not redirect, linkCommand reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.CRM.Campaign
{
    public class CList : LorriLia.General.OCPage
    {
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.LinkButton linkEdit;
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnNew;
        protected LorriLia.Component.Web.UI.OCGrid grdTemplate;
        protected System.Web.UI.WebControls.Label lblNoResult;

        protected string helpurl = string.Empty;

        /// <summary>
        /// Category carried into the edit and mail URLs. It defaults to Campaign and can be
        /// replaced by the "cat" query value or by GetName during data binding.
        /// </summary>
        Category cat = Category.Campaign;
        /// <summary>
        /// Campaigns loaded for the current group, kept so IsMailMerge can look up a template's
        /// mail-merge flag by id.
        /// </summary>
        protected List<CampaignInfo> campaignList = null;
        protected TemplateInfo[] templates = null;

        /// <summary>
        /// Set in Page_Init. Row binding reads it to show or hide action buttons, and linkCommand
        /// reads it to allow or refuse any action.
        /// </summary>
        private bool isCampaignAllowed = true;

        #region PageActions
        protected void Page_Init(object sender, EventArgs e)
        {
            // This must run before grid binding in Page_Load, because the row handlers read
            // isCampaignAllowed.
            isCampaignAllowed = SessionSettings.IsAllowed(AccessFunction.Campaign);

            ocr = new OCResources();
            notifyMsg.Visible = false;
            grdTemplate.AllowPaging = false;

            // A non-empty "cat" value is parsed as an integer and cast to Category; a non-numeric
            // value makes Convert.ToInt32 throw. A missing or empty value keeps the Campaign
            // default.
            object oCat = Request.QueryString["cat"];
            if (oCat != null && (string)oCat != string.Empty)
            {
                cat = (Category)(Convert.ToInt32(oCat));
            }

            menuup.Select(2);
            BusyBoxActivate = false;
            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CAMPAIGN);
        }
        /// <summary>
        /// Sends the Word document Campaign\NewCampaign.doc from the resource path to the browser;
        /// the New button runs this.
        /// </summary>
        protected void DownloadWordDocument()
        {
            string docName = "NewCampaign.doc";

            string strPath = OCConvert.ToResourcePath("Campaign\\" + docName);

            UpDownLoad.DownloadFile(docName, strPath);
        }
        /// <summary>
        /// Runs on first load and on postbacks alike, so the grid is rebuilt before any row command
        /// fires.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadTemplateGrid();

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.using_campaigns.html#campaigns.using_campaigns.list");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CAMPAIGN, menuup.GetMenuItem(2).Text, helpurl, "");
        }

        /// <summary>
        /// Copies each campaign's TemplateInfo into templates by position, so templates[i] belongs
        /// to campaignList[i]. For example, three campaigns give an array of length 3 bound to the
        /// grid. With no campaigns, the grid is hidden and the no-result label is shown instead.
        /// </summary>
        protected void LoadTemplateGrid()
        {
            TemplateDB templateDB = new TemplateDB();
            campaignList = templateDB.GetCampaigns(SessionSettings.GroupId, true);

            templates = new TemplateInfo[campaignList.Count];
            for (int i = 0; i < campaignList.Count; i++)
            {
                templates[i] = campaignList[i].TemplateInfo;
            }

            if (templates.Length == 0)
            {
                grdTemplate.Visible = false;
                lblNoResult.Visible = true;
            }
            else
            {
                grdTemplate.DataSource = templates;
                grdTemplate.DataBind();
            }
        }

        /// <summary>
        /// Linear search of campaignList. It returns true only when some campaign has this template
        /// id and is flagged as mail merge, and it returns false when the list has not been loaded
        /// yet.
        /// </summary>
        protected bool IsMailMerge(int templateId)
        {
            if (campaignList != null)
            {
                foreach (CampaignInfo info in campaignList)
                {
                    if (info.TemplateInfo.TemplateId == templateId
                        && info.IsMailMerge)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mail-merge campaigns get no preview; the grid markup is expected to pass the row's id
        /// here.
        /// </summary>
        protected bool IsPreviewVisible(object oId)
        {
            int id = Convert.ToInt32(oId);
            return (!IsMailMerge(id));
        }
        #endregion

        #region PageEvents
        protected void NewTemplatePage(object sender, GridViewPageEventArgs e)
        {
            LoadTemplateGrid();
        }

        /// <summary>
        /// Reads the attachment ids as a comma-separated string and uses only the first one, so
        /// "12,15" loads document 12. An empty or null string or a failed lookup throws inside the
        /// try; the catch turns that into a null result. A null result also sets the notification
        /// message.
        /// </summary>
        protected DocumentInfo GetMailMergeDocumentInfo(int templateId)
        {
            DocumentDB documentDB = new DocumentDB();
            DocumentInfo info = null;

            try
            {
                string strDocIds = documentDB.GetItemDocs(templateId, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CAMPAIGN, (int)DocumentInfo.eDocType.Attachment);
                string[] strIds = strDocIds.Split(",".ToCharArray());
                string docId = strIds[0];
                info = documentDB.GetDocumentInfo(Convert.ToInt32(docId));
            }
            catch
            { }

            if (info == null)
            {
                notifyMsg.Text = ocr["No Mail Merge document exists on the server. Please recreate this campaign. "];
                notifyMsg.Visible = true;
            }

            return info;
        }

        /// <summary>
        /// Shared command handler for the row buttons. The campaign list is reloaded first so that
        /// IsMailMerge works during a postback.
        /// </summary>
        private void linkCommand(Object source, CommandEventArgs e)
        {
            if (isCampaignAllowed)
            {
                int id = Convert.ToInt32(e.CommandArgument);
                DocumentDB documentDB = new DocumentDB();
                DocumentInfo info = null;
                // campaignList is filled here because the ViewDetails case relies on IsMailMerge.
                campaignList = new TemplateDB().GetCampaigns(SessionSettings.GroupId, true);

                switch (e.CommandName)
                {
                    case "CampaignDelete":
                        // Deletes the campaign by its template id taken from the command argument.
                        new TemplateDB().DeleteCampaign(id);

                        if (info != null)
                        {
                            if (documentDB.RemoveAttachment(info.DocumentId) == ReturnStatus.Failure)
                            {
                                notifyMsg.Text = ocr["Mail Merge document could not be removed. Please recreate this campaign: "] + info.DocumentPath;
                                notifyMsg.Visible = true;
                                return;
                            }
                        }

                        break;

                    // Reached from the name link, whose CommandName is switched during row binding
                    // on mail-merge rows. It returns early with a message when the document cannot
                    // be found or downloaded.
                    case "DownloadMailMergeCampaign":
                        info = GetMailMergeDocumentInfo(id);
                        if (info != null)
                        {
                            if (UpDownLoad.DownloadFile(info.DocumentName, info.DocumentPath) == ReturnStatus.Failure)
                            {
                                notifyMsg.Text = ocr["Mail Merge document could not be downloaded. Please recreate this campaign: "] + info.DocumentPath;
                                notifyMsg.Visible = true;
                                return;
                            }
                        }
                        else
                        {
                            notifyMsg.Text = ocr["Mail Merge document information could not be found. Please inform your Administrator of this problem."];
                            notifyMsg.Visible = true;
                            return;
                        }
                        break;

                    // Response.Redirect(string) ends the response, so the grid reload after the
                    // switch does not run in this case or in ViewDetails.
                    case "CampaignSend":
                        Response.Redirect(GetEmailUrl(id.ToString()));
                        break;

                    case "ViewDetails":
                        bool isMailMerge = IsMailMerge(id);
                        Response.Redirect(GetNavigateUrl(id.ToString(), isMailMerge));
                        break;

                    default:
                        break;
                }
                // Rebuilds the grid so that a deleted campaign disappears in the same response.
                LoadTemplateGrid();
            }
            else
            {
                notifyMsg.Text = "You are not permitted to edit campaign.  Contact Administrator/LorriLia.";
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// Builds a javascript: link that opens the template preview page for this id through the
        /// client-side displayPreview function.
        /// </summary>
        protected string GetPreviewLink(object oId)
        {
            StringBuilder sbStr = new StringBuilder();

            sbStr.Append("javascript:{displayPreview('");
            sbStr.Append(ocr.AppPath("general/template/preview.aspx?mode=1"));
            sbStr.Append("&id=");
            sbStr.Append(oId.ToString());
            sbStr.Append("');}");

            return sbStr.ToString();
        }

        /// <summary>
        /// Same pattern as GetPreviewLink, but it opens the campaign history page, with the id
        /// passed as tId.
        /// </summary>
        protected string GetHistoryLink(object oId)
        {
            StringBuilder sbStr = new StringBuilder();

            sbStr.Append("javascript:{displayPreview('");
            sbStr.Append(ocr.AppPath("CRM/campaign/CHistory.aspx?mode=1"));
            sbStr.Append("&tId=");
            sbStr.Append(oId.ToString());
            sbStr.Append("');}");

            return sbStr.ToString();
        }

        /// <summary>
        /// Mail page URL with the category, the campaign id, and a base64 return URL back to this
        /// list.
        /// </summary>
        protected string GetEmailUrl(string id)
        {
            StringBuilder sbStr = new StringBuilder();

            sbStr.Append(ocr.AppPath("crm/campaign/cMail.aspx"));
            sbStr.Append("?cat=");
            sbStr.Append(((int)cat).ToString());
            sbStr.Append("&id=");
            sbStr.Append(id);
            sbStr.Append("&url=");
            sbStr.Append(BaseConversion.ToBase64String(ocr.AppPath("crm/campaign/CList.aspx"), true));

            return sbStr.ToString();
        }

        /// <summary>
        /// Display mode for a row. An inactive row is always "Disabled". An active row shows "Mail
        /// Merge" when IsMailMerge holds, and otherwise "Html" or "Text". For example, active, not
        /// mail merge, with oHtml false gives "Text".
        /// </summary>
        protected string GetMode(object oHtml, object oActive, object oId)
        {
            string mode = "Disabled";

            bool isHtml = (bool)oHtml;
            bool isActive = (bool)oActive;
            int id = Convert.ToInt32(oId);

            if (isActive)
            {
                if (IsMailMerge(id))
                    mode = "Mail Merge";
                else
                    mode = isHtml ? "Html" : "Text";
            }

            return mode;
        }

        /// <summary>
        /// Edit page URL for the template, which also tells the editor whether the campaign is a
        /// mail merge and where to return.
        /// </summary>
        protected string GetNavigateUrl(object obj, bool isMailMerge)
        {
            StringBuilder sbStr = new StringBuilder();

            sbStr.Append(ocr.AppPath("general/template/edit.aspx"));
            sbStr.Append("?cat=");
            sbStr.Append(((int)cat).ToString());
            sbStr.Append("&id=");
            sbStr.Append(obj.ToString());
            sbStr.Append("&url=");
            sbStr.Append(BaseConversion.ToBase64String(ocr.AppPath("crm/campaign/CList.aspx"), true));
            if (isMailMerge) sbStr.Append("&isMailMerge=true");
            else sbStr.Append("&isMailMerge=false");

            return sbStr.ToString();
        }

        /// <summary>
        /// Assigns the row's category to the page field cat. For System templates the name value is
        /// an enum id that maps to a built-in name; for other categories the value is shown as it
        /// is. A failed conversion gives an empty name.
        /// </summary>
        protected string GetName(object objName, object objCat)
        {
            string templateName;

            try
            {
                cat = (Category)Convert.ToInt32(objCat);
                if (cat == Category.System)
                {
                    TemplateNameId templateId = (TemplateNameId)Convert.ToInt32(objName);
                    templateName = LorriLia.BusinessLayer.Template.Constants.GetSystemTemplateName(templateId);
                }
                else
                {
                    templateName = objName.ToString();
                }
            }
            catch (Exception)
            {
                templateName = string.Empty;
            }

            return templateName;
        }

        /// <summary>
        /// Runs per data row. For allowed users, a mail-merge row shows a save icon, hides Send,
        /// and turns the name link into a download. Other rows get mail and detail icons. Without
        /// permission, Send, Details and Delete are all hidden.
        /// </summary>
        protected void grdTemplate_RowDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Template is being Bound to the Grid
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton lbtnSend = (LinkButton)e.Item.FindControl("ibSendEmail");
                LinkButton lbtnDetails = (LinkButton)e.Item.FindControl("ibDetails");

                if (isCampaignAllowed)
                {
                    bool isMailMerge = IsMailMerge(Convert.ToInt32(lbtnSend.CommandArgument));
                    if (isMailMerge)
                    {
                        lbtnDetails.Text = "<i class=\"icon-oc-save link-button-icon\"></i>";
                        lbtnSend.Visible = false;

                        LinkButton lbtnName = (LinkButton)e.Item.FindControl("lnkName");
                        if (lbtnName != null)
                            lbtnName.CommandName = "DownloadMailMergeCampaign";
                    }
                    else
                    {
                        lbtnSend.Text = "<i class=\"icon-oc-mail link-button-icon\"></i>";
                        lbtnSend.ToolTip = ocr["Send E-Mails"];
                        lbtnDetails.Text = "<i class=\"icon-oc-detail link-button-icon\"></i>";
                    }
                }
                else
                {
                    LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("ibDelete");
                    lbtnSend.Visible = false;
                    lbtnDetails.Visible = false;
                    lbtnDelete.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs whenever a row is created, including when rows are rebuilt on postback. This is
        /// where the Command handlers are attached, so clicks on Details, Name, Delete and Send all
        /// reach linkCommand.
        /// </summary>
        private void grdTemplate_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Template is being Bound to the Grid
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton lbtnDetails = (LinkButton)e.Item.FindControl("ibDetails");
                lbtnDetails.Command += new CommandEventHandler(linkCommand);

                LinkButton lbtnName = (LinkButton)e.Item.FindControl("lnkName");
                lbtnName.Command += new CommandEventHandler(linkCommand);
                LinkButton lbtnDelete = (LinkButton)e.Item.FindControl("ibDelete");
                if (lbtnDelete != null)
                {
                    lbtnDelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                    // Adds a client-side confirmation before a delete postback is sent.
                    lbtnDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["All details and associations for this Campaign will be removed. Continue?"]));
                    lbtnDelete.Command += new CommandEventHandler(linkCommand);
                    lbtnDelete.Style.Add("vertical-align", "bottom");
                }

                LinkButton lbtnSend = (LinkButton)e.Item.FindControl("ibSendEmail");
                lbtnSend.Command += new CommandEventHandler(linkCommand);
                lbtnSend.Style.Add("vertical-align", "bottom");

                // The preview hyperlink gets an icon image added as a child control.
                HyperLink hlPreview = (HyperLink)e.Item.FindControl("hypPreview");
                System.Web.UI.WebControls.Image imgPreview = new System.Web.UI.WebControls.Image();
                imgPreview.ImageUrl = ocr.ImagePath("icons/small/preview.png");
                imgPreview.Style.Add("margin-top", "-3px");
                hlPreview.Controls.Add(imgPreview);
            }
        }


        #endregion

        /// <summary>
        /// Event handlers are wired before base.OnInit raises Init, so Page_Init runs and the grid
        /// events are hooked before binding.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.grdTemplate.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdTemplate_ItemCreated);
            this.grdTemplate.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdTemplate_RowDataBound);

            this.btnNew.Click += new EventHandler(this.btnNew_Click);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            DownloadWordDocument();
        }
    }
}
