/*
 * Lists the campaigns tied to one record in a Telerik grid and lets the user preview or remove
 * queued and scheduled ones. The parent must set Mqs before PreRender, where the grid is bound
 * from TemplateDB by Mqs.PrimaryKey; NeedDataSource runs the same query when the grid asks for
 * data itself. The protected helpers turn row values into display text: they format dates, flag
 * rows newer than the last visit, build preview links and pack a delete argument holding status,
 * template id and send time. ItemCommand unpacks that argument, deletes through TemplateDB or
 * RulesInfoDB, then redirects to the same URL so the page reloads.
 */
using system = System.Collections.Generic;

using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using db = LorriLia.DBLayer;
using component = LorriLia.Component;
using customControl = LorriLia.CustomControl;
using businessLayer = LorriLia.BusinessLayer;
using templateDB = LorriLia.DBLayer.Template;
using System.Text;
using LorriLia.DBLayer.Rules;
using Framework = LorriLia.BusinessLayer.Framework;
using Metabase = LorriLia.BusinessLayer.Metabase;

namespace LorriLia.General.Metabase
{
    public class Campaign : System.Web.UI.UserControl
    {
        protected OCResources ocr;
        protected customControl.ZenreNoResource ZenreNoResource1;
        protected HtmlGenericControl divCampaign;
        protected HtmlGenericControl divCampaignHeader;
        protected Literal lit21;
        protected OCGrid grdCampaigns;

        //Metabase properties for Print
        public businessLayer.Metabase.MetaQueryString Mqs = null;
        
        public bool ReadOnly = false;
        public bool IsPrint = false;

        /// <summary>
        /// Rows whose timestamp is later than this count as new. Page_Load fills it from the
        /// lastVisited query value, or with the current time when that value is absent.
        /// </summary>
        public DateTime LastVisitedTime = new DateTime();

           #region Page Load

            private void Page_Init(object sender, EventArgs e)
            {
                ocr = new OCResources();
                 
            }

            private void Page_Load(object sender, EventArgs e)
            {
                // Print mode hides the grid's last column, so the column order in the markup
                // decides which column disappears.
                if (IsPrint)
                {
                    divCampaignHeader.Attributes.Add("style", "margin-bottom: 10px;");
                    grdCampaigns.BorderWidth = Unit.Pixel(1);
                    grdCampaigns.Columns[grdCampaigns.Columns.Count - 1].Visible = false;
                }

                grdCampaigns.PageSize = Constants.MetaChildrenGridPageSize;
                // Convert.ToDateTime throws FormatException on an unparsable lastVisited value.
                // With no value, DateTime.Now is used, so only timestamps in the future show as
                // new.
                LastVisitedTime = (Request.QueryString["lastVisited"] ==null)? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
               
                
                
            }

            private void Page_PreRender(object sender, EventArgs e)
            {
                templateDB.TemplateDB templateDB = new templateDB.TemplateDB();
                // Binding here runs on every request, including postbacks, and comes after the
                // parent has set Mqs during its own Load.
                grdCampaigns.DataSource = templateDB.GetAllCampaignsForContact(Mqs.PrimaryKey);
                grdCampaigns.DataBind();

              

            }

            #endregion

            #region grid Event Handler
            protected string ShowDate(object oDate)
            {
                DateTime dt = (DateTime)oDate;

                // DateTime.MinValue stands for no date and renders as empty text; any other value
                // uses the medium date-time format. The cast throws if the value is not a
                // DateTime, for example DBNull.
                return dt == DateTime.MinValue ? string.Empty : dt.ToString(DateTimeConst.MediumDateTimeFormat);
            }
            /// <summary>
            /// Returns true only when the timestamp is strictly later than LastVisitedTime; an
            /// equal time is not new.
            /// </summary>
            public bool GetIsNewVisisble(object timeStamp)
            {
               
                DateTime dateTs=Convert.ToDateTime(timeStamp);
                if (dateTs> LastVisitedTime)
                    return true;
                else
                    return false;
                
                
            }
            protected string GetPreviewLink(object oId, object oEmailId)
            {
                StringBuilder sb = new StringBuilder();
                // An oId of -1 means there is no template id, so the email id is used instead. For
                // example, oId -1 with oEmailId 77 gives id 77, while oId 5 gives 5 whatever the
                // email id is.
                string id = Convert.ToInt32(oId) == -1 ? oEmailId.ToString() : oId.ToString();

                sb.Append("javascript:{displayPreview('");
                sb.Append(ocr.AppPath("general/template/preview.aspx"));
                sb.Append("?mode=2");
                sb.Append("&id=");
                sb.Append(id);
                sb.Append("');}");
                 
                return sb.ToString();
            }
            protected bool GetVisible(object status,object templateId)
            {

                // The delete control shows only for queued or scheduled campaigns with a real
                // template id, meaning not Constants.NotAvailable. The status comparison is exact
                // and case-sensitive.
                return (status.Equals("Queued") || status.Equals("Scheduled")) && !(Convert.ToInt32(templateId) == Constants.NotAvailable);
                 
            }
            protected string GetArgument(object status,object templateId,object dateSent)
            {
                DateTime dateTimeSent = (DateTime)dateSent;
                // Packs status, template id and send time in ticks, joined by hyphens, and
                // ItemCommand splits the result back apart. For example, Scheduled with template
                // 42 gives Scheduled-42- followed by the tick count.
                return string.Format("{0}-{1}-{2}", status, templateId,dateTimeSent.Ticks);
                 
            }
        #endregion

