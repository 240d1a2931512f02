using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LorriLia.Component;
using LorriLia.CRM.Competitor;
using LorriLia.General;
using Telerik.Web.UI;

namespace ASP
{
	/// <summary>
	/// Page class for the competitor list. The markup's controls are created in code here, and the
	/// page logic lives in the base class LorriLia.CRM.Competitor.List. The build methods below set
	/// the fields that base class reads (txtSearch, ddlSearch, ddlFilters, grdData, notifyMsg and
	/// the rest), so an ID or field assignment can't be dropped without breaking that logic.
	/// </summary>
	public class crm_competitor_list_aspx : LorriLia.CRM.Competitor.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
	
		public crm_competitor_list_aspx()
		{
			base.AppRelativeVirtualPath = "~/CRM/Competitor/list.aspx";
			// The string resource and dependency list are read once per AppDomain and kept in
			// static fields that every later instance shares. The flag is set last, so an
			// exception before then leaves it false and the next instance tries again.
			if ((global::ASP.crm_competitor_list_aspx.__initialized == false))
			{
				string[] dependencies;
				// The array length has to match the number of entries below. Each entry is a page
				// or user control used by this page, so a change to any of them should cause the
				// page to be rebuilt.
				dependencies = new string[5];
				dependencies[0] = "~/CRM/Competitor/list.aspx";
				dependencies[1] = "~/UserControl/Notify.ascx";
				dependencies[2] = "~/general/metabase/metagrid.ascx";
				dependencies[3] = "~/crm/Competitor/menus.ascx";
				dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
				global::ASP.crm_competitor_list_aspx.__fileDependencies = ((object)(base.GetWrappedFileDependencies(dependencies)));
				global::ASP.crm_competitor_list_aspx.__initialized = true;
			}
		}
		
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
		
        /// <summary>
        /// Returning false means Page_Load-style methods are not wired up by name. Handlers run
        /// only when they are attached explicitly, as Index_Changed is on ddlFilters.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
		
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
		
