/*
 * Builds a search bar's control tree in code: a one-row table whose cells hold a text box, a
 * drop-down list and a primary button. FrameworkInitialize adds literal HTML fragments and child
 * controls in a fixed order, so each child lands inside its own cell. The button's inner content
 * comes from a template that calls BuildSubmitContent.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using ASP;
using LorriLia.Component.Entity;
using LorriLia.Component;
using LorriLia.Component.CommonService;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	public partial class Search : ControlBase
	{
		protected TextBox searchText;
		protected DropDownList ddlSearchApp;
		protected OcButton btnSubmit;

		protected DefaultProfile Profile
		{
			get { return (DefaultProfile)Context.Profile; }
		}

		protected override Boolean SupportAutoEvents
		{
			get { return false; }
		}

		protected global_asax ApplicationInstance
		{
			get { return (global_asax)Context.ApplicationInstance; }
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			EnableViewState = false;

			// The literals open and close the table cells around each child, so the rendered HTML
			// stays well formed only if this order of Controls.Add calls is kept.
			Controls.Add(new LiteralControl("\r\n<table cellspacing=\"2\">\r\n<tr>\r\n<td class=\"w-100\">\r\n "));

			searchText = new TextBox();
			searchText.ApplyStyleSheetSkin(Page);
			searchText.ID = "searchText";
			// Rendered as the input's maxlength, so the browser caps the query at 80 characters.
			searchText.MaxLength = 80;
			searchText.CssClass = "w-100";
			Controls.Add(searchText);

			Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

			ddlSearchApp = new DropDownList();
			ddlSearchApp.ApplyStyleSheetSkin(Page);
			ddlSearchApp.ID = "ddlSearchApp";
			Controls.Add(ddlSearchApp);

			Controls.Add(new LiteralControl("\r\n</td>\r\n<td>\r\n"));

			btnSubmit = new OcButton();
			btnSubmit.ApplyStyleSheetSkin(Page);
			// The template builder calls BuildSubmitContent with a container whenever the button
			// instantiates its content.
			btnSubmit.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSubmitContent));
			btnSubmit.ID = "btnSubmit";
			btnSubmit.CssClass = "m-b-16";
			btnSubmit.Primary = true;
			((IAttributeAccessor)btnSubmit).SetAttribute("style", "white-space: nowrap;");
			btnSubmit.EnableViewState = false;
			btnSubmit.ButtonType = RadButtonType.StandardButton;
			Controls.Add(btnSubmit);

			Controls.Add(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
		}

		private void BuildSubmitContent(Control container)
		{
			// Puts the search icon before the label, so the icon renders to the left of "Search".
			container.Controls.Add(new LiteralControl("\r\n\t\t<i class=\"icon-oc-search buttonIcon\"></i>Search&nbsp;\r\n\t"));
		}
	}
}
