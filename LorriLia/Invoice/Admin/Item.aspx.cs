/*
 * Backs an admin page where the current group maintains its invoice items in a Telerik grid.
 * Page_Init reads the group id from the session and creates the InvoiceDB that the handlers share.
 * The grid pulls rows through grdItem_NeedDataSource and sends insert, update and delete commands
 * to the matching handlers, which write through InvoiceDB using the item_id data key. Insert and
 * update reject a blank name by cancelling the command and showing the notify message; insert also
 * rejects a name the group already has.
 */
namespace LorriLia.Invoice.Admin
{
	using System;
	using System.Collections;
	using System.Data ;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.General;
	using LorriLia.Utils ;
	using LorriLia.UserControl ;
	using Telerik.Web.UI ;
	using LorriLia.Component.Web.UI ;
	using LorriLia.DBLayer.Invoice;
    using LorriLia.CustomControl;
    using LorriLia.BusinessLayer.Framework;

	public class Item : OCPage
	{
		protected AdminMenus menuup ;
		/// <summary>
		/// Group id read from the session in Page_Init; it scopes both the item list and new items.
		/// </summary>
		private int orgId ;
        protected OCResources ocr;
        protected Notify notifyMsg;
		private InvoiceDB idb ;
        protected HtmlForm form1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected OCGrid grdItem;

        protected void Page_Init(object sender, EventArgs e)
		{
            ocr = new OCResources();
			orgId = SessionSettings.GroupId ;
			// init  menu 
			menuup.Select(6) ;
			menuup.OrgId = orgId ;
			idb = new InvoiceDB () ;
            this.btnBack.NavigateUrl = ocr.AppPath("Invoice/InvoiceList.aspx");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Put user code to initialize the page here
            string pageUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("invoices.invoice_administration.items.html#invoices.invoice_administration.items");
            // The framework title is the text of menu item 6, the same item selected in Page_Init.
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Invoices, this.menuup.GetMenuItem(6).Text, pageUrl, "");
		}

		#region Event Handler
		protected void grdItem_DeleteCommand(object source, GridCommandEventArgs e)
		{
			GridEditableItem edItem = (GridEditableItem) e.Item;
			// The grid table must declare item_id as a data key, or there is no id to read here.
			int id = Convert.ToInt32(edItem.GetDataKeyValue("item_id")) ;
			idb.DelInvoiceItemDetail(id) ;
		}

		protected void grdItem_UpdateCommand(object source, GridCommandEventArgs e)
		{
			GridEditableItem edItem = (GridEditableItem) e.Item;

			int id = Convert.ToInt32(edItem.GetDataKeyValue("item_id")) ;
			
			Hashtable newValues = new Hashtable() ;
			// Bound column values are collected first; the template controls below then overwrite
			// description, name and unitcost, so those keys always hold the trimmed text box
			// values.
			e.Item.OwnerTableView.ExtractValuesFromItem(newValues, edItem);

			OCNumericTextBox edQty = (OCNumericTextBox) e.Item.FindControl("edQty") ;

			TextBox desc = (TextBox) e.Item.FindControl("txtDesc") ;
			newValues["description"] = desc.Text.Trim() ;

			TextBox name = (TextBox) e.Item.FindControl("txtName") ;
			newValues["name"] = name.Text.Trim() ;

			// The numeric box edQty supplies the unit cost, passed on as trimmed text.
			newValues["unitcost"] = edQty.Text.Trim() ;

			// The name was trimmed above, so a name of only spaces counts as empty.
			if (string.IsNullOrEmpty((string) newValues["name"]))
			{
                notifyMsg.Text = "Name should not be empty" ;
                notifyMsg.Visible = true;
				e.Canceled = true ;
			}
			else
				idb.UpdInvoiceItemDetail(id, newValues) ;
		}

		protected void grdItem_InsertCommand(object source, GridCommandEventArgs e)
		{
			GridDataInsertItem insertedItem = (GridDataInsertItem) e.Item;

			TextBox name = (TextBox) e.Item.FindControl("txtName") ;
			string strName = name.Text.Trim() ;

			if (strName == string.Empty)
			{
                notifyMsg.Text = ocr["Name should not be empty"];
                notifyMsg.Visible = true;
				e.Canceled = true ;
			}
			else
			{
				InvoiceDB idb = new InvoiceDB () ;
				DataTable dt = idb.GetItemAndDescription (orgId);
				// Exact, case-sensitive match of the trimmed input against each stored item_name:
				// an existing "Widget" blocks "Widget" but not "widget" or "Widget2".
				foreach (DataRow row in dt.Rows)
				{
					if (strName == row["item_name"].ToString())
					{
						notifyMsg.Text = ocr["The item name already exists. Please change the name."];
                        notifyMsg.Visible = true;
						e.Canceled = true;
						return ;
					}
				}

				TextBox desc = (TextBox) e.Item.FindControl("txtDesc") ;
				string strDesc = desc.Text.Trim() ;

				OCNumericTextBox edQty = (OCNumericTextBox) e.Item.FindControl("edQty") ;
				string strQty = edQty.Text.Trim() ;

				idb.InsInvoiceItemDetail(orgId, strName, strDesc, strQty) ;
			}
		}

		#endregion

		protected void grdItem_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
		{
			// Depends on idb and orgId, which Page_Init has already set.
			grdItem.DataSource = idb.GetItemAndDescription (orgId);
		}

		#region Web Form Code Generated By Visual Studio .NET
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so Page_Init is attached before the
			// Init event is raised.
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
            this.grdItem.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdItem_NeedDataSource);
            this.grdItem.InsertCommand += new GridCommandEventHandler(this.grdItem_InsertCommand);
            this.grdItem.UpdateCommand += new GridCommandEventHandler(this.grdItem_UpdateCommand);
            this.grdItem.DeleteCommand += new GridCommandEventHandler(this.grdItem_DeleteCommand);
        }
		#endregion
	}
}