		private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
		{
			System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
		{
			System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
			this.head = @__ctrl;
			@__ctrl.ID = "head";
			System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(__ctrl1);
			// Literal markup taken from the shared string resource at offset 0, length 268. The
			// offsets of the resource literals must follow one another, so the next one starts at
			// 268.
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 268, true));
			return @__ctrl;
		}
		
		private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
		{
			LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
			@__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
			this.ScriptManager1 = @__ctrl;
			@__ctrl.ID = "ScriptManager1";
			return @__ctrl;
		}
		
		private crm_competitor_menus_ascx __BuildControlmenuup()
		{
			crm_competitor_menus_ascx @__ctrl;
			@__ctrl = new crm_competitor_menus_ascx();
			System.Web.UI.TemplateControl __ctrl2 = ((System.Web.UI.TemplateControl)(@__ctrl));
			// The user control has to be bound to this page before its ID is set or it joins the
			// tree, because its own child controls are built from its template during this call.
			__ctrl2.InitializeAsUserControl(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "menuup";
			this.menuup = @__ctrl;
			return @__ctrl;
		}
		
		private LorriLia.Component.Web.UI.OCToolTip __BuildControlRadToolTip1()
		{
			LorriLia.Component.Web.UI.OCToolTip @__ctrl;
			@__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
			this.RadToolTip1 = @__ctrl;
			// The skin is applied before any other property is set, so the explicit values below
			// override what the skin gives.
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "RadToolTip1";
			((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).OnClientBeforeShow = "ShowToolTip";
			((Telerik.Web.UI.RadToolTip)(@__ctrl)).TargetControlID = "imgDetails";
			((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Tooltip body from the string resource at offset 268, length 597. That range ends at
			// 865 and must stay inside the resource.
			__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(268, 597, true));
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgDetails()
		{
			System.Web.UI.HtmlControls.HtmlImage @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
			this.imgDetails = @__ctrl;
			@__ctrl.ID = "imgDetails";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.Localize __BuildControlloc1()
		{
			System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Localize();
			this.loc1 = @__ctrl;
			@__ctrl.ID = "loc1";
			@__ctrl.Text = "Search:";
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.TextBox __BuildControltxtSearch()
		{
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.txtSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "txtSearch";
			// The width is 30 characters. This does not limit how long the search text can be.
			@__ctrl.Columns = 30;
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.Localize __BuildControlloc2()
		{
			System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Localize();
			this.loc2 = @__ctrl;
			@__ctrl.ID = "loc2";
			@__ctrl.Text = "IN";
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.DropDownList __BuildControlddlSearch()
		{
			System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.DropDownList();
			this.ddlSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "ddlSearch";
			// The items are bound from a source with "name" and "id" columns. Those column names
			// have to exist in whatever the base class binds to this list.
			@__ctrl.DataTextField = "name";
			@__ctrl.DataValueField = "id";
			return @__ctrl;
		}
		
		private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSearch()
		{
			LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
			@__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
			this.btnSearch = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "btnSearch";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go!");
			// View state is turned off for the buttons. Their text and icon are set again on every
			// request by these build methods, so nothing is lost on postback.
			@__ctrl.EnableViewState = false;
			((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
			((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Go";
			return @__ctrl;
		}
		
		private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel()
		{
			LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
			@__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
			this.btnCancel = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "btnCancel";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
			@__ctrl.EnableViewState = false;
			((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
			((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Cancel";
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6()
		{
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t <table cellpadding=\"0\" cellspacing=\"2\">\r\n\t\t\t\t<tr>              \r\n                <td class=\"gray11\">\r\n                "));
			LorriLia.Component.Web.UI.OCToolTip __ctrl1 = this.__BuildControlRadToolTip1();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t"));
			System.Web.UI.HtmlControls.HtmlImage __ctrl2 = this.__BuildControlimgDetails();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc1();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" </td>\r\n\t\t\t\t <td>\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtSearch();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t </td>\r\n\t\t\t\t <td class=\"gray11\">\r\n\t\t\t\t\t<b>\r\n\t\t\t\t\t &nbsp;"));
			System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc2();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;</b>\r\n\t\t\t\t </td>\r\n\t\t\t\t <td>\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlSearch();
			__parser.AddParsedSubObject(__ctrl6);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t </td>\r\n\t\t\t\t <td>\r\n\t\t\t\t\t"));
			LorriLia.Component.Web.UI.OcSmallButton __ctrl7 = this.__BuildControlbtnSearch();
			__parser.AddParsedSubObject(__ctrl7);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t </td>\r\n\t\t\t\t <td>\r\n\t\t\t\t\t"));
			LorriLia.Component.Web.UI.OcSmallButton __ctrl8 = this.__BuildControlbtnCancel();
			__parser.AddParsedSubObject(__ctrl8);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t </td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t"));
			return @__ctrl;
		}
		
		private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl1);
		}
		
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4()
		{
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control5(@__ctrl.Cells);
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9()
		{
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 2px");
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
			return @__ctrl;
		}
		
		private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control9();
			@__ctrl.Add(__ctrl1);
		}
		
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control7()
		{
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control8(@__ctrl.Cells);
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.Localize __BuildControlloc3()
		{
			System.Web.UI.WebControls.Localize @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Localize();
			this.loc3 = @__ctrl;
			@__ctrl.ID = "loc3";
			@__ctrl.Text = "Filter:";
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.DropDownList __BuildControlddlFilters()
		{
			System.Web.UI.WebControls.DropDownList @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.DropDownList();
			this.ddlFilters = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "ddlFilters";
			// A change of selection posts back at once. View state stays on so the selected filter
			// and the item list survive that postback, and SelectedIndexChanged can find the
			// change.
			@__ctrl.AutoPostBack = true;
			@__ctrl.EnableViewState = true;
			// The handler is removed before it is added so it is attached exactly once, even if
			// this builder runs again for the same instance.
			@__ctrl.SelectedIndexChanged -= new System.EventHandler(this.Index_Changed);
			@__ctrl.SelectedIndexChanged += new System.EventHandler(this.Index_Changed);
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.HyperLink __BuildControlhypNew()
		{
			System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.HyperLink();
			this.hypNew = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "hypNew";
			@__ctrl.Text = "New Filter";
			@__ctrl.Font.Bold = true;
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.HyperLink __BuildControlhypEdit()
		{
			System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.HyperLink();
			this.hypEdit = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "hypEdit";
			@__ctrl.Text = "Edit Filter";
			@__ctrl.Font.Bold = true;
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.HyperLink __BuildControlhypCopy()
		{
			System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.HyperLink();
			this.hypCopy = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "hypCopy";
			@__ctrl.Text = "Copy Filter";
			@__ctrl.Font.Bold = true;
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12()
		{
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t <table cellpadding=\"2\" cellspacing=\"0\" style=\"width: 100%\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t <td nowrap=\"nowrap\">\r\n\t\t\t\t    <span class=\"gray11\">\r\n\t\t\t\t\t "));
			System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc3();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </span><span style=\"padding-left:3px;\">\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlFilters();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlhypNew();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlhypEdit();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.HyperLink __ctrl5 = this.__BuildControlhypCopy();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</span>\r\n\t\t\t\t </td>\r\n\t\t\t\t</tr>\r\n\t\t\t </table>\r\n\t\t\t"));
			return @__ctrl;
		}
		
		private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control12();
			@__ctrl.Add(__ctrl1);
		}
		
		private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10()
		{
			System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control11(@__ctrl.Cells);
			return @__ctrl;
		}
		
		/// <summary>
		/// Three rows are added in order: the search bar, a 2px spacer, and the saved-filter bar.
		/// The spacer row only adds a gap.
		/// </summary>
		private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
		{
			System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control4();
			@__ctrl.Add(__ctrl1);
			System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control7();
			@__ctrl.Add(__ctrl2);
			System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control10();
			@__ctrl.Add(__ctrl3);
		}
		
		private System.Web.UI.HtmlControls.HtmlTable __BuildControlfilterBox()
		{
			System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
			this.filterBox = @__ctrl;
			@__ctrl.ID = "filterBox";
			@__ctrl.CellPadding = 0;
			@__ctrl.CellSpacing = 0;
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:3px;");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "boxBorder");
			// Rows are added after the table is set up, through the Rows collection. HtmlTable
			// accepts only HtmlTableRow children here.
			this.__BuildControl__control3(@__ctrl.Rows);
			return @__ctrl;
		}
		
		private LorriLia.Component.Web.UI.OcLargeButton __BuildControlbtnNew()
		{
			LorriLia.Component.Web.UI.OcLargeButton @__ctrl;
			@__ctrl = new LorriLia.Component.Web.UI.OcLargeButton();
			this.btnNew = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "btnNew";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "New Competitor");
			@__ctrl.EnableViewState = false;
			((Telerik.Web.UI.RadButton)(@__ctrl)).Icon.PrimaryIconUrl = "~/images/icons/Small/add.gif";
			((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "New Competitor";
			((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Create a New Competitor";
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlcellNewButton()
		{
			System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			// The cell holding the New Competitor button gets an ID and a field so the base class
			// can reach it, for example to hide it.
			this.cellNewButton = @__ctrl;
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:bottom;");
			@__ctrl.ID = "cellNewButton";
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
			LorriLia.Component.Web.UI.OcLargeButton __ctrl1 = this.__BuildControlbtnNew();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}
		
		private usercontrol_notify_ascx __BuildControlnotifyMsg()
		{
			usercontrol_notify_ascx @__ctrl;
			@__ctrl = new usercontrol_notify_ascx();
			this.notifyMsg = @__ctrl;
			System.Web.UI.TemplateControl __ctrl1 = ((System.Web.UI.TemplateControl)(@__ctrl));
			__ctrl1.InitializeAsUserControl(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "notifyMsg";
			((LorriLia.UserControl.Notify)(@__ctrl)).Text = "Search String should be more than one letter.";
			@__ctrl.Visible = false;
			return @__ctrl;
		}
		
		private general_metabase_metagrid_ascx __BuildControlgrdData()
		{
			general_metabase_metagrid_ascx @__ctrl;
			@__ctrl = new general_metabase_metagrid_ascx();
			this.grdData = @__ctrl;
			System.Web.UI.TemplateControl __ctrl1 = ((System.Web.UI.TemplateControl)(@__ctrl));
			__ctrl1.InitializeAsUserControl(((System.Web.UI.Page)(this)));
			@__ctrl.ID = "grdData";
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1()
		{
			System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.Form1 = @__ctrl;
			@__ctrl.ID = "Form1";
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			crm_competitor_menus_ascx __ctrl2 = this.__BuildControlmenuup();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <table class=\"topgap\">\r\n\r\n\t<tr>\r\n\r\n\t <td>\r\n\t\t"));
			System.Web.UI.HtmlControls.HtmlTable __ctrl3 = this.__BuildControlfilterBox();
			__parser.AddParsedSubObject(__ctrl3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t  </td>\r\n            "));
			System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControlcellNewButton();
			__parser.AddParsedSubObject(__ctrl4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n\t <tr>\r\n\t\t<td style=\"min-height: 5px\" colspan=\"2\">\r\n\t\t "));
			usercontrol_notify_ascx __ctrl5 = this.__BuildControlnotifyMsg();
			__parser.AddParsedSubObject(__ctrl5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t </tr>\r\n\t <tr>\r\n\t\t<td colspan=\"2\">\r\n\t\t "));
			general_metabase_metagrid_ascx __ctrl6 = this.__BuildControlgrdData();
			__parser.AddParsedSubObject(__ctrl6);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t </tr>\r\n </table>\r\n"));
			return @__ctrl;
		}
		
		private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
		{
			System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
			this.Body = @__ctrl;
			@__ctrl.ID = "Body";
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlForm1();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			return @__ctrl;
		}
		
		private void __BuildControlTree(global::ASP.crm_competitor_list_aspx @__ctrl)
		{
			// Event validation is off for the whole page. Postback values that were not rendered
			// by the server, such as drop-down items added in script, are therefore accepted
			// rather than rejected.
			@__ctrl.EnableEventValidation = false;
			// Scroll position is restored after each postback, for example after picking a filter
			// in ddlFilters.
			@__ctrl.MaintainScrollPositionOnPostBack = true;
			// Culture is set before any control is built, so localized text and formats inside the
			// tree use the request's culture.
			this.InitializeCulture();
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// XHTML 1.1 doctype sent as raw text at the very top of the page. Everything after it
			// must stay well-formed XHTML for the doctype to hold.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
			System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
		}
		
		/// <summary>
		/// The order of steps matters. The string resource pointer has to be set before the tree is
		/// built, because CreateResourceBasedLiteralControl reads from it. The file dependencies
		/// are attached after the tree is built.
		/// </summary>
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			base.SetStringResourcePointer(global::ASP.crm_competitor_list_aspx.__stringResource, 0);
			this.__BuildControlTree(this);
			base.AddWrappedFileDependencies(global::ASP.crm_competitor_list_aspx.__fileDependencies);
		}
		
		/// <summary>
		/// This fixed hash identifies the compiled layout of the control tree and is used to check
		/// view state across postbacks. It must change whenever the tree changes, or old view state
		/// could be applied to the wrong controls.
		/// </summary>
		public override int GetTypeHashCode()
		{
			return -1101770488;
		}
		
		public override void ProcessRequest(System.Web.HttpContext context)
		{
			base.ProcessRequest(context);
		}
		private static bool __initialized;
		private static object __stringResource;
		private static object __fileDependencies;
    }
}
namespace __ASP
{
    using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LorriLia.Component;
using LorriLia.CRM.Competitor;
using LorriLia.General;
using Telerik.Web.UI;
    
    /// <summary>
    /// Builds the page without reflection. The class can't be created itself because its only
    /// constructor is private, and its one method is static.
    /// </summary>
    internal class FastObjectFactory_app_web_list_aspx_a804a84f
    {
		
		private FastObjectFactory_app_web_list_aspx_a804a84f()
		{
		}
		
		/// <summary>
		/// Each call returns a new page instance. Page objects are used for a single request, so
		/// they are never shared between requests.
		/// </summary>
		private static object Create_ASP_crm_competitor_list_aspx()
		{
			global::ASP.crm_competitor_list_aspx @__obj;
			@__obj = new global::ASP.crm_competitor_list_aspx();
			return @__obj;
		}
    }
}
