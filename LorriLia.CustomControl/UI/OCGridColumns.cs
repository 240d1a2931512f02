namespace LorriLia.CustomControl.UI
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    
    #region GridView Columns

    /// <summary>
    /// This column is a simple HTML Div to draw a simple circle with background color
    /// Use for "Project Color".
    /// </summary>
    public class OCGridCircleColumn : ITemplate
    {
        private string column;

        /// <summary>
        /// The column name becomes the panel ID, so it must be unique within the row's naming
        /// container.
        /// </summary>
        public OCGridCircleColumn(string column)
        {
            this.column = column;
        }

        /// <summary>
        /// Adds an empty panel with a fixed ID. Row code is expected to find it by that ID and set
        /// its colour.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            Panel l = new Panel();
            l.ID = column;
            container.Controls.Add(l);
        }
    }

    /// <summary>
    /// Provides a standard column for the GridView control
    /// The column allow the user to specify and ID 
    /// </summary>
    public class OCGridDataColumn : ITemplate
    {
        /// <summary>
        /// The name of the column
        /// </summary>
        private string column;

        /// <summary>
        /// Used to determine if the column is bound to a data source
        /// </summary>
        private bool isBound = false;

        /// <summary>
        /// A column built from its name alone is always data-bound.
        /// </summary>
        public OCGridDataColumn(string column)
        {
            this.column = column;
            this.isBound = true;
        }

        public OCGridDataColumn(string column, bool isBound)
        {
            this.column = column;
            this.isBound = isBound;
        }

        /// <summary>
        /// An unbound literal keeps its ID, so row code can find it and fill it by hand.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            Literal l = new Literal();
            l.ID = column;

            if (isBound)
            {
                l.DataBinding += new EventHandler(BindData);
            }

            container.Controls.Add(l);
        }

        /// <summary>
        /// This method detects when the row is being bound to data
        /// </summary>                
        private void BindData(Object sender, EventArgs e)
        {
            Literal l = (Literal)sender;
            GridViewRow row = (GridViewRow)l.NamingContainer;

            object dataValue = ((System.Data.DataRowView)row.DataItem)[column];
            l.Text = Convert.IsDBNull(dataValue) ? string.Empty : HttpUtility.HtmlEncode(dataValue.ToString());
        }
    }

    /// <summary>
    /// Use for Timesheets grid "all selected".
    /// </summary>
    public class OCGridSelectColumn : ITemplate
    {
        private string colUserDetailId;
        private string userSelectedListStr;

        /// <summary>
        /// The selected-ID list must use the form that BindCheckBox searches. Each ID is preceded
        /// by a comma and followed by a space, for example ",12 ,40 ".
        /// </summary>
        public OCGridSelectColumn(string cUserDetailId, string cUserSelectedListStr)
        {
            colUserDetailId = cUserDetailId;
            userSelectedListStr = cUserSelectedListStr;
        }

        public OCGridSelectColumn(string cUserDetailId)
        {
            colUserDetailId = cUserDetailId;
            userSelectedListStr = string.Empty;
        }

        /// <summary>
        /// Child IDs are fixed, so row code can find the anchor, the checkbox and the hidden ID box
        /// by name.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            HtmlAnchor anchor1 = new HtmlAnchor();
            anchor1.ID = "anchor";
            container.Controls.Add(anchor1);

            CheckBox chk = new CheckBox();
            chk.ID = "chkSelect";

            // With an empty list no binding handler is attached, so every checkbox starts
            // unchecked.
            if (userSelectedListStr != string.Empty)
            {
                chk.DataBinding += new EventHandler(BindCheckBox);
            }
            container.Controls.Add(chk);

            TextBox txt = new TextBox();
            txt.ID = "txtSelectionId";
            // An invisible TextBox is not rendered to the client, but it keeps the row's ID on the
            // server for reading back the selection.
            txt.Visible = false;
            txt.DataBinding += new EventHandler(BindUserDetailId);
            container.Controls.Add(txt);
        }

        private void BindUserDetailId(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            GridViewRow row = (GridViewRow)t.NamingContainer;

            t.Text = ((System.Data.DataRowView)row.DataItem)[colUserDetailId].ToString();
        }

        private void BindCheckBox(object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            GridViewRow row = (GridViewRow)c.NamingContainer;

            // The comma before the ID and the space after it stop partial matches. For example, ID
            // 2 does not match ",12 ".
            c.Checked = (userSelectedListStr.IndexOf("," + ((System.Data.DataRowView)row.DataItem)[colUserDetailId].ToString() + " ") == -1 ? false : true);
        }

        /// <summary>
        /// Replaces the list used by later bindings. It only affects the checkboxes if it is set
        /// before the grid binds its data. If it is still empty when the column is instantiated, no
        /// handler is attached.
        /// </summary>
        public void SetUserSelectedListStr(string cUserSelectedListStr)
        {
            userSelectedListStr = cUserSelectedListStr;
        }
    }

    #endregion
}