        #region grid event handler

            private void grdCampaigns_ItemCreated(object sender, GridItemEventArgs e)
            {
                // Only data rows get the confirm prompts and icon text; header, footer and pager
                // items are skipped.
                if (e.Item.ItemType == GridItemType.AlternatingItem
                    || e.Item.ItemType == GridItemType.Item)
                {
                    LinkButton lbDelete = (LinkButton)e.Item.FindControl("lnkDelete");
                    // lnkDelete is optional in a row. hypPreview and ibDelete are used without a
                    // null check, so both must exist in each data row.
                    if (lbDelete != null)
                    {
                        lbDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Remove this Campaign from this list. Continue?"]));
                    }

                    HyperLink hypPreview = (HyperLink)e.Item.FindControl("hypPreview");
                    hypPreview.Text = @"<i class=""icon-oc-default-preview HyperLinkPreview""></i>";

                    LinkButton lbDeleteCampaign = (LinkButton)e.Item.FindControl("ibDelete");
                    lbDeleteCampaign.Text = @"<i class=""icon-oc-delete link-button-icon""></i>";
                    lbDeleteCampaign.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Campaign will be deleted. Continue?"]));
                }
            }

            private void grdCampaigns_ItemCommand(object sender, GridCommandEventArgs e)
            {
                string[] commandParameters;
                string command = e.CommandName;
                switch (command)
                {
                    case "Delete":
                        string cmdArg = e.CommandArgument.ToString();
                        // The argument comes from GetArgument: index 0 is the status, 1 the
                        // template id and 2 the send time in ticks.
                        commandParameters = cmdArg.Split("-".ToCharArray());

                        // Queued campaigns are removed by template id and contact key. Scheduled
                        // ones are removed by deleting that contact's time triggers at the exact
                        // send time rebuilt from ticks. Any other status deletes nothing but still
                        // redirects.
                        if (commandParameters[0] == "Queued")
                        {
                            templateDB.TemplateDB templateDB = new templateDB.TemplateDB();
                            templateDB.DeleteCampaignDetail(Convert.ToInt32(commandParameters[1]), Mqs.PrimaryKey);
                        }
                        else if (commandParameters[0] == "Scheduled")
                        {
                            RulesInfoDB rulDB = new RulesInfoDB();
                            rulDB.DeleteActionTimeTriggersForScheduledCampaign(Mqs.PrimaryKey, new DateTime(Convert.ToInt64(commandParameters[2])));
                        }
                        // Redirecting to the same URL ends the response and reloads the page with
                        // a GET request. The grid then rebinds without the removed row, and
                        // refreshing the browser does not repeat the delete.
                        Page.Response.Redirect(Page.Request.Url.ToString(), true);
                        break;
                }
            }

            /// <summary>
            /// Only moves the page index; the data comes from the PreRender bind or from
            /// NeedDataSource.
            /// </summary>
            protected void grdCampaigns_PageIndexChanging(object sender, GridPageChangedEventArgs e)
            {
                ((LorriLia.Component.Web.UI.OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            }

            protected void grdCampaigns_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
            {

                templateDB.TemplateDB templateDB = new templateDB.TemplateDB();
                grdCampaigns.DataSource = templateDB.GetAllCampaignsForContact(Mqs.PrimaryKey);
            }

        #endregion

            #region Digernator generated codes
            
            protected override void OnInit(EventArgs e)
            {
                //
                // CODEGEN: This call is required by the ASP.NET Web Form Designer.
                //
                InitializeComponent();
                // InitializeComponent runs before base.OnInit, so Page_Init is attached before the
                // Init event is raised.
                base.OnInit(e);
            }

            private void InitializeComponent()
            {
                this.Load += new System.EventHandler(this.Page_Load);
                this.Init += new System.EventHandler(this.Page_Init);
                this.PreRender += new System.EventHandler(this.Page_PreRender);
                this.grdCampaigns.ItemCreated += new GridItemEventHandler(this.grdCampaigns_ItemCreated);
                this.grdCampaigns.ItemCommand += new GridCommandEventHandler(this.grdCampaigns_ItemCommand);
                this.grdCampaigns.PageIndexChanged += new GridPageChangedEventHandler(this.grdCampaigns_PageIndexChanging);
                this.grdCampaigns.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdCampaigns_NeedDataSource);
                  }

        #endregion
    }
}
