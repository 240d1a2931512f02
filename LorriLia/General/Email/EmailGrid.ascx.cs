using System;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.General.Email
{
    /// <summary>
    /// The signed-in user's e-mails in a grid, filtered by the chosen field (sender or subject)
    /// holding the search text.
    /// </summary>
    public class EmailGrid : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Notfound notFound;
        protected OCCombobox rcbFieldName;
        protected OCTextBox txtSearch;
        protected ImageButton btnSearch;
        protected ImageButton btnShowAll;
        protected HtmlTableRow trFilter;
        protected OCGrid grdEmailGrid;

        private void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                BindGrid();
            }
        }

        protected void txtSearch_TextChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        protected void btnShowAll_Click(object sender, ImageClickEventArgs e)
        {
            txtSearch.Text = string.Empty;
            BindGrid();
        }

        private void BindGrid()
        {
            DataView emails = new EmailDB().GetEmails(SessionSettings.UserId, Constants.NotAvailable, string.Empty, true).Tables[0].DefaultView;
            emails.RowFilter = GetRowFilter(rcbFieldName.SelectedValue, txtSearch.Text);
            grdEmailGrid.DataSource = emails;
            grdEmailGrid.DataBind();
            notFound.Visible = emails.Count == 0;
        }

        /// <summary>
        /// The filter that keeps the rows whose field contains the text; none for an empty text.
        /// </summary>
        private static string GetRowFilter(string fieldName, string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0 || string.IsNullOrEmpty(fieldName))
            {
                return string.Empty;
            }
            // In a LIKE pattern *, % and [ ] are wild cards: each is taken literally inside [].
            StringBuilder pattern = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    pattern.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    pattern.Append("''");
                else
                    pattern.Append(c);
            }
            return "[" + fieldName + "] LIKE '%" + pattern + "%'";
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
