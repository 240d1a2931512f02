/*
 * Renders the column headings for a punch-clock row. It adds a localized In and Out heading for
 * each allowed punch pair, plus a Break heading when breaks are tracked, and binds them to the
 * repeater at PreRender.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.TE.PunchClock
{
    /// <summary>
    /// Summary description for PunchHeader.
    /// </summary>
    public class PunchHeader : System.Web.UI.UserControl
    {
        public int PunchLimit;
        public bool IsBreak;

        protected System.Web.UI.WebControls.Repeater rptHeaderList;

        protected void Page_Init(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// With PunchLimit 2 and IsBreak true, the table holds In, Out, In, Out, Break. A
        /// PunchLimit of 0 or less adds no pairs.
        /// </summary>
        protected DataTable LoadData()
        {
            var ocResources = new OCResources();
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("Id", Type.GetType("System.String")));
            for (var i = 0; i < PunchLimit; i++)
            {
                var row = dt.NewRow();
                // The column was added as "Id". The lower-case "id" still resolves because column
                // lookup by name falls back to a case-insensitive match.
                row["id"] = ocResources["In"];
                dt.Rows.Add(row);
                row = dt.NewRow();
                row["id"] = ocResources["Out"];
                dt.Rows.Add(row);
            }
            if (IsBreak)
            {
                var row = dt.NewRow();
                row["id"] = ocResources["Break"];
                dt.Rows.Add(row);
            }
            return dt;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Binding here rather than in Init lets the host set PunchLimit and IsBreak during its
            // own Load.
            rptHeaderList.DataSource = LoadData();
            rptHeaderList.DataBind();
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            PreRender += Page_PreRender;
        }
        #endregion
    }
}
