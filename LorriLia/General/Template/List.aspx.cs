using System;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.General.Template
{
	/// <summary>
	///		The e-mail template list in a popup (General/template/list.aspx, the quick links' e-mail
	///		templates): the List control, with a Cancel button back to the settings.
	/// </summary>
	public class ListPage : OCPage
	{
		protected ASP.usercontrol_flomenu_ascx flo;
		protected List list;
		protected OcSmallButton imgCancel;

		protected void imgCancel_Click(object sender, EventArgs e)
		{
			this.Response.Redirect(new OCResources().AppPath("Setup/Settings/AllSettings.aspx"));
		}

		override protected void OnInit(EventArgs e)
		{
			this.imgCancel.Click += new EventHandler(this.imgCancel_Click);
			base.OnInit(e);
		}
	}
}
