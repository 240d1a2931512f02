/*
 * Lists the signed-in profile's invoices in a Telerik grid and lets users with modify permission
 * mark the selected invoices as archived. Page_Load checks permissions on the first request and
 * then binds the grid through PageSetup. The filter dropdown, the grid's NeedDataSource event and
 * the archive button all reload rows through BindGridInvoice, which runs one SQL query scoped to
 * the profile's office and, for non-root profiles, to accounts the user owns. Archiving runs a
 * parameterized UPDATE in a transaction, logs the outcome and rebinds. The public Get* helpers
 * turn raw column values into display strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.CustomerPortal.Users.Control
{
    public partial class InvoiceList : ControlBase
    {
//-------------------------------------------------------------
// FORM LOAD AND BUTTONS
//-------------------------------------------------------------

//-------------------------------------------------------------
		protected void Page_Load(object sender, EventArgs e)
		{
			// Runs on every request, postbacks included, before any handler can show a new
			// message.
			notifyMsg.Clear();

			// Permission checks and the first bind happen only on the initial request; postbacks
			// reload data through the grid and button handlers.
			if (!IsPostBack)
			{
				if (!PagePermission.AccessEnabled(Utility.Message.UserOcPermission.Invoice))
				{
					// Response.Redirect with only a URL ends the response, so PageSetup is not
					// reached for users without access.
					Response.Redirect(Page.Domain + "/users/home.aspx");
				}

				// Users with read access but no modify right still see the list, with the archive
				// button disabled.
				if (!PagePermission.ModifyEnabled(Utility.Message.UserOcPermission.Invoice))
				{
					btnArchive.Enabled = false;
					Utility.Common.SetActionLimitation(ref btnArchive, Profile.office_name);
				}

				PageSetup();
			}
		}

//-------------------------------------------------------------
        protected void ddlFilters_SelectedIndexChanged(object sender, EventArgs e){
            BindGridInvoice();
        }

//-------------------------------------------------------------
		protected void btnArchive_Click(object sender, EventArgs e)
		{
			// Checked again on the server, so archiving depends on the permission and not only on
			// the button's Enabled state.
			if (!PagePermission.ModifyEnabled(Utility.Message.UserOcPermission.Invoice))
				return;

			// The statement ends in "AND " so more conditions can follow; the invoice_id IN clause
			// always closes it, and the SQL only runs when at least one row is selected.
			string sql = "UPDATE co_invoice SET invoice_archive=1 WHERE office_id = @office_id AND ";

			SqlCommand cmd = new SqlCommand();
			cmd.Parameters.AddWithValue("@office_id", Profile.office_id);
			// Non-root profiles can archive only invoices whose account they own; root profiles
			// can archive any invoice in the office.
			if (!Profile.IsRootProfile)
			{
				cmd.Parameters.AddWithValue("@account_user_id", Profile.user_id);
				sql += "account_id IN (SELECT account_id FROM co_account WHERE office_id = @office_id AND account_user_id = @account_user_id) AND ";
			}

			// Each selected row gets its own parameter, so three selected rows give
			// "@invoice_id0,@invoice_id1,@invoice_id2" and no id text enters the SQL.
			StringBuilder in_clause = new StringBuilder("");
			for (int i = 0; i < grdInvoices.SelectedItems.Count; i++)
			{
				string paramName = "@invoice_id" + i;
				// The id comes from the row's lblInvoiceId label and is trimmed before being
				// bound.
				cmd.Parameters.AddWithValue(paramName, ((Label)grdInvoices.SelectedItems[i].FindControl("lblInvoiceId")).Text.Trim());
				if (i == 0)
				{
                    in_clause.Append(paramName);
				}
				else
				{
					in_clause.Append(",");
                    in_clause.Append(paramName);
				}
			}
			// An empty selection only shows a warning; nothing is executed and the grid is not
			// rebound.
			if (in_clause.Length == 0)
				notifyMsg.ShowWarning(Resources.Portal.tcInvoiceList.wrnArchieveNoSelection.Text);
			else
			{
				sql += "invoice_id IN (" + in_clause.ToString() + ")";

				try
				{
					int records_updated = 0;

					DatabaseManager.BeginTransaction(ref cmd);
					{
						// Selected ids outside the office or ownership filter are not updated and
						// do not add to the count.
						records_updated += DatabaseManager.ExecuteNonQuery(ref cmd, sql);
						PageLog.DataEntry(Page.PageAddress, PageLog.ArchiveAction, PageLog.SuccessStatus, sql, Profile.user_id, Profile.office_id, Profile.IsRootProfile);

					}
					DatabaseManager.CommitTransaction(ref cmd);
					// One updated row shows the singular message and more than one the plural;
					// zero, for example when no selected invoice passed the ownership filter,
					// shows a warning.
					if (records_updated == 1)
						notifyMsg.ShowSuccess(Resources.Portal.tcInvoiceList.sucArchieved.Text);
					else if (records_updated > 1)
						notifyMsg.ShowSuccess(Resources.Portal.tcInvoiceList.sucArchieveds.Text);
					else
						notifyMsg.ShowWarning(Resources.Portal.tcInvoiceList.wrnArchieveUnexpected.Text);
				}
				catch (SqlException n)
				{
					// Any failure rolls back the whole update and is logged with an error status
					// instead of the success status.
					DatabaseManager.RollbackTransaction(ref cmd);
					notifyMsg.ShowServerError(n);
					PageLog.DataEntry(Page.PageAddress, PageLog.ArchiveAction, PageLog.ServerErrorStatus, sql, Profile.user_id, Profile.office_id, Profile.IsRootProfile);
				}
				catch (Exception x)
				{
					DatabaseManager.RollbackTransaction(ref cmd);
					notifyMsg.ShowSystemError(x);
					PageLog.DataEntry(Page.PageAddress, PageLog.ArchiveAction, PageLog.SystemErrorStatus, sql, Profile.user_id, Profile.office_id, Profile.IsRootProfile);
				}
				finally
				{
					// The command is disposed on success and on failure alike.
					cmd.Dispose();
				}
				// Reached after success or a handled error, so the grid is reloaded from the
				// database either way.
				BindGridInvoice();
			}
		}

//-------------------------------------------------------------
// GRID EVENTS
//-------------------------------------------------------------
        protected void grdInvoices_OnNeedDataSource(object source, Telerik.Web.UI.GridNeedDataSourceEventArgs e){
            // Telerik raises this whenever the grid needs its rows again, for example on paging or
            // sorting, so the query runs again each time.
            BindGridInvoice();
        }

//-------------------------------------------------------------
        protected void grdInvoices_OnItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e){
            if (e.Item is GridDataItem){
                GridDataItem dataItem = e.Item as GridDataItem;   

                //Give the Div a Unique ID by concatenating the first SELECTED checkcolumn
                string checkBoxColumn = ((OCGridTemplateColumn)e.Item.OwnerTableView.RenderColumns[0]).UniqueName;
                // Column 0 is whatever co_invoice lists first, because the query starts with
                // invoice.*; that value becomes the row's key in the attributes below.
                DataRowView dataRowView = (DataRowView)e.Item.DataItem;
                // Assigned for every data row, always with the same text.
                btnArchive.ToolTip = Resources.Portal.tcInvoiceList.btnArchive.Text;                                             
                dataItem[checkBoxColumn].ToolTip = Resources.Portal.tcInvoiceList.grdCheck.Text + "'" + dataRowView[0].ToString() + "'";
                // Both values are written as HTML attributes on the check cell of the row.
                dataItem[checkBoxColumn].Attributes.Add("data-divid", "grdDetailPanel_" + dataRowView[0].ToString());
                dataItem[checkBoxColumn].Attributes.Add("data-keyvals", dataRowView[0].ToString());
            }
        }

//-------------------------------------------------------------
		protected void grdInvoices_OnItemCommand(object source, GridCommandEventArgs e)
		{
			// Commands are acted on only during a postback.
			if (!IsPostBack)
				return;

			if (e.CommandName == "RowClick")
			{
				// CommandArgument is appended to the URL as the invoice_id query value.
				Response.Redirect(Page.Domain + "/users/invoice/?invoice_id=" + e.CommandArgument.ToString());
			}
		}

//-------------------------------------------------------------
// METHODS
//-------------------------------------------------------------

 
//-------------------------------------------------------------
        private void PageSetup(){
            // set title
            Title = Resources.Portal.tcInvoiceList.Title.Text;

            // bind grid
            BindGridInvoice();
        }


//-------------------------------------------------------------
        private void BindGridInvoice()
        {
            // Each call builds and runs the full query, so every rebind reflects current data.
            SqlCommand cmd = new SqlCommand("");
            DataTable dt = new DataTable("OC_INV");
            string sql = "";

            cmd.Parameters.AddWithValue("@office_id", Profile.office_id);
            // Root profiles pass 0, but the parameter is only referenced when a non-root filter is
            // appended.
            cmd.Parameters.AddWithValue("@account_user_id", Profile.IsRootProfile ? 0 : Profile.user_id);

            sql += "SELECT invoice.*,";
            sql += "	oco.office_name,";
            sql += "	ocp.project_name,";
            sql += "	ocp.project_address_1,";
            sql += "	ocp.project_address_2,";
            sql += "	ocp.project_city,";
            sql += "	ocp.project_state,";
            sql += "	ocp.project_zip,";
            sql += "	acc.account_name,";
            sql += "	auth_by.full_name as authorized_by,";
            sql += "	iii.total,";
            sql += "	ttt.aging,";
            sql += "	ttt.overdue,";
            sql += "	lit.list_item_name as invoice_terms,";
            sql += "	liu.list_item_name as unit_of_measure,";
			// Invoices with no matching currency row get an empty currency code.
			sql += "	CASE WHEN cu.currency_code IS NULL THEN '' ELSE cu.currency_code END AS currency ";
			sql += "FROM	co_invoice as invoice WITH (NOLOCK)";
            sql += "	LEFT JOIN co_invoice_info_view iii ON invoice.office_id = iii.office_id ";
            sql += "		AND invoice.invoice_id = iii.invoice_id ";
            sql += "	LEFT JOIN co_office oco WITH (NOLOCK) ON invoice.office_id = oco.office_id";
            sql += "	LEFT JOIN co_project ocp WITH (NOLOCK) ON invoice.project_id = ocp.project_id";
            sql += "	LEFT JOIN co_office_user aut_by_user WITH (NOLOCK) ON invoice.authorized_user_id = aut_by_user.user_id";
            sql += "	LEFT JOIN co_user auth_by WITH (NOLOCK) ON aut_by_user.user_id = auth_by.user_id";
            sql += "	LEFT JOIN co_account acc WITH (NOLOCK) ON invoice.account_id = acc.account_id";
            sql += "	LEFT JOIN co_list_item lit WITH (NOLOCK) ON invoice.invoice_term_id = lit.list_item_id";
            sql += "	LEFT JOIN co_list_item liu WITH (NOLOCK) ON invoice.unit_of_measure_id = liu.list_item_id";
			sql += "	LEFT JOIN co_currency cu ON invoice.currency_id = cu.currency_id ";
			// Per account, each ledger balance day counts as aging until its collection-day window
			// has passed and as overdue from then on; with 30 collection days, a balance day 10
			// days old is aging and one 31 days old is overdue. Every invoice of the same account
			// shows the same figures.
			sql += "LEFT JOIN	("
				+ "			SELECT	co_account.account_id, "
				+ "				ISNULL(SUM(CASE WHEN GETDATE() < DATEADD(d, co_account.account_receivable_collection_days, com_ledger_balance_day.ledger_balance_day) THEN com_ledger_balance_day.total_balance ELSE 0 END), 0) AS aging, "
				+ "				ISNULL(SUM(CASE WHEN GETDATE() >= DATEADD(d, co_account.account_receivable_collection_days, com_ledger_balance_day.ledger_balance_day) THEN com_ledger_balance_day.total_balance ELSE 0 END), 0) AS overdue "
				+ "			FROM	com_ledger_balance_day WITH (NOLOCK) "
				+ "				LEFT JOIN co_account WITH (NOLOCK) ON co_account.office_id = com_ledger_balance_day.office_id AND co_account.account_id = com_ledger_balance_day.account_id "
				+ "			WHERE	com_ledger_balance_day.office_id = @office_id "
				+ "				AND co_account.account_vendor_id = 0 "
				+ "			GROUP BY co_account.account_id ";
            sql += "     ) as ttt ON ttt.account_id = invoice.account_id ";
			sql += "WHERE	invoice.office_id = @office_id ";
            if (!Profile.IsRootProfile){
                sql += "AND acc.account_user_id = @account_user_id ";
            }
            // Filter "1" keeps invoices whose invoice_properties bit 1 is clear, the same bit
            // GetStatus reads; "2" keeps non-void invoices with a positive balance; any other
            // value adds no condition.
            if (ddlFilters.SelectedValue == "1"){
                sql += "AND invoice_properties&1=0 ";
            }
            else if (ddlFilters.SelectedValue == "2"){
                sql += "AND invoice_void=0 AND invoice_balance>0 ";
            }             
            // Newest invoices come first.
            sql += "ORDER BY invoice.invoice_date DESC";
            cmd.CommandText = sql;

            DatabaseManager.DBDataAdapter(ref cmd, ref dt, "DB_ZenreNo", "CO_INV");

            grdInvoices.DataSource = dt;
            grdInvoices.DataBind();

        }

//-------------------------------------------------------------
        public String GetAccountName(object value){
            // Shortens the value to 30 characters using LimitText.
            return Utility.CustomFunction.LimitText(Context, value, 30);
        }

//-------------------------------------------------------------
        public String GetDate(object value){
            // The value must be convertible to DateTime before it is converted for the profile.
            return Utility.Common.ConvertUniversal(Profile, Convert.ToDateTime(value));
        }

//-------------------------------------------------------------
        public String GetTotal(object total_value, object currency_value, object discount_value){
            string currency_code = Utility.Common.GetCurrency(Context, currency_value);
            // The discount is subtracted before formatting, so a total of 100 with a discount of
            // 15 shows 85 in "{0:N}" form, preceded by the session's currency symbol and followed
            // by the currency code.
            string total = Session["FullCurrencySymbol"] + " " + string.Format(Resources.Super, "{0:N}",Convert.ToDouble(Convert.ToDouble(total_value) - Convert.ToDouble(discount_value)), Session["LangId"]);
			return total + " " + currency_code;
        }

//-------------------------------------------------------------
        public String GetStatus(object value){
            // When bit 1 is clear, the row shows the sent icon with a tooltip; when it is set, the
            // string is empty.
            return (Convert.ToInt32(value) & 1) == 0 ? "<i class='icon-oc-sent' style='font-size:18px' title='" + Resources.Portal.tcInvoiceList.grdSentLabel.Text + "'></i>" : "";
        }
    }
}
