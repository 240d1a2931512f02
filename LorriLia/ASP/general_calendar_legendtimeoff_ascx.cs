/*
 * Builds the user control's fixed layout: a two-cell bordered HTML table whose first cell holds a
 * bold "Labels:" label and whose second holds an empty legend table, both hidden at creation.
 * FrameworkInitialize runs the build, which assigns lblLegend and legend on this instance. A
 * separate factory class supplies a static method that creates new instances.
 */
using System.Globalization;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.General.Calendar;

namespace ASP
{
	public class general_calendar_legendtimeoff_ascx : global::LorriLia.General.Calendar.LegendTimeoff {
		private static bool __initialized;
		[global::System.Diagnostics.DebuggerNonUserCode]
		public general_calendar_legendtimeoff_ascx() {
			// Tells ASP.NET which markup file this control comes from, so app-relative paths are
			// resolved against it.
			base.AppRelativeVirtualPath = "~/general/calendar/LegendTimeoff.ascx";
			if (!__initialized) {
				__initialized = true;
			}
		}
		protected global::System.Web.Profile.DefaultProfile Profile {
			// The cast throws if the configured profile is not a DefaultProfile.
			get { return (global::System.Web.Profile.DefaultProfile)Context.Profile; }
		}
		/// <summary>
		/// Returning false means handlers such as Page_Load are not attached by name; events must
		/// be wired explicitly.
		/// </summary>
		protected override bool SupportAutoEvents {
			get { return false; }
		}
		protected global::global_asax ApplicationInstance {
			get { return (global::global_asax)Context.ApplicationInstance; }
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.Label __BuildControllblLegend() {
			global::System.Web.UI.WebControls.Label __ctrl;
			__ctrl = this.lblLegend = new global::System.Web.UI.WebControls.Label();
			// The skin is applied before ID and the other properties are set, so the values set
			// below override any skin values.
			__ctrl.ApplyStyleSheetSkin(this.Page);
			__ctrl.ID = "lblLegend";
			// Both the label and the table start hidden; nothing here makes them visible.
			__ctrl.Visible = false;
			__ctrl.Text = "Labels:";
			return  __ctrl;
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		private global::System.Web.UI.WebControls.Table __BuildControllegend() {
			global::System.Web.UI.WebControls.Table __ctrl;
			__ctrl = this.legend = new global::System.Web.UI.WebControls.Table();
			__ctrl.ApplyStyleSheetSkin(this.Page);
			__ctrl.ID = "legend";
			__ctrl.Visible = false;
			__ctrl.CellPadding = 0;
			__ctrl.CellSpacing = 6;
			return  __ctrl;
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControlTree(global::ASP.general_calendar_legendtimeoff_ascx __ctrl) {
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			// The order of the AddParsedSubObject calls is the render order, so the label sits
			// inside the bold tags and the legend table sits in the second cell.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"4\" cellspacing=\"1\" class=\"boxBorder rfdTable\">\r\n\t<tr>\r\n\t\t<td valign=\"top\" style=\"padding-top:6px;\">\r\n\t\t    <b>"));
			global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblLegend();
			__parser.AddParsedSubObject(__ctrl1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t "));
			global::System.Web.UI.WebControls.Table __ctrl2 = this.__BuildControllegend();
			__parser.AddParsedSubObject(__ctrl2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
		}
		[global::System.Diagnostics.DebuggerNonUserCode]
		protected override void FrameworkInitialize() {
			// The base setup runs first, then the child controls are added.
			base.FrameworkInitialize();
			__BuildControlTree(this);
		}
	}
}

namespace __ASP {
	/// <summary>
	///Auto-generated class.
	///</summary>
	internal class FastObjectFactory_app_web_legendtimeoff_ascx_69784b59 {

		private FastObjectFactory_app_web_legendtimeoff_ascx_69784b59() {
		}

		/// <summary>
		/// Static creation method for instances of global::ASP.general_calendar_legendtimeoff_ascx.
		/// </summary>
		private static object Create_ASP_general_calendar_legendtimeoff_ascx() {
			return new global::ASP.general_calendar_legendtimeoff_ascx();
		}
	}
}
