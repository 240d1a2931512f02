namespace LorriLia.CustomControl.UI
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    #region RadGrid Columns   

    /// <summary>
    /// This column is a simple literal to display the name of the  Project
    /// Used for PM Custom Grid
    /// </summary>
    public class OCDataColumn : ITemplate
    {
        /// <summary>
        /// The name of the column
        /// </summary>
        private string column;

        /// <summary>
        /// Used to determine if the column is bound to a data source
        /// </summary>
        private bool isBound;

        /// <summary>
        /// A column built from its name alone is always data-bound.
        /// </summary>
        public OCDataColumn(string column)
        {
            this.column = column;
            this.isBound = true;
        }

        public OCDataColumn(string column, bool isBound)
        {
            this.column = column;
            this.isBound = isBound;
        }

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
            GridDataItem row = (GridDataItem)l.NamingContainer;

            object dataValue = ((System.Data.DataRowView)row.DataItem)[column];
            l.Text = Convert.IsDBNull(dataValue) ? string.Empty : HttpUtility.HtmlEncode(dataValue.ToString());
        }
    }

    /// <summary>
    /// This column is a simple HTML link to open a sub URI
    /// Used for PM Custom Grid
    /// </summary>
    public class OCHyperLinkColumn : ITemplate
    {
        private string column;

        public OCHyperLinkColumn(string column)
        {
            this.column = column;
        }

        /// <summary>
        /// Only creates an empty link with the column name as its ID. Row code must set its text
        /// and address.
        /// </summary>
        public void InstantiateIn(System.Web.UI.Control container)
        {
            HyperLink hyperLink1 = new HyperLink();
            hyperLink1.ID = column;
            container.Controls.Add(hyperLink1);
        }
    }

    /// <summary>
    /// This column is a simple Image to display the PM status
    /// Use for "PM Status".
    /// </summary>
    public class OCImageColumn : ITemplate
    {
        private string idStr;

        public OCImageColumn(string iStr)
        {
            this.idStr = iStr;

        }

        /// <summary>
        /// Creates an empty image whose ID comes from the constructor. Row code sets the image URL.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            Image l = new Image();
            l.ID = idStr;
            container.Controls.Add(l);
        }

    }

    /// <summary>
    /// Use for Timesheets grid "all selected".
    /// </summary>
    public class OCSelectColumn : ITemplate
    {
        private string colUserDetailId;
        private string userSelectedListStr;

        /// <summary>
        /// The list must hold entries of the form ",&lt;id&gt; ". See BindCheckBox.
        /// </summary>
        public OCSelectColumn(string cUserDetailId, string cUserSelectedListStr)
        {
            colUserDetailId = cUserDetailId;
            userSelectedListStr = cUserSelectedListStr;
        }

        public OCSelectColumn(string cUserDetailId)
        {
            colUserDetailId = cUserDetailId;
            userSelectedListStr = string.Empty;
        }

        public void InstantiateIn(Control container)
        {
            CheckBox chk = new CheckBox();
            chk.ID = "chkSelect";

            // With an empty list no handler is attached, so every checkbox starts unchecked.
            if (userSelectedListStr != string.Empty)
            {
                chk.DataBinding += new EventHandler(BindCheckBox);
            }
            container.Controls.Add(chk);

            TextBox txt = new TextBox();
            txt.ID = "txtSelectionId";
            txt.Visible = false;
            txt.DataBinding += new EventHandler(BindUserDetailId);
            container.Controls.Add(txt);
        }

        private void BindUserDetailId(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            // A GridItem is accepted here, but DataItem must still be a DataRowView, so this only
            // works on data-bound items.
            GridItem row = (GridItem)t.NamingContainer;

            t.Text = ((System.Data.DataRowView)row.DataItem)[colUserDetailId].ToString();
        }

        private void BindCheckBox(object sender, EventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            GridItem row = (GridItem)c.NamingContainer;

            // A match requires the comma before the ID and the space after it, so ",12 " does not
            // match ID 2.
            c.Checked = (userSelectedListStr.IndexOf("," + ((System.Data.DataRowView)row.DataItem)[colUserDetailId].ToString() + " ") == -1 ? false : true);
        }

        /// <summary>
        /// This must be set before the grid binds its data, and before instantiation if the list
        /// was empty at construction.
        /// </summary>
        public void SetUserSelectedListStr(string cUserSelectedListStr)
        {
            userSelectedListStr = cUserSelectedListStr;
        }

    }

    #endregion
}
