/*
 * Lists the session group's monitor commands in a grid and lets the user add, edit and delete
 * them. The first request binds the grid and type list, and each handler that changes data or the
 * grid's edit index binds them again so they match the store. The add form checks name and type
 * before inserting, then clears itself. In-grid editing keeps the row's type in a label and its
 * unit in the shared HiddenField1; RowDataBound fills both for the row in edit mode and
 * RowUpdating reads them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Monitor;
using LorriLia.DBLayer.Monitor;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.Monitor.Admin
{
    /// <summary>
    /// The group's monitor commands (name, type, two arguments and a unit): add, edit and delete.
    /// Written from what the compiled page wires to it; no help texts are in the source, so the
    /// type list holds the types the group's commands already use.
    /// </summary>
    public class MonitorCommands : OCPage
    {
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected Telerik.Web.UI.RadScriptManager ScriptManager1;
        protected Menus menuup;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected TextBox txtName;
        protected Label lblErrName;
        protected DropDownList ddlType;
        protected Label lblErrDdlType;
        protected Label lblType;
        protected TextBox txtArg1;
        protected Label lblErrArg1;
        protected Label lblArg1;
        protected HtmlTableRow trArg1;
        protected TextBox txtArg2;
        protected Label lblErrArg2;
        protected Label lblArg2;
        protected HtmlTableRow trArg2;
        protected HtmlTableRow trUnit;
        protected Label lblUnit;
        protected Button Button1;
        protected LinkButton btnClear;
        protected Label lblGrdError;
        protected HiddenField HiddenField1;
        protected GridView GridView1;
        protected GridView grdMonitorHelp;

        protected override void OnInit(EventArgs e)
        {
            Load += Page_Load;
            btnClear.Click += (s, a) => ClearForm();
            btnBack.Click += (s, a) => Response.Redirect("~/Monitor/List.aspx");
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(2);
            // Binding only on the first request keeps the posted-back selection and edited text;
            // rebinding on every load would overwrite them before the click handlers read them.
            if (!IsPostBack)
                BindCommands();
        }

        private void BindCommands()
        {
            List<MonitorCommand> commands = new MonitorDB().GetMonitorCommands(SessionSettings.GroupId);
            // The selection is saved before the items are cleared and restored only if that type
            // still exists afterwards; otherwise the empty entry ends up selected.
            string selected = ddlType.SelectedValue;
            ddlType.Items.Clear();
            // The leading empty entry makes "no type" the default, which Button1_Click rejects.
            ddlType.Items.Add(new ListItem(string.Empty, string.Empty));
            // Types come from the existing commands, with null or empty types skipped and
            // duplicates dropped, in first-seen order.
            foreach (string type in commands.Select(c => c.Type).Where(t => !string.IsNullOrEmpty(t)).Distinct())
                ddlType.Items.Add(new ListItem(type, type));
            if (ddlType.Items.FindByValue(selected) != null)
                ddlType.SelectedValue = selected;
            GridView1.DataSource = commands;
            GridView1.DataBind();
        }

        private void ClearForm()
        {
            txtName.Text = txtArg1.Text = txtArg2.Text = string.Empty;
            lblErrName.Text = lblErrDdlType.Text = lblErrArg1.Text = lblErrArg2.Text = lblGrdError.Text = string.Empty;
            ddlType.ClearSelection();
        }

        protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblType.Text = ddlType.SelectedValue;
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Both errors are set before returning, so the user sees both messages at once; a
            // whitespace-only name counts as empty.
            lblErrName.Text = txtName.Text.Trim() == string.Empty ? "Enter a name." : string.Empty;
            lblErrDdlType.Text = ddlType.SelectedValue == string.Empty ? "Select a type." : string.Empty;
            if (lblErrName.Text != string.Empty || lblErrDdlType.Text != string.Empty)
                return;
            // The unit comes from lblUnit's text, not from an input box.
            new MonitorDB().InsertMonitorCommand(SessionSettings.GroupId, new MonitorCommand
            {
                Name = txtName.Text.Trim(),
                Type = ddlType.SelectedValue,
                Arg1 = txtArg1.Text.Trim(),
                Arg2 = txtArg2.Text.Trim(),
                Unit = lblUnit.Text
            });
            ClearForm();
            BindCommands();
        }

        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            GridView1.EditIndex = e.NewEditIndex;
            BindCommands();
        }

        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            // An edit index of -1 leaves edit mode.
            GridView1.EditIndex = -1;
            BindCommands();
        }

        protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            // The row's data key is converted to an int id; rebinding afterwards drops the deleted
            // row from the grid.
            new MonitorDB().DeleteMonitorCommand(Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value));
            BindCommands();
        }

        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = GridView1.Rows[e.RowIndex];
            string name = ((TextBox)row.FindControl("txtName")).Text.Trim();
            if (name == string.Empty)
            {
                // Returning without rebinding keeps the row in edit mode with the user's typed
                // values.
                lblGrdError.Text = "Enter a name.";
                return;
            }
            // Type and unit are not edited here: type is read from the label and unit from
            // HiddenField1, both set in RowDataBound.
            new MonitorDB().UpdateMonitorCommand(new MonitorCommand
            {
                MonitorCommandId = Convert.ToInt32(GridView1.DataKeys[e.RowIndex].Value),
                Name = name,
                Type = ((Label)row.FindControl("lblEditType")).Text,
                Arg1 = ((TextBox)row.FindControl("txtArg1")).Text.Trim(),
                Arg2 = ((TextBox)row.FindControl("txtArg2")).Text.Trim(),
                Unit = HiddenField1.Value
            });
            lblGrdError.Text = string.Empty;
            GridView1.EditIndex = -1;
            BindCommands();
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // RowState is a set of flags, so a row whose state is Alternate combined with Edit
            // still passes this check.
            if (e.Row.RowType != DataControlRowType.DataRow || (e.Row.RowState & DataControlRowState.Edit) == 0)
                return;
            var command = (MonitorCommand)e.Row.DataItem;
            ((Label)e.Row.FindControl("lblEditType")).Text = command.Type;
            // One hidden field is enough because the grid has only one EditIndex, so at most one
            // row is in edit mode.
            HiddenField1.Value = command.Unit;
        }
    }
}
