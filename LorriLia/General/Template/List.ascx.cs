/*
 * Shows the account's email templates for one category in a grid and lets an administrator set the
 * sender name and address for automated emails. Page_Init takes the category from the cat query
 * value, defaulting to system messages, and every grid load and row URL uses it. On first load the
 * grid is filled from TemplateDB. The sender fields are either filled from the account or replaced
 * by fixed labels, depending on AppSettings.BoxVersion. Grid commands delete or open a template
 * and then reload the grid, and saving writes the sender back as one combined string and shows a
 * notice.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.General.Template
{
	/// <summary>
	///		Summary description for List.
	/// </summary>
	public class List : System.Web.UI.UserControl
	{
		protected LorriLia.UserControl.Notify notify;
		protected LorriLia.UserControl.ToolTip toolTip;
		protected RadTextBox txtSenderName;
		protected Label lblSenderName;
		protected RadTextBox txtSenderEmail;
		protected Label lblSenderEmail;
		protected OcButton imgSave;
		protected OCGrid grdTemplate;
		protected Label lblNoResult;

		/// <summary>
		/// Template category for this request; Page_Init sets it from the query string before any
		/// grid load reads it.
		/// </summary>
		private Category cat = Category.SystemMessages;
		protected OCResources ocr = new OCResources();

		protected void Page_Init(object sender, EventArgs e)
		{
			object referrtype = this.Request.QueryString["cat"];
			if (referrtype != null && referrtype.ToString() != String.Empty)
			{
				// The query value must be numeric, since Convert.ToInt32 throws otherwise; the
				// number is cast straight to Category.
				cat = (Category)(Convert.ToInt32(referrtype));
			}

			this.grdTemplate.AllowPaging = false;
			this.imgSave.Attributes.Add("style", "vertical-align:top");

			// Hidden on every request, so the save notice shows only on the postback where
			// imgSave_Click turns it back on.
			this.notify.Visible = false;
			SetToolTip();

		}

		private void SetToolTip()
		{
			toolTip.SetInformation("", @"What is sender for automated emails?<br/><br/>
                All system generated emails out of LorriLia will be sent from this email address.
                If it is removed or deactivated, LorriLia will select another site
                administrator as the sender email address.
                ");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Grid and sender fields are filled only on first load; on postbacks they keep their
			// state unless a handler reloads the grid.
			if (!IsPostBack)
			{
				LoadTemplateGrid();
				LoadUsers();
			}
			string pageTitle = this.ocr["Email Template List"];

			BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.entire_site.presentation.html#lorrilia_settings.entire_site.presentation.email_templates");
		}

		protected void LoadUsers()
		{
			// With BoxVersion the sender fields can be edited and are prefilled from the account;
			// otherwise fixed constants are shown as labels and the inputs and save button are
			// hidden.
			if (AppSettings.BoxVersion)
			{
				List<UserInfo> users = new DBLayer.Account.UserDB().GetMembersList(SessionSettings.UserId);
				EmailAddressInfo sender = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);

				txtSenderName.Text = sender.Name;
				txtSenderEmail.Text = sender.Email;
				lblSenderEmail.Visible = lblSenderName.Visible = false;
			}
			else
			{
				lblSenderEmail.Text = Utils.Constants.SystemMailsSenderEmail;
				lblSenderName.Text = Utils.Constants.SystemMailsSenderName;
				txtSenderName.Enabled = txtSenderEmail.Enabled = imgSave.Visible = false;
				txtSenderName.Visible = false;
				txtSenderEmail.Visible = false;
			}
		}

		protected void LoadTemplateGrid()
		{
			TemplateDB tempDB = new TemplateDB();
			// Fetches the plain-text templates of the current category for the session user.
			TemplateInfo[] templateList = tempDB.GetTemplateList(cat, TemplateType.PlainText, SessionSettings.UserId, Utils.Constants.NotAvailable);
			// With no templates the grid is hidden and the no-result label is shown in its place.
			if (templateList.Length == 0)
			{
				this.grdTemplate.Visible = false;
				lblNoResult.Visible = true;
			}
			else
			{
				this.grdTemplate.DataSource = templateList;
				this.grdTemplate.DataBind();
			}
		}

		protected void NewTemplatePage(Object sender, GridViewPageEventArgs e)
		{
			LoadTemplateGrid();
		}

		private void grdTemplate_RowCommand(object sender, GridCommandEventArgs e)
		{
			// Delete removes the template whose id is the command argument. Edit redirects to the
			// editor, and because Response.Redirect ends the response, the reload below runs only
			// for Delete and other commands.
			switch (e.CommandName)
			{
				case "Delete":
					TemplateDB tempDB = new TemplateDB();
					tempDB.DeleteTemplate(Convert.ToInt32(e.CommandArgument));
					break;
				case "Edit":
					Response.Redirect(ocr.AppPath("general/template/edit.aspx?id=") + e.CommandArgument.ToString());
					break;
			}
			LoadTemplateGrid();

		}
		protected string GetPreviewLink(object obj)
		{
			return "javascript:{displayPreview('" + ocr.AppPath("general/template/preview.aspx?mode=1&id=") + obj.ToString() + "');}";
		}
		protected string GetCategory(Object obj)
		{
			int type = Convert.ToInt32(obj);
			return BusinessLayer.Template.Constants.GetTemplateTypeName((TemplateType)type);
		}
		protected string GetMode(Object oHtml, Object oActive)
		{
			bool ishtml = (bool)oHtml;
			// Inactive templates show Disabled whatever their format; active ones show Html or
			// Text, e.g. active and not HTML gives Text.
			return ((bool)oActive) ? (ishtml ? "Html" : "Text") : "Disabled";
		}
		protected string GetNavigateUrl(object objId, object name)
		{

			// The edit link carries the category as its integer, the template id, the name, and a
			// Base64 return address to the template list that keeps this page's own url query
			// value.
			string url = string.Format("{0}?cat={1}&id={2}&url={3}&name={4}", ocr.AppPath("general/template/edit.aspx"),
				(int)cat, objId.ToString(), BaseConversion.ToBase64String(ocr.AppPath("setup/site/emailtemplatelist.aspx?url=" + Request.QueryString["url"])), name.ToString());

			return url;
		}
		protected string GetName(object objName, object objCat)
		{
			try
			{
				// Only system-message templates store a numeric name id, which is mapped to a
				// display name; other categories show the stored name unchanged. Any conversion
				// failure is logged and yields an empty name.
				Category cat = (Category)Convert.ToInt32(objCat);

				if (cat == Category.SystemMessages)
				{
					TemplateNameId id = (TemplateNameId)Convert.ToInt32(objName);
					return BusinessLayer.Template.Constants.GetSystemTemplateName(id);
				}

				return objName.ToString();
			}
			catch (Exception e)
			{
				OCLogger.WriteException(e);
			}
			return string.Empty;
		}



		protected void grdTemplate_PageIndexChanging(object sender, GridPageChangedEventArgs e)
		{
			(sender as OCGrid).CurrentPageIndex= e.NewPageIndex;
			this.LoadTemplateGrid();
		}

		protected void grdTemplate_RowCreated(object sender, GridItemEventArgs e)
		{
			var item = e.Item as GridDataItem;
			if (item != null)
			{
				// Each data row's icon panel starts dimmed to 20 percent through both the opacity
				// style and the older alpha filter; the row's mouse handlers call client functions
				// that highlight and dim it.
				using (var panel = item.FindControl("iconsPanel") as Panel)
				{
					panel.Style.Add("opacity", "0.2");
					panel.Style.Add("filter", "alpha(opacity=20)");
				}
				item.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
				item.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";
			}
		}

		private void grdTemplate_ItemDataBound(object sender, GridItemEventArgs e)
		{
		}
		protected void imgCancel_Click(object sender, System.EventArgs e)
		{
			this.Response.Redirect(ocr.AppPath("Setup/Settings/AllSettings.aspx"));
		}

		protected void imgSave_Click(object sender, System.EventArgs e)
		{
			AccountDB acctDB = new AccountDB();
			// Name and address are stored as a single string in the form Name <address>.
			acctDB.UpdateTemplateEmailSender(SessionSettings.AccountId, txtSenderName.Text + " <" + txtSenderEmail.Text + ">");

			this.notify.Text = "The sender name & email address is saved";
			this.notify.IsError = false;
			this.notify.Visible = true;
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before the base OnInit so the Init and Load handlers are
		/// attached before those events fire.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new EventHandler(Page_Init);
			this.grdTemplate.ItemCommand += new GridCommandEventHandler(this.grdTemplate_RowCommand);
			this.grdTemplate.ItemCreated += new global::Telerik.Web.UI.GridItemEventHandler(this.grdTemplate_RowCreated);
			this.grdTemplate.PageIndexChanged += new GridPageChangedEventHandler(this.grdTemplate_PageIndexChanging);
			this.grdTemplate.ItemDataBound += new GridItemEventHandler(this.grdTemplate_ItemDataBound);
			this.imgSave.Click += new System.EventHandler(this.imgSave_Click);

		}
		#endregion
	}
}
