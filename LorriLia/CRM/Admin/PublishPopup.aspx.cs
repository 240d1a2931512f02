/*
 * Generates the HTML source of a contact web form and shows it in a text box of a popup window.
 * Page_Init takes the posted project name, the session group id and the configured id prefix, and
 * wires the preview and close links to client script. On the first load, Page_Load keeps the
 * posted form values and calls LoadValues. LoadValues asks OutputControl for a header, one block
 * per contact field from RenderFields, a submit button and a footer, all appended to one
 * StringBuilder while a second builder gathers validation text. The posted CD_ and CV_ checkbox
 * values are passed on per field as its display and validate flags.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Account;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Account;
using System.Collections.Specialized;
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General.Publish;
using LorriLia.General;
using LorriLia.Component.Web.UI;


namespace LorriLia.CRM.Admin
{
	/// <summary>
	///	show the generated publish code
	/// </summary>
	public class PublishPopup : OCBase
    {
        /// <summary>
        /// Holds the session group id once Page_Init has run; it is NotAvailable only until then.
        /// </summary>
        private int id = LorriLia.Utils.Constants.NotAvailable;
		private DataSet ds = null;
		protected LorriLia.Utils.OCResources ocr;
		protected string projName;
		
		/// <summary>
		/// Posted checkbox names are a prefix plus the field id, so field 12 is read as CD_12 for
		/// display and CV_12 for validation.
		/// </summary>
		private const string DisplayCheckBoxNamePrefix = "CD_";
		private const string ValidateCheckBoxNamePrefix = "CV_";

		/// <summary>
		/// Set only on the first load; RenderFields reads it, so LoadValues must not run before
		/// Page_Load assigns it.
		/// </summary>
		private NameValueCollection formElementCollection;
		private string projectIdPrefix;

		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl loc2;
		protected System.Web.UI.WebControls.TextBox txtCode;
		protected LorriLia.Component.Web.UI.OcButton hypPreview;
		protected System.Web.UI.WebControls.HyperLink hypClose;

		/// <summary>
		/// Pgae Init method
		/// </summary>
		private void Page_Init(object sender, EventArgs args)
		{
			ocr = new OCResources();
			// The popup must be reached by a form post that carries a name field; calling ToString
			// on a missing field throws here.
			this.projName = Request.Form["name"].ToString();
			this.id = Convert.ToInt32(SessionSettings.GroupId);
			// The preview link hands the rendered client id of the code text box to the page
			// script, so it keeps working whatever id the box renders with.
			this.hypPreview.NavigateUrl = "javascript:{disp('" + this.txtCode.ClientID + "');}";
			this.hypClose.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";

			this.projectIdPrefix = AppSettings.UniqueId;
		}


		/// <summary>
		/// Page Load event
		/// </summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			((PopupMaster)Master).Title = ocr["Publish Code"];
			if(!IsPostBack)
			{
				this.formElementCollection = Request.Form;
				this.LoadValues();
			}
		}


		/// <summary>
		/// Joins the configured prefix and the group id with no separator; prefix X and group 42
		/// give X42.
		/// </summary>
		private string encodeProjectId()
		{
			return this.projectIdPrefix + this.id.ToString();
		}


		/// <summary>
		/// load datatable values from database
		/// </summary>
		private void LoadValues()
		{
			MetaSqlDB sqldb = new MetaSqlDB();
			// The field list read here is always the contact entity's.
			ds = sqldb.GetMetaDataSet(SessionSettings.GroupId, MetaConstants.MetaEntity.Contact);
			
			StringBuilder sb = new StringBuilder();
			StringBuilder validator = new StringBuilder();

			// Order matters: the header, fields, submit button and footer are appended to the same
			// builder in the order they appear in the generated form. The validator builder is
			// passed by reference through each step and handed to the footer together with the
			// posted form.
			OutputControl.RenderHeader(ref sb, ref validator, OCString.GetWebAppRoot() + ocr.AppPath("crm/publish/processPublishForm.aspx"), false);

			RenderFields(ref sb, ref validator);

			OutputControl.RenderSubmitButton(ref sb);

			OutputControl.RenderFooter(ref sb, ref validator, this.encodeProjectId(), this.formElementCollection);
		

			this.txtCode.Text = sb.ToString();
		}
		

		private void RenderFields(ref StringBuilder sb, ref StringBuilder validator )
		{
			// Assignable users of the group, sorted by full name, become rows of dtAssignTo with
			// an empty groupType. Each user field below gets its own DataView over this one table.
			List<UserInfo> users =  (new UserDB()).GetUsersByGroup(LorriLia.Utils.SortByName.FullName, Convert.ToInt32(SessionSettings.GroupId),
																		LorriLia.Utils.UserType.Assignable);

			DataTable dtAssignTo = new DataTable();
			dtAssignTo.Columns.Add(new DataColumn("groupType", System.Type.GetType("System.String")));
			dtAssignTo.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			dtAssignTo.Columns.Add(new DataColumn("emailAddress", System.Type.GetType("System.String")));
			dtAssignTo.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dtAssignTo.Columns.Add(new DataColumn("nameAndEmail", System.Type.GetType("System.String")));
			foreach (UserInfo userInfo in users)
			{
				DataRow dataRow = dtAssignTo.NewRow();
				dataRow["groupType"] = string.Empty;
				dataRow["id"] = userInfo.UserId;
				dataRow["emailAddress"] = userInfo.EmailAddress;
				dataRow["name"] = userInfo.FullName;
				dataRow["nameAndEmail"] = userInfo.FullNameWithEmail;
				dtAssignTo.Rows.Add(dataRow);
			}
			foreach(DataRow row in ds.Tables[0].Rows)
			{
				MetaConstants.MetaType rowType = (MetaConstants.MetaType)(short)row["type"];
				MetaConstants.MetaBasicType metaBasicType = MetaConstants.GetBasicType(rowType);
				// Grid fields have no form input and are skipped; field types without a case below
				// also produce nothing.
				if (metaBasicType == MetaConstants.MetaBasicType.Grid)
					continue;

				string keyValidate = ValidateCheckBoxNamePrefix + row["id"].ToString();
				// This is null when the checkbox was not posted, which is how an unticked box
				// arrives.
				object chkValidate = this.formElementCollection[keyValidate];
				string keyDisplay = DisplayCheckBoxNamePrefix + row["id"].ToString();
				object chkDisplay = this.formElementCollection[keyDisplay];
				
				string title = (string)row["name"];
				DataView dataView;
				switch ((MetaConstants.MetaType)(short)row["type"])
				{
						// for Single Select List
					case MetaConstants.MetaType.ListSingle:
						System.Data.DataTable dtListvalue = new MetaDB().GetMetaListValue(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId, (int)row["id"]);
						dataView = new DataView(dtListvalue);
						OutputControl.RenderListBox((int)row["id"], ref sb, ref dataView, "value", title, chkValidate, chkDisplay, ref validator, true);
						break;

						// for Date / DateTime fields
					case MetaConstants.MetaType.Date:
					// Date and Time fields both render as a text input of kind Date, with the same
					// 30 and 40 size arguments as the other text inputs.
					case MetaConstants.MetaType.Time:
						OutputControl.RenderInputText((int)row["id"], title, ref sb, chkValidate, chkDisplay, 30, 40, "Date", ref validator);
						break;

						// for Textbox
					case MetaConstants.MetaType.Text:
					case MetaConstants.MetaType.Text2Line:
					case MetaConstants.MetaType.Hyperlink:
						OutputControl.RenderInputText((int)row["id"], title, ref sb, chkValidate, chkDisplay, 30, 40, "Text", ref validator);
						break;

						// for textarea type
					case MetaConstants.MetaType.TextArea:
					case MetaConstants.MetaType.Html:
					case MetaConstants.MetaType.Url:
						OutputControl.RenderTextArea((int)row["id"], title, ref sb, chkValidate, chkDisplay, ref validator);
						break;
						
						// for number fields
					case MetaConstants.MetaType.Integer:
						OutputControl.RenderInputText((int)row["id"], title, ref sb, chkValidate, chkDisplay, 30, 40, "Number", ref validator);
						break;
						// for decimal value
					case MetaConstants.MetaType.Decimal:
					case MetaConstants.MetaType.Money:
						OutputControl.RenderInputText((int)row["id"], title, ref sb, chkValidate, chkDisplay, 30, 40, "Decimal", ref validator);
						break;

						// for checkbox type
					case MetaConstants.MetaType.Checkbox:
						OutputControl.RenderCheckBox((int)row["id"], title, ref sb, chkValidate, chkDisplay);
						break;

						// for User Dropdown
					case MetaConstants.MetaType.UserSingle:
					case MetaConstants.MetaType.UserObserver:
						dataView = new DataView(dtAssignTo);
						OutputControl.RenderUdfUserHtml((int)row["id"], title, ref sb, ref dataView, chkValidate, chkDisplay, ref validator, true);
						break;
				}
			}
		}

		protected override void OnInit(EventArgs e)
		{
			// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
			// Page_Init would otherwise not be attached in time.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
