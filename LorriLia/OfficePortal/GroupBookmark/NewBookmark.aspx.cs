/*
 * Creates a group bookmark from a title, a description, a URL and a category. The category is
 * either picked from the group's existing categories or typed in as a new name. On the first load
 * LoadCategory fills the dropdown, placing an "unspecified" row with id -1 at the top. The send
 * button's handler combines the page validators with a separate check that a new-category choice
 * has a name. It then inserts the bookmark, passing the category by name, and redirects to the
 * category view.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.GroupBookmark
{
	/// <summary>
	/// Summary description for NewBookmark.
	/// </summary>
	public class NewBookmark : General.OCPage
	{
        protected string helpurl = string.Empty;
		protected UserControl.testUrl testUrlLink;
		protected Menus menuup;
		/// <summary>
		/// Maximum description length enforced by sLenMessage.
		/// </summary>
		protected int bookmarkMessageLimit = 255;
		/// <summary>
		/// Rebuilt by LoadCategory and used only as the dropdown's data source.
		/// </summary>
		private DataTable Category;
        protected Utils.OCResources ocr;
               
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblErrorMsg;
        protected Localize loc21;
        protected Label lblGroupName;
        protected Localize loc22;
        protected HtmlInputText txtBookmarkTitle;
        protected RequiredFieldValidator valTxtBookmarkTitleReq;
        protected Localize loc23;
        protected HtmlTextArea txtBookmarkDescr;
        protected CustomValidator valTxtBookmarkDescrCust;
        protected Localize loc26;
        protected TextBox txtBookmarkUrl;
        protected RequiredFieldValidator valInpBookmarkUrlReq;
        protected Localize loc27;
        protected RadioButton radExisting;
        protected DropDownList selCategory;
        protected RadioButton radNew;
        protected HtmlInputText newCategoryName;
        protected Label labErrorValidator;
        protected OcButton btnSend;
        protected HyperLink hypCancel;

		protected void Page_Init( object sender, EventArgs e )
		{
            ocr = new Utils.OCResources();
			// Gives the testUrl user control the URL text box and the form name it works with.
			testUrlLink.txtLink = txtBookmarkUrl;
			testUrlLink.formName = "bookmarkForm";
			lblGroupName.Text = SessionSettings.GroupName;
            // labErrorValidator is a plain label, not a validator; sendButClick shows it by hand,
            // and Page_Load hides it on each request, so it only appears on the postback that
            // failed.
            labErrorValidator.Text = "*<br>(" + ocr["Category Name required for this choice"] + "!)";
            btnSend.ToolTip = ocr["Create Bookmark"];

            // Setting the error messages for validators
            valTxtBookmarkTitleReq.ErrorMessage = "*<br>(" + ocr["Bookmark Title cannot be empty"] + "!)";
            valTxtBookmarkDescrCust.ErrorMessage = "*<br>(" + ocr["Bookmark Description too long"] + "!)";
            valInpBookmarkUrlReq.ErrorMessage = "*<br>(" + ocr["Bookmark Url cannot be empty"] + "!)";
		}

        protected void Page_Load(object sender, EventArgs e)
        {
            // Categories are bound only on the first request, so rebinding does not reset the
            // user's selection before sendButClick reads it.
            if (!IsPostBack)
                LoadCategory();
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/groupbookmark/showcategory.aspx");
			menuup.Select(2);
            labErrorValidator.Visible = false;

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("Bookmarks.Using_Bookmarks.Add_a_Bookmark.html");
            // The text of the menu item selected above is used as the page title.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.GroupBookmark, menuup.GetMenuItem(2).Text, helpurl, "");
        }

		private void LoadCategory()
		{
			GroupbookmarkDB gbDB = new GroupbookmarkDB();
			// The reader is read to the end and closed once the rows are copied.
			SqlDataReader Categorydr = gbDB.GetCategories( SessionSettings.GroupId );
			Category = new DataTable();

			DataColumn z = new DataColumn();
			z.DataType = System.Type.GetType( "System.Int32" );
			z.ColumnName = "id";
			Category.Columns.Add( z );

			z = new DataColumn();
			z.DataType = System.Type.GetType( "System.String" );
			z.ColumnName = "name";
			Category.Columns.Add( z );

			// The placeholder row goes first with id -1, so the dropdown has at least one item
			// even when the group has no categories.
			DataRow workRow = Category.NewRow();

			workRow[ "id" ] = -1;
            workRow["name"] = Utils.Constants.Unspecified;
			Category.Rows.Add( workRow );

			while ( Categorydr.Read() )
			{
				workRow = Category.NewRow();
				workRow[ "id" ] = Convert.ToInt32( Categorydr["id"] );
				workRow[ "name" ] = Categorydr["name"].ToString();
				Category.Rows.Add( workRow );
			}

			Categorydr.Close();
			selCategory.DataTextField = "name";
			selCategory.DataValueField = "id";
			selCategory.DataSource = Category;
			selCategory.DataBind();
		}

        public void sendButClick(Object source, CommandEventArgs e)
		{
            // sCategoryValid is not part of Page.IsValid, so it is checked here to show its label
            // and again below to block the insert.
            if (!sCategoryValid())
			{
                labErrorValidator.Visible = true;
			}

            // Either a failed page validator or a blank new-category name stops the insert and
            // shows the general error.
            if (!Page.IsValid || !sCategoryValid())
			{
                // Error on Page
                lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			}
			else
			{
				// OK

                lblErrorMsg.Text = "";

				string category;

				// check if new category
				if (radExisting.Checked == true)
				{
					// The category is passed by its display text, not its id, so choosing the
					// placeholder passes the Unspecified text.
					category = selCategory.SelectedItem.Text;
				}
				else
				{
					// The new name is passed as typed; trimming is only used in the validity
					// check.
					category = newCategoryName.Value;
				}

				GroupbookmarkDB gb = new GroupbookmarkDB();
                // Argument order is user, group, category, URL, description and then title.
                gb.Insert( SessionSettings.UserId, SessionSettings.GroupId, category, txtBookmarkUrl.Text, txtBookmarkDescr.Value, txtBookmarkTitle.Value );

                Response.Redirect( ocr.AppPath("officeportal/groupbookmark/showcategory.aspx") );
			}
		}
		protected void sLenMessage(Object Sender, ServerValidateEventArgs args)
		{
			// A description is valid when its length is at most bookmarkMessageLimit, so 255
			// characters pass and 256 fail.
			args.IsValid = (args.Value.Length > bookmarkMessageLimit ? false : true);
		}

		private bool sCategoryValid()
		{
            // Fails only when "new" is chosen and the name is blank after trimming; for example, "
            // " with radNew checked gives false, and choosing an existing category always passes.
            return (radNew.Checked == true && newCategoryName.Value.Trim() == "") ? false : true;
		}	

		#region Web Form Designer generated code
		protected override void OnInit( EventArgs e )
		{
			// Handlers must be attached before base.OnInit raises Init so that Page_Init runs.
			InitializeComponent();
			base.OnInit( e );
		}

		private void InitializeComponent()
		{
            this.btnSend.Command += new CommandEventHandler(this.sendButClick);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}

}
