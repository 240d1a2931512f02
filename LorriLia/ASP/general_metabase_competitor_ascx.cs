#pragma warning disable 1591

namespace ASP {
	using System;
	using System.Web;
	using System.Web.UI;
	using Telerik.Web.UI;
	using LorriLia.General;
	using LorriLia.General.Security;
	using System.Drawing.Imaging;
	using System.Drawing;
	using Telerik.Web.UI.Calendar;
	using LorriLia.General.Metabase;
	
	
	/// <summary>
	/// general_metabase_competitor_ascx class.
	/// </summary>
	/// <remarks>
	/// Auto-generated class.
	/// </remarks>
	public class general_metabase_competitor_ascx : LorriLia.General.Metabase.Competitor {
		
		public general_metabase_competitor_ascx() {
			base.AppRelativeVirtualPath = "~/General/Metabase/Competitor.ascx";
		}
		
		/// <summary>
		/// Profile property.
		/// </summary>
		/// <remarks>
		/// Auto-generated property.
		/// </remarks>
		protected System.Web.Profile.DefaultProfile Profile {
			get {
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// SupportAutoEvents property.
		/// </summary>
		/// <remarks>
		/// Auto-generated property.
		/// </remarks>
		protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}
		
		/// <summary>
		/// ApplicationInstance property.
		/// </summary>
		/// <remarks>
		/// Auto-generated property.
		/// </remarks>
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		/// <summary>
		/// ZenreNoResource1 control.
		/// </summary>
		private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
			global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
			@__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
			this.ZenreNoResource1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ZenreNoResource1";
			@__ctrl.IsBasicFunctions = true;
			return @__ctrl;
		}
		
		/// <summary>
		/// lit21 control.
		/// </summary>
		private global::System.Web.UI.WebControls.Literal __BuildControllit21() {
			global::System.Web.UI.WebControls.Literal @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.Literal();
			this.lit21 = @__ctrl;
			@__ctrl.ID = "lit21";
			@__ctrl.Text = "\r\n                 <h3 style=\"padding:0px !important; border-bottom: 0 !important; margin-" +
			"bottom: 0px;\">Competitors</h3>\r\n            ";
			return @__ctrl;
		}
		
		/// <summary>
		/// imgCompetitor control.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgCompetitor() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			this.imgCompetitor = @__ctrl;
			@__ctrl.ID = "imgCompetitor";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline;");
			return @__ctrl;
		}
		
