/*
 * Lets an administrator set the group's default currency once, and then keep a list of other
 * currencies with their rates. On the first request Page_Load reads the group's currency list into
 * ViewState["currencyTable"]. It then shows either the default-currency row, when no default is
 * stored, or the add-currency row. Add_Command and Delete_Command change that ViewState table in
 * place and call LoadGrid, which refills the dropdown with the currencies still free and binds the
 * grid from the same table, so nothing reaches the database until Save. butCommand stores the
 * default, or saves the rates and redirects to the next setup page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer;

using static LorriLia.BusinessLayer.BusinessConstants ;
using LorriLia.BusinessLayer.Framework;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Security;


using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using LorriLia.UserControl;
using LorriLia.TE;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;


namespace LorriLia.TE.Expense.Admin
{
    public partial class Currency : OCPage
    {

        #region Variables
        private string currency;
        /// <summary>
        /// Set only by Add_Command, from the selected combobox item, just before a row is added.
        /// </summary>
        private string code;
        /// <summary>
        ///Variables
        /// </summary>
        protected string helpurl = string.Empty;
        /// <summary>
        /// Starts empty on every request; Page_Load and LoadGrid fill it from the database, and an
        /// empty value means the group has no default currency yet.
        /// </summary>
        string defaultCurrency = string.Empty;
        /// <summary>
        /// Created in Page_Init, so GetDefaultCode, GetInitTable and Save must not run before Init.
        /// </summary>
        private LorriLia.DBLayer.Account.GroupDB grpDB = null;
        LorriLia.DBLayer.Framework.GeneralDB gDB = null;

        #endregion
        #region Control Events
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            try
            {
                SecurityObjectDB dbObj = new SecurityObjectDB();
                // Runs before any control is set up, so a request that fails the check never
                // reaches the grid or database code below.
                dbObj.CheckUrlSecurity(ObjectType.Application, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // All rows render at once, so grdCurrency.Items covers the whole table; Save relies on
            // this when it pairs grid item i with table row i.
            grdCurrency.AllowPaging = false;

            grpDB = new GroupDB();
            gDB = new GeneralDB();
            // Columns are styled by position, so indexes 0 to 2 must keep matching the order of
            // the columns in the markup.
            SetupGridHeader(0, ocr["Name"], HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(1, ocr["Rate"], HorizontalAlign.Center, HorizontalAlign.Left, false);
            SetupGridHeader(2, ocr["Action"], HorizontalAlign.Center, HorizontalAlign.Center, false);
            btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            hypCancelDefault.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
            hypCancelDefault.Attributes.Add("style", "padding-left:10px; vertical-align: bottom");
            // The confirm text is attached to the save-default button here, so the browser asks
            // before the one-time default is posted.
            btnSaveDefault.SetConfirmAlert("The default currency once set, cannot be modified. All existing expense reports will be set to the default currency. Continue?");
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The table is loaded from the database only on the first request; on postbacks the
            // ViewState copy, with any unsaved adds and deletes, is the working list.
            if (!IsPostBack)
            {
                DataTable dt = GetInitTable();
                ViewState["currencyTable"] = dt;

                defaultCurrency = GetDefaultCode();
                // A stored default switches the page to adding further currencies; with none, only
                // the default picker is shown.
                if (defaultCurrency != string.Empty)
                {
                    addCurrencyRow.Visible = true;
                    defaultCurrencyRow.Visible = false;
                    lblDefault.Text = GetDefaultCode();
                }
                else
                {
                    defaultCurrencyRow.Visible = true;
                    addCurrencyRow.Visible = false;
                }
                LoadGrid();
            }
            // Runs on every request, postback or not, so the menu and page header are set again
            // each time.
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.setting_up_default_currency.html#expenses.expense_administration.setting_up_default_currency");
            base.SetFramework(false, (int)ApplicationType.Expense, menuup.GetMenuItem(5).Text, helpurl, "");

        }


        #endregion

        #region Private Methods
        /// <summary>
        /// defaultCurrency is read again on each bind, so postbacks rebind the same control as the
        /// first request.
        /// </summary>
        protected void LoadGrid()
        {
            defaultCurrency = GetDefaultCode();
            DataTable dt = GetCurrencies(defaultCurrency);
            // With no default yet, the default picker gets the full list; otherwise ddlCurrency
            // gets only codes that are neither the default nor already in the table.
            if (defaultCurrency.Equals(string.Empty))
            {
                ddldefaultCurrency.DataSource = dt.DefaultView; ;
                ddldefaultCurrency.DataTextField = "name";
                ddldefaultCurrency.DataValueField = "code";
                ddldefaultCurrency.DataBind();
                // The placeholder is inserted after DataBind, because binding would replace any
                // earlier items; it starts selected with the value "-1".
                ddldefaultCurrency.Items.Insert(0, new ListItem(ocr["-- Select Currency --"], "-1"));
                ddldefaultCurrency.SelectedIndex = 0;
            }
            else
            {
                ddlCurrency.DataSource = dt.DefaultView; ;
                ddlCurrency.DataTextField = "name";
                ddlCurrency.DataValueField = "code";
                ddlCurrency.DataBind();
                ddlCurrency.Items.Insert(0, new RadComboBoxItem(ocr["-- Select Currency --"], "-1"));
                ddlCurrency.SelectedIndex = 0;

            }
            // The grid is bound from the ViewState table, not the database, so unsaved additions
            // and deletions show at once.
            grdCurrency.DataSource = (DataTable)ViewState["currencyTable"];
            grdCurrency.DataBind();             
        }
        protected string GetRate(object o)
        {
            // A null rate from the database shows as "0.00"; a rate of 1.5 becomes "1.50", with
            // the current culture's separators, so 1234.5 shows as "1,234.50" under en-US.
            return Convert.IsDBNull(o) ? "0.00" : ((double)o).ToString("N2");
        }

        //********************************Grid**********************************/
        protected void SetupGridHeader(int colNum, string name, HorizontalAlign headerHor, HorizontalAlign itemHor, bool isHide)
        {
            // Hiding skips all styling, including the header text.
            if (isHide)
            {
                grdCurrency.Columns[colNum].Visible = false;
            }
            else
            {
                grdCurrency.Columns[colNum].HeaderStyle.HorizontalAlign = headerHor;
                grdCurrency.Columns[colNum].ItemStyle.HorizontalAlign = itemHor;
                grdCurrency.Columns[colNum].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                grdCurrency.Columns[colNum].ItemStyle.Wrap = false;
                grdCurrency.Columns[colNum].HeaderStyle.Wrap = false;
                grdCurrency.Columns[colNum].HeaderText = ocr[name];
            }
        }

        protected string GetDefaultCode()
        {
            return grpDB.GetDefaultCurrency(SessionSettings.GroupId);
        }
        protected DataTable GetInitTable()
        {
            DataTable dt = new DataTable();
            dt = grpDB.GetGroupCurrencyList(SessionSettings.GroupId, false);
            return dt;
        }
        protected DataTable GetCurrencies(string defaultCode)
        {
            // The full list from GetGeneralCurrencyList is read first; Clone copies only its
            // columns, giving an empty table of the same shape.
            DataTable dt = new DataTable();
            dt = gDB.GetGeneralCurrencyList();
            DataTable dt1 = dt.Clone();
            // With no default set, nothing is filtered and the full list is returned.
            if (defaultCode == string.Empty)
                return dt;
            bool contains;
            DataRow dr;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                contains = false;
                // For example, with a general list of USD, EUR and GBP, a default of USD and a
                // table that already holds EUR, only GBP is copied out.
                if (dt.Rows[i]["code"].ToString() != defaultCode)
                {
                    foreach (DataRow dr1 in ((DataTable)ViewState["currencyTable"]).Rows)
                    {
                        // Codes are cast to string, so a DBNull code in either table throws an
                        // InvalidCastException.
                        if ((string)dr1["code"] == (string)dt.Rows[i]["code"])
                        {
                            contains = true;
                            break;
                        }

                    }
                    if (!contains)
                    {
                        dr = dt1.NewRow();
                        dr["code"] = dt.Rows[i]["code"];
                        dr["name"] = dt.Rows[i]["name"];
                        dt1.Rows.Add(dr);
                    }
                }
            }
            return dt1;
        }
        #endregion
        #region "Button Events"
        protected void Add_Command(Object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            DataTable dt = (DataTable)ViewState["currencyTable"];
            code = ddlCurrency.SelectedItem.Value;
            // A selection whose value equals Constants.NotAvailable as text is refused with a
            // message, and the table is left unchanged.
            if (code == LorriLia.Utils.Constants.NotAvailable.ToString())
            {
                notifyMsg.Text = ocr["Please Select Currency"];
                return;
            }
            currency = ddlCurrency.SelectedItem.Text;
            DataRow dr = dt.NewRow();
            dr["name"] = currency;
            dr["code"] = code;
            // The new row's rate stays null, so GetRate shows "0.00" until the administrator types
            // a rate.
            dt.Rows.Add(dr);
            // LoadGrid rebuilds the combobox through GetCurrencies, so the code just added is no
            // longer offered.
            LoadGrid();
        }

        protected void Delete_Command(Object source, System.Web.UI.WebControls.CommandEventArgs e)
        {
            DataTable dt = (DataTable)ViewState["currencyTable"];
            // Only the first row whose code matches the command argument is removed; if no row
            // matches, the table is left unchanged.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if ((string)e.CommandArgument == (string)dt.Rows[i]["code"])
                {
                    dt.Rows.RemoveAt(i);
                    break;
                }
            }
            LoadGrid();
        }
        protected void Save()
        {
            DataTable dtCurrTable = (DataTable)ViewState["currencyTable"];

            DataView dv = dtCurrTable.DefaultView;

            dv.Sort = "code";

            TextBox tb;

            // Grid item i is written to table row i, so this relies on the grid having been bound
            // from this table in its row order.
            for (int i = 0; i < grdCurrency.Items.Count; i++)
            {
                GridItem itm = grdCurrency.Items[i];
                tb = (TextBox)itm.FindControl("txtRate");                
                dtCurrTable.Rows[i]["rate"] = Convert.ToDouble(tb.Text);
            }       

            // Pending row states are committed before the table is passed on, so every row reaches
            // UpdateCurrencyRate marked Unchanged.
            dtCurrTable.AcceptChanges();

            grpDB.UpdateCurrencyRate(SessionSettings.GroupId, SessionSettings.UserId, dtCurrTable);
            
        }
        protected void butCommand(object source, CommandEventArgs e)
        {
			// Checks the rate validators set up in grdCurrency_ItemCreated; if any fail, nothing
			// is saved and no redirect happens.
			if(Page.IsValid)
			{		
				switch (e.CommandName)
				{
					// A placeholder selection shows a message and returns, so LoadGrid below does
					// not run for that case.
					case "SaveDefault": if (ddldefaultCurrency.SelectedValue == LorriLia.Utils.Constants.NotAvailable.ToString())
										{
											notifyMsg.Text = ocr["Please Select Currency to Set Default"];
											return;
										}
										grpDB.InsertDefaultCurrency(SessionSettings.GroupId, SessionSettings.UserId, ddldefaultCurrency.SelectedValue);
										// Redirecting back to this page reruns the first-request
										// path, which now finds the default and shows the
										// add-currency row.
										Response.Redirect(ocr.AppPath("te/expense/admin/Currency.aspx"));
						                break;
					case "SaveNext":   
										Save();
										Response.Redirect(ocr.AppPath("te/expense/admin/manage.aspx"));
						                break;
					case "SetupUserCurrency":
										Save();
										Response.Redirect(ocr.AppPath("te/expense/admin/setupUserCurrency.aspx"));
						                break;
					case "Next":   
						                Response.Redirect(ocr.AppPath("te/expense/admin/manage.aspx"));
						               break;
				}
				// Response.Redirect with one argument ends the request, so this rebind runs only
				// when the command name matches no case.
				LoadGrid();
			}
		}
		#endregion

        #region Web Form Designer generated code
        private void grdCurrency_ItemCreated(object sender, GridItemEventArgs e)
        {
            // ItemCreated also fires when a postback rebuilds the grid from ViewState, so the
            // delete link and validators are set up again on every request.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                LinkButton deleteLink = (LinkButton)e.Item.FindControl("btnDelete");
				deleteLink.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                deleteLink.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this Currency?"]));

                TextBox tb;
                tb = (TextBox)e.Item.FindControl("txtRate");
                RegularExpressionValidator valReg = (RegularExpressionValidator)e.Item.FindControl("valTextReq");
                valReg.ValidationExpression = LorriLia.Utils.Constants.DecimalValidationRegularExpression();
                // Both validators are pointed at the row's rate box here, because the naming
                // container gives each row's box its own client id.
                valReg.ControlToValidate = tb.ID;

                RequiredFieldValidator valReq = (RequiredFieldValidator)e.Item.FindControl("valText");                
                valReq.ControlToValidate = tb.ID;
            }

        }
        /// <summary>
        /// InitializeComponent attaches the handlers before base.OnInit raises the Init event,
        /// which is what makes Page_Init run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSaveDefault.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.btnSaveAndNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.btnSetupUserCurrency.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdCurrency.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdCurrency_ItemCreated);

        }
        #endregion


    }
}
