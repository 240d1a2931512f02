/*
 * Builds a user control that shows a script block, then a bordered div holding a Telerik
 * RadComboBox with four fixed items. FrameworkInitialize calls __BuildControlTree, which adds the
 * opening literal, then the combo box from __BuildControlRadComboBoxB, then the closing literal,
 * in that order. The combo box's items are added by __BuildControl__control2 from the four item
 * builders. AutoPostBack is off, so the control does not post back when the selection changes.
 * Instead, the script sends the chosen value as JSON to a page web method.
 */
using Debugger = System.Diagnostics.Debugger;
using DebuggerNonUserCodeAttribute = System.Diagnostics.DebuggerNonUserCodeAttribute;
using System;

namespace ASP
{
	using App_global_asax = global_asax;

	[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class test3_ascx : System.Web.UI.UserControl
	{
		/// <summary>
		/// Assigned only in __BuildControlRadComboBoxB, so it stays null until the control tree has
		/// been built.
		/// </summary>
		protected Telerik.Web.UI.RadComboBox RadComboBoxB;

		/// <summary>
		/// Static, so it is shared by all instances and set to true by the first one constructed.
		/// </summary>
		private static bool __initialized;

		protected void Page_Init(object o, System.EventArgs e)
		{
		}

		protected void page_Load(object o, System.EventArgs e)
		{
		}

		[DebuggerNonUserCode()]
		public test3_ascx() {
			// Records the app-relative path of the control's markup file.
			this.AppRelativeVirtualPath = "~/test3.ascx";
			if ((global::ASP.test3_ascx.__initialized == false)) {
				global::ASP.test3_ascx.__initialized = true;
			}
		}

		protected System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				// A direct cast, so it throws InvalidCastException if the context's profile is not
				// a DefaultProfile.
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		protected global_asax ApplicationInstance
		{
			get
			{
				// Throws InvalidCastException if the running application instance is not a
				// global_asax.
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}

		[DebuggerNonUserCode()]
		private Telerik.Web.UI.RadComboBoxItem __BuildControl__control3() {
			Telerik.Web.UI.RadComboBoxItem @__ctrl;
			@__ctrl = new Telerik.Web.UI.RadComboBoxItem();
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.Text = "-- Select B --";
			// An empty value marks this item as the "no choice" entry, unlike the numeric values
			// of the category items.
			@__ctrl.Value = "";
			return @__ctrl;
		}

		[DebuggerNonUserCode()]
		private Telerik.Web.UI.RadComboBoxItem __BuildControl__control4() {
			Telerik.Web.UI.RadComboBoxItem @__ctrl;
			@__ctrl = new Telerik.Web.UI.RadComboBoxItem();
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.Text = "Category 1";
			@__ctrl.Value = "1";
			return @__ctrl;
		}

		[DebuggerNonUserCode()]
		private Telerik.Web.UI.RadComboBoxItem __BuildControl__control5() {
			Telerik.Web.UI.RadComboBoxItem @__ctrl;
			@__ctrl = new Telerik.Web.UI.RadComboBoxItem();
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.Text = "Category 2";
			@__ctrl.Value = "2";
			return @__ctrl;
		}

		[DebuggerNonUserCode()]
		private Telerik.Web.UI.RadComboBoxItem __BuildControl__control6() {
			Telerik.Web.UI.RadComboBoxItem @__ctrl;
			@__ctrl = new Telerik.Web.UI.RadComboBoxItem();
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.Text = "Category 3";
			@__ctrl.Value = "3";
			return @__ctrl;
		}

		[DebuggerNonUserCode()]
		private void __BuildControl__control2(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
			Telerik.Web.UI.RadComboBoxItem __ctrl1;
			// The order of the Add calls fixes the item indexes: the placeholder is index 0, then
			// Category 1, 2 and 3 are indexes 1 to 3.
			__ctrl1 = this.__BuildControl__control3();
			@__ctrl.Add(__ctrl1);

			Telerik.Web.UI.RadComboBoxItem __ctrl2;
			__ctrl2 = this.__BuildControl__control4();
			@__ctrl.Add(__ctrl2);

			Telerik.Web.UI.RadComboBoxItem __ctrl3;
			__ctrl3 = this.__BuildControl__control5();
			@__ctrl.Add(__ctrl3);

			Telerik.Web.UI.RadComboBoxItem __ctrl4;
			__ctrl4 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl4);
		}

		[DebuggerNonUserCode()]
		private Telerik.Web.UI.RadComboBox __BuildControlRadComboBoxB()
		{
			Telerik.Web.UI.RadComboBox @__ctrl;
			@__ctrl = new Telerik.Web.UI.RadComboBox();
			// The field is set before any configuration, so RadComboBoxB refers to this exact
			// instance.
			this.RadComboBoxB = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "RadComboBoxB";
			@__ctrl.AutoPostBack = false;
			// This string must match the name of the JavaScript function defined in the leading
			// script literal, or selection changes run no handler.
			@__ctrl.OnClientSelectedIndexChanged = "RadComboBoxB_ClientSelectedIndexChanged";
			this.__BuildControl__control2(@__ctrl.Items);
			return @__ctrl;
		}

		[DebuggerNonUserCode()]
		private void __BuildControlTree(global::ASP.test3_ascx @__ctrl) {
			// The script posts {selectedValue} to Test.aspx/GetTextFromDatabase. On success, if
			// the page defines updateParentTextBox, it passes response.d to
			// loadPhoneNumbersFromJsArray. Errors are logged to the console. This literal also
			// opens the div that the closing literal ends.
			@__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    $ = $telerik.$;\r\n    function RadComboBoxB_ClientSelectedIndexChanged(sender, eventArgs) {\r\n        var item = eventArgs.get_item();\r\n        var selectedValue = item.get_value();\r\n        // Make an AJAX call to the Web Method in the parent page (a.aspx)\r\n        $.ajax({\r\n            type: \"POST\",\r\n            url: \"Test.aspx/GetTextFromDatabase\", // Path to your Web Method\r\n            data: JSON.stringify({ selectedValue: selectedValue }),\r\n            contentType: \"application/json; charset=utf-8\",\r\n            dataType: \"json\",\r\n            success: function (response) {\r\n                // Call the function defined in the parent page to update its textbox\r\n                if (typeof updateParentTextBox === 'function') {\r\n                    alert(\"1234...\");\r\n                    //var phoneNumbers = ['555-555-0101', '555-555-0102', '555-555-0103', '555-555-0104'];\r\n                    loadPhoneNumbersFromJsArray(response.d); // response.d contains the actual data from WebMethod\r\n                }\r\n            },\r\n            error: function (xhr, status, error) {\r\n                console.error(\"AJAX Error: \", status, error);\r\n                console.log(xhr.responseText); // Log the full error response\r\n            }\r\n        });\r\n        //sender.set_text(\"You selected \" + item.get_text());\r\n    }\r\n</script>\r\n\r\n<div style=\"border: 1px solid green; padding: 10px; margin-top: 10px;\">\r\n    <h3>Child Control (test3.ascx)</h3>\r\n    "));

			global::ASP.test3_ascx @__ctrl1;
			@__ctrl1 = @__ctrl;

			Telerik.Web.UI.RadComboBox @__ctrl2;
			@__ctrl2 = this.__BuildControlRadComboBoxB();
			// The combo box is added between the two literals, which puts it inside the div.
			@__ctrl1.AddParsedSubObject(@__ctrl2);
			@__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n\r\n\r\n"));
		}

		[DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// The child controls must exist before the control takes part in later page stages
			// such as Page_Init and page_Load.
			this.__BuildControlTree(this);
		}
	}
}