		/// <summary>
		/// hypNewCompetitor control.
		/// </summary>
		private global::System.Web.UI.WebControls.HyperLink __BuildControlhypNewCompetitor() {
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			this.hypNewCompetitor = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "hypNewCompetitor";
			@__ctrl.CssClass = "p-r-12";
			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
			__ctrl1 = this.__BuildControlimgCompetitor();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("New Competitor \r\n\t\t    "));
			return @__ctrl;
		}
		
		/// <summary>
		/// emlCopetitor control.
		/// </summary>
		private general_metabase_addexistingmetaitem_ascx __BuildControlemlCopetitor() {
			general_metabase_addexistingmetaitem_ascx @__ctrl;
			@__ctrl = new general_metabase_addexistingmetaitem_ascx();
			this.emlCopetitor = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "emlCopetitor";
			return @__ctrl;
		}
		
		/// <summary>
		/// divCompetitorHeader control.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCompetitorHeader() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			this.divCompetitorHeader = @__ctrl;
			@__ctrl.ID = "divCompetitorHeader";
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"float: left;padding-left: 5px;\">\r\n            "));
			global::System.Web.UI.WebControls.Literal __ctrl1;
			__ctrl1 = this.__BuildControllit21();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n        <div style=\"padding: 8px 15px 3px 0;float: right\">\r\n\t\t    "));
			global::System.Web.UI.WebControls.HyperLink __ctrl2;
			__ctrl2 = this.__BuildControlhypNewCompetitor();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n            "));
			general_metabase_addexistingmetaitem_ascx __ctrl3;
			__ctrl3 = this.__BuildControlemlCopetitor();
			@__parser.AddParsedSubObject(__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
			return @__ctrl;
		}
		
		private void __DataBind__control7(object sender, System.EventArgs e) {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
			Telerik.Web.UI.GridItem Container;
			Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
		}
		
		private void __DataBinding__control8(object sender, System.EventArgs e) {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = ((System.Web.UI.WebControls.Label)(sender));
			Telerik.Web.UI.GridItem Container;
			Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
			@__ctrl.Visible = this.GetIsNewVisisble(this.Eval("CreatedDate"));
		}
		
		private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
			System.Web.UI.DataBoundLiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control7();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl1);
			System.Web.UI.WebControls.Label __ctrl2;
			__ctrl2 = this.__BuildControl__control8();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		
		private void __DataBind__control14(object sender, System.EventArgs e) {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
			Telerik.Web.UI.GridItem Container;
			Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
			@__ctrl.SetDataBoundString(0, System.Convert.ToString(this.OwnerName(this.Eval("ownerFirstName"), this.Eval("ownerLastName")), System.Globalization.CultureInfo.CurrentCulture));
		}
		
		private void __BuildControl__control13(System.Web.UI.Control @__ctrl) {
			System.Web.UI.DataBoundLiteralControl __ctrl1;
			__ctrl1 = this.__BuildControl__control14();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl1);
		}
		
		private void __DataBinding__control17(object sender, System.EventArgs e) {
			System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
			Telerik.Web.UI.GridItem Container;
			Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
			@__ctrl.CommandArgument = System.Convert.ToString(this.Eval("CompetitorId"), System.Globalization.CultureInfo.CurrentCulture);
		}
		
		private void __BuildControl__control16(System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
			System.Web.UI.WebControls.LinkButton __ctrl1;
			__ctrl1 = this.__BuildControl__control17();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
		}
		
		private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView @__ctrl) {
			@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
			@__ctrl.BorderColor = System.Drawing.Color.Gray;
			this.__BuildControl__control3(@__ctrl.Columns);
		}
		
		private void __BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
			global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl1;
			__ctrl1 = this.__BuildControl__control4();
			@__ctrl.Add(__ctrl1);
			global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
			__ctrl2 = this.__BuildControl__control5();
			@__ctrl.Add(__ctrl2);
			global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl3;
			__ctrl3 = this.__BuildControl__control9();
			@__ctrl.Add(__ctrl3);
			global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl4;
			__ctrl4 = this.__BuildControl__control10();
			@__ctrl.Add(__ctrl4);
			global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl5;
			__ctrl5 = this.__BuildControl__control11();
			@__ctrl.Add(__ctrl5);
			global::Telerik.Web.UI.GridTemplateColumn __ctrl6;
			__ctrl6 = this.__BuildControl__control12();
			@__ctrl.Add(__ctrl6);
			global::Telerik.Web.UI.GridTemplateColumn __ctrl7;
			__ctrl7 = this.__BuildControl__control15();
			@__ctrl.Add(__ctrl7);
		}
		
		private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control4() {
			global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
			@__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
			@__ctrl.Visible = false;
			@__ctrl.DataField = "CompetitorId";
			return @__ctrl;
		}
		
		private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control5() {
			global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
			@__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
			@__ctrl.HeaderText = "Name";
			@__ctrl.DataField = "Name";
			return @__ctrl;
		}
		
		private System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
			@__ctrl.TemplateControl = this;
			@__ctrl.SetStaticString(0, "\r\n                     ");
			@__ctrl.SetStaticString(1, "\r\n                     ");
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.Label __BuildControl__control8() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblNew";
			@__ctrl.Text = "New";
			@__ctrl.CssClass = "required";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
			return @__ctrl;
		}
		
		private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control9() {
			global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
			@__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
			@__ctrl.HeaderText = "Products";
			@__ctrl.DataField = "Products";
			@__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
			return @__ctrl;
		}
		
		private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control10() {
			global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
			@__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
			@__ctrl.HeaderText = "Services";
			@__ctrl.DataField = "Services";
			@__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
			return @__ctrl;
		}
		
		private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control11() {
			global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
			@__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
			@__ctrl.HeaderText = "Revenue";
			@__ctrl.DataField = "Revenue";
			@__ctrl.ItemStyle.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
			return @__ctrl;
		}
		
		private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control12() {
			global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
			@__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
			@__ctrl.HeaderText = "Owner";
			@__ctrl.ItemStyle.Wrap = false;
			return @__ctrl;
		}
		
		private System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
			System.Web.UI.DataBoundLiteralControl @__ctrl;
			@__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
			@__ctrl.TemplateControl = this;
			@__ctrl.SetStaticString(0, "\r\n\t\t\t\t   ");
			@__ctrl.SetStaticString(1, "\r\n\t\t\t\t ");
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
			return @__ctrl;
		}
		
		private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
			global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
			@__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
			@__ctrl.HeaderText = "Action";
			return @__ctrl;
		}
		
		private System.Web.UI.WebControls.LinkButton __BuildControl__control17() {
			System.Web.UI.WebControls.LinkButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.LinkButton();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ibCompetitor";
			@__ctrl.ToolTip = "Edit Competitor details";
			@__ctrl.CommandName = "Edit";
			@__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
			@__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.OnEditCommand);
			@__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnEditCommand);
			return @__ctrl;
		}
		
		/// <summary>
		/// grdCompetitors control.
		/// </summary>
		private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdCompetitors() {
			global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
			@__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
			this.grdCompetitors = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "grdCompetitors";
			@__ctrl.CssClass = "ocGrid";
			@__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
			this.__BuildControl__control2(@__ctrl.MasterTableView);
			return @__ctrl;
		}
		
		/// <summary>
		/// divCompetitor control.
		/// </summary>
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCompetitor() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
			this.divCompetitor = @__ctrl;
			@__ctrl.ID = "divCompetitor";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 8px");
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
			__ctrl1 = this.__BuildControldivCompetitorHeader();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n    "));
			global::LorriLia.Component.Web.UI.OCGrid __ctrl2;
			__ctrl2 = this.__BuildControlgrdCompetitors();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
			return @__ctrl;
		}
		
		private void __BuildControlTree(general_metabase_competitor_ascx @__ctrl) {
			global::LorriLia.CustomControl.ZenreNoResource __ctrl1;
			__ctrl1 = this.__BuildControlZenreNoResource1();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script language=\"javascript\">\r\n    function displayPreview(url) {\r\n        prop = " +
			"\'toolbar=0,location=0,scrollbars=1,height=450,width=750,left=100,top=100,resizab" +
			"le=yes\';\r\n        windowOpen(url, \'template\', prop).focus();\r\n    }\r\n</script>\r\n")
				);
			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
			__ctrl2 = this.__BuildControldivCompetitor();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}
		
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.__BuildControlTree(this);
		}
	}
}
#pragma warning restore 1591
