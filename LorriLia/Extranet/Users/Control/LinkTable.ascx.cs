/*
 * Builds a bordered table of grouped hyperlinks in a user control. The caller sets Title and Width
 * and then calls LoadData with link groups and an optional ticket string. InitLinkTable styles the
 * table and adds a header row from the title. Then each group gets a grey title row from AddTitle
 * and one row per link from AddLink. Title and Width are read only while the header is built, so
 * they must be set before LoadData.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace LorriLia.Extranet.Users.Control
{
    public class LinkTable : System.Web.UI.UserControl
    {
        public LorriLia.Utils.OCResources ocr = new LorriLia.Utils.OCResources();
        private string _title;
        private Unit _width;
        protected Table LinkItemTable;

        private void Page_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each call appends rows to LinkItemTable in the order of links.ApplicationLinks and then
        /// of each group's Links. A second call adds a second header rather than replacing the
        /// first.
        /// </summary>
        public void LoadData(BusinessLayer.Extranet.User.ApplicationLinksCollection links, 
            string encryptedUrlArg)
        {
            InitLinkTable();
            string url;

            foreach (BusinessLayer.Extranet.User.ApplicationLinks groupLinks in links.ApplicationLinks)
            {
                AddTitle(groupLinks.AppName);
                foreach (BusinessLayer.Extranet.User.ApplicationLink link in groupLinks.Links)
                {
                    // A null encryptedUrlArg throws here, because Equals is called on it. An empty
                    // string leaves each link URL unchanged.
                    if (encryptedUrlArg.Equals(string.Empty))
                    {
                        url = link.Url;
                    }
                    else
                    {
                        // The Base64 form of the argument is joined with "&", so link.Url is
                        // expected to already hold a query string. For example, "a.aspx?x=1"
                        // becomes "a.aspx?x=1&tkt=" followed by the encoded value.
                        url = string.Format("{0}&tkt={1}",
                            link.Url,
                            LorriLia.Utils.BaseConversion.ToBase64String(encryptedUrlArg));
                    }
                    
                    this.AddLink(link.ItemName, url);
                }
            }
        }

        public string Title
        {
            set
            {
                _title = value;
            }
            get
            {
                return _title;
            }
        }

        public Unit Width
        {
            set
            {
                _width = value;
            }
            get
            {
                return _width;
            }
        }

        private void InitLinkTable()
        {
            LinkItemTable.Width=_width;
            LinkItemTable.CellPadding=0;
            LinkItemTable.CellSpacing=0;
            LinkItemTable.Style.Add("border", "#333333 1px solid");

            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            cell.Style.Add("padding-left", "4px");
            cell.Style.Add("font-size", ".9em");
            cell.Style.Add("font-weight", "bold");
            cell.Style.Add("color", "#ffffff");
            cell.Style.Add("BACKGROUND-COLOR", "#003399");
            // A null _title gives an empty header cell.
            cell.Text = _title;
            row.Controls.Add(cell);
            LinkItemTable.Controls.Add(row);
        }

        private void AddLink(string name, string url)
        {
            TableRow row = new TableRow();
            row.Style.Add("background-color", "#EEEEEE;");

            TableCell cell = new TableCell();

            // This spacer label, a non-breaking space with a 12px width, indents the link within
            // its cell.
            Label label = new Label();
            label.Text = "&nbsp;";
            label.Style.Add("width", "12px");
            cell.Controls.Add(label);

            HyperLink link = new HyperLink();
            link.Text = name;
            link.NavigateUrl = url;
            cell.Controls.Add(link);

            row.Controls.Add(cell);
            LinkItemTable.Controls.Add(row);
        }

        private void AddTitle(string appName)
        {
            TableRow row;
            TableCell cell;

            // The header from InitLinkTable is always row 0, so a count above 1 means an earlier
            // group exists. For the first group the count is 1 and no spacer is added. For the
            // second group the count is at least 2, so a small spacer row separates the groups.
            if (LinkItemTable.Rows.Count > 1)
            {
                row = new TableRow();
                cell = new TableCell();
                cell.Style.Add("font-size", "4px");
                cell.Text = "&nbsp";
                row.Controls.Add(cell);
                LinkItemTable.Controls.Add(row);
            }

            row = new TableRow();
            row.Style.Add("background-color", "#838383");

            cell = new TableCell();
            cell.Style.Add("height", "17px");
            cell.Style.Add("font-size", "12px");
            cell.Style.Add("font-weight", "bold");
            cell.Style.Add("color", "#ffffff");
            cell.Style.Add("padding-left", "4px");
            cell.Text = appName;

            row.Controls.Add(cell);
            LinkItemTable.Controls.Add(row);
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached to Load here, before base.OnInit runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
