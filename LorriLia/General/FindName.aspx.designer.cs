using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.General
{
    public partial class FindName
    {
        protected OCScriptManager ScriptManager1;
        protected Localize loc1;
        protected global::LorriLia.UserControl.Notify notify;
        protected DropDownList ddlArea;
        protected TextBox txtSearch;
        protected OcSmallButton btnSearch;
        protected OcSmallButton btnCancel;
        protected OCGrid grdNames;
        protected OcSmallButton hypCancel;

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/General/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildPopupContent));
            Request.ValidateInput();
        }

        private void BuildPopupContent(System.Web.UI.Control container)
        {
            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            container.Controls.Add(ScriptManager1);

            loc1 = new Localize();
            loc1.ID = "loc1";
            loc1.Text = "(Note: Click on any below displayed user to select that user.)";
            loc1.ApplyStyleSheetSkin(this);
            container.Controls.Add(loc1);

            container.Controls.Add(new LiteralControl("<table><tr><td colspan=\"2\">"));
            notify = (global::LorriLia.UserControl.Notify)LoadControl("~/UserControl/Notify.ascx");
            notify.ID = "notify";
            container.Controls.Add(notify);

            container.Controls.Add(new LiteralControl("</td></tr><tr><td class=\"gray11\">Area:</td><td class=\"light1-m1\">"));
            ddlArea = new DropDownList();
            ddlArea.ApplyStyleSheetSkin(this);
            ddlArea.ID = "ddlArea";
            ddlArea.AutoPostBack = true;
            container.Controls.Add(ddlArea);

            container.Controls.Add(new LiteralControl("</td></tr><tr><td class=\"gray11\">Search:</td><td class=\"light1-m1\"><table><tr><td>"));
            txtSearch = new TextBox();
            txtSearch.ApplyStyleSheetSkin(this);
            txtSearch.ID = "txtSearch";
            container.Controls.Add(txtSearch);

            container.Controls.Add(new LiteralControl("</td><td>"));
            btnSearch = new OcSmallButton();
            btnSearch.ApplyStyleSheetSkin(this);
            btnSearch.ID = "btnSearch";
            btnSearch.Text = "Search";
            btnSearch.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            btnSearch.EnableViewState = false;
            btnSearch.Click += btnSearch_Click;
            container.Controls.Add(btnSearch);

            container.Controls.Add(new LiteralControl("</td><td>"));
            btnCancel = new OcSmallButton();
            btnCancel.ApplyStyleSheetSkin(this);
            btnCancel.ID = "btnCancel";
            btnCancel.Text = "Cancel Search";
            btnCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            btnCancel.EnableViewState = false;
            btnCancel.Click += btnCancel_Click;
            container.Controls.Add(btnCancel);

            container.Controls.Add(new LiteralControl("</td></tr></table></td></tr><tr><td colspan=\"2\">"));
            grdNames = new OCGrid();
            grdNames.ApplyStyleSheetSkin(this);
            grdNames.ID = "grdNames";

            GridTemplateColumn nameColumn = new GridTemplateColumn();
            nameColumn.ItemTemplate = new CompiledTemplateBuilder(BuildNameLink);
            nameColumn.HeaderText = "Name";
            grdNames.MasterTableView.Columns.Add(nameColumn);

            OCGridBoundColumn emailColumn = new OCGridBoundColumn();
            emailColumn.DataField = "emailAddress";
            emailColumn.HeaderText = "Email Address";
            grdNames.MasterTableView.Columns.Add(emailColumn);
            container.Controls.Add(grdNames);

            container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
            hypCancel = new OcSmallButton();
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.Text = "Cancel";
            hypCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            hypCancel.AutoPostBack = false;
            hypCancel.OnClientClicking = "transferWindow";
            hypCancel.EnableViewState = false;
            hypCancel.NavigateUrl = "javascript:self.close();";
            container.Controls.Add(hypCancel);

            container.Controls.Add(new LiteralControl("</td></tr></table>"));
        }

        private void BuildNameLink(System.Web.UI.Control container)
        {
            HyperLink hyp = new HyperLink();
            hyp.ApplyStyleSheetSkin(this);
            hyp.ID = "hyp";
            hyp.DataBinding += hyp_DataBinding;
            container.Controls.Add(hyp);
        }

        private void hyp_DataBinding(object sender, EventArgs e)
        {
            HyperLink hyp = (HyperLink)sender;
            object dataItem = ((GridItem)hyp.BindingContainer).DataItem;
            object fullName = DataBinder.Eval(dataItem, "fullName");
            hyp.Text = HttpUtility.HtmlEncode(Convert.ToString(fullName));
            hyp.NavigateUrl = Convert.ToString(GetNavigateUrl(fullName, DataBinder.Eval(dataItem, "emailAddress")));
        }
    }
}
