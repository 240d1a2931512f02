/*
 * Builds the popup tutorial control's child tree when the framework initializes it: one HyperLink
 * with ID "hyp" is created, stored in the inherited hyp field, skinned from the page theme, and
 * added as a child followed by a line-break literal. Typed accessors expose the current profile
 * and application instance, and a private factory returns new instances.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Net.Mail;
using System.Data.Common;
using System.Data.OleDb;
using LorriLia.UserControl;

namespace ASP
{
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class usercontrol_popuptutorial_ascx : global::LorriLia.UserControl.PopupTutorial
	{
		private static bool __initialized = false;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public usercontrol_popuptutorial_ascx()
		{
			this.AppRelativeVirtualPath = "~/UserControl/PopupTutorial.ascx";
			if ((global::ASP.usercontrol_popuptutorial_ascx.__initialized == false))
			{
				global::ASP.usercontrol_popuptutorial_ascx.__initialized = true;
			}
		}

		protected global::System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		/// <summary>
		/// Returning false means handlers such as Page_Load are not wired up automatically by name.
		/// </summary>
		protected override bool SupportAutoEvents
		{
			get
			{
				return false;
			}
		}

		protected global::ASP.global_asax ApplicationInstance
		{
			get
			{
				return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.HyperLink @__BuildControlhyp()
		{
			global::System.Web.UI.WebControls.HyperLink @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.HyperLink();
			// The field is assigned before the control is returned, so base-class code can use hyp
			// once the tree is built.
			this.hyp = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "hyp";
			return @__ctrl;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(global::ASP.usercontrol_popuptutorial_ascx @__ctrl)
		{
			global::System.Web.UI.WebControls.HyperLink @__ctrl1;
			@__ctrl1 = this.@__BuildControlhyp();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// The order of the AddParsedSubObject calls sets the render order: the link first,
			// then the line break.
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			// The base call runs first, so the children exist by the time the later lifecycle
			// stages run.
			this.@__BuildControlTree(this);
		}
	}
}

namespace __ASP
{
	internal class FastObjectFactory_app_web_popuptutorial_ascx_6be62623
	{
		private FastObjectFactory_app_web_popuptutorial_ascx_6be62623()
		{
		}

		private static object Create_ASP_usercontrol_popuptutorial_ascx()
		{
			return new ASP.usercontrol_popuptutorial_ascx();
		}
	}
}
